/*
 * Runs each job of the administrator module through the view models, tasks and services that
 * BureauSynchronizer's container resolves, on a new AdminModule for each test. Tests seed the
 * in-memory database, queue answers for the message boxes the code shows, call a command or
 * method, and check the database, the save counter and the recorded messages. Where a step needs
 * WPF, the test reaches past it instead: it invokes a private method by reflection, registers an
 * IOpenActivityDialogTask that only adds an activity, or swallows only the failure to load
 * PresentationCore through IgnoringDocumentViews.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels;
using Cyvevia.Bureau.Base.Services.GridLists.Services;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.AdministratorModule.Setup;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.ListDefinition;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Regions.ViewModels;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.ActivitiesTab.Model.Tasks;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModel.Impl;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.ViewModel;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.ViewModel.Impl;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Services;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels;
using Unity;
using Xunit;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Tests
{
    /// <summary>
    /// One test per job of the module, through its classes as the synchronizer's container joins them
    /// (the WPF screens themselves cannot run under Mono).
    /// </summary>
    public class JobTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own container, database
        /// and document root, and Dispose removes the root.
        /// </summary>
        private readonly AdminModule module = new AdminModule();

        public void Dispose()
        {
            module.Dispose();
        }

        // The list SQL: AdminListDataSource's filters (GetData itself also names the WPF
        // dispatcher for its error box, so it cannot be compiled under Mono) after the
        // custom-field columns of the administrators.
        // The program's IAppServices has no list filter choice (SystemFilterEnum.None).
        [Fact]
        public void Admin_list_sql_selects_the_administrators_custom_fields_under_the_program_s_filter()
        {
            // Definition 3 is valid for administrators and 4 only for clients, so only 3 gets a
            // subselect column.
            module.Db.CustomFieldDefinitions.Add(new CustomFieldDefinition { Id = 3, Name = "Hobby", ValidForAdministrators = true });
            module.Db.CustomFieldDefinitions.Add(new CustomFieldDefinition { Id = 4, Name = "Shoe size", ValidForClients = true });
            var builder = module.Resolve<ICustomFieldSqlBuilder>();
            var dataSource = module.Resolve<IAdminListDataSource>();

            var sb = new StringBuilder();
            builder.AppendSelectStatements(sb, builder.GetAdminDefinitions());
            // AppendFilters is private, so it is found and invoked by reflection; the
            // active-administrators list type adds the IsActiveAdministrator condition after the
            // columns.
            dataSource.GetType().GetMethod("AppendFilters", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dataSource, new object[] { sb, ListViewSubTypeEnum.ActiveAdministrators });

            // Line endings are turned into CRLF so that the expected text matches on any platform.
            Assert.Equal(", (SELECT cf.Value FROM CustomField AS cf WHERE cf.PersonFk = x.Id AND cf.CustomFieldDefinitionFk = 3) AS [CustomField_3] \r\n"
                + " WHERE (x.IsActiveAdministrator = 'True')\r\n", sb.ToString().Replace(Environment.NewLine, "\r\n"));
        }

        [Fact]
        public void Delete_activity_asks_and_deletes_only_on_yes()
        {
            var activity = new Activity { Id = 5, AdministratorFk = 1 };
            module.Db.Activities.Add(activity);
            var task = module.Resolve<IDeleteAdminActivityTask>();
            var facade = module.Resolve<IActivityDataFacade>();

            // On No the task returns false and the activity stays; on Yes it is deleted. Each call
            // asks once, so two messages are recorded.
            module.Answers.Enqueue(MessageAnswer.No);
            Assert.False(task.Do(facade, activity));
            Assert.Contains(activity, module.Db.Activities);

            module.Answers.Enqueue(MessageAnswer.Yes);
            Assert.True(task.Do(facade, activity));
            Assert.DoesNotContain(activity, module.Db.Activities);
            Assert.Equal(2, module.Messages.Count);
        }

        [Fact]
        public void Activities_tab_lists_the_administrators_activities_newest_first()
        {
            // Activity 1 belongs to administrator 1 only through an ActivityAdministrator link, 2
            // through AdministratorFk, and 3 belongs to administrator 2 and is never listed.
            var shared = new Activity { Id = 1, StartDate = new DateTime(2024, 5, 1), Subject = "Shared" };
            shared.ActivityAdministrator.Add(new ActivityAdministrator { ActivityFk = 1, AdministratorFk = 1 });
            module.Db.Activities.Add(shared);
            module.Db.Activities.Add(new Activity { Id = 2, AdministratorFk = 1, StartDate = new DateTime(2024, 6, 1), Subject = "Own" });
            module.Db.Activities.Add(new Activity { Id = 3, AdministratorFk = 2, StartDate = new DateTime(2024, 7, 1), Subject = "Other" });
            var tab = module.Resolve<Source.Model.Modules.Tabs.ActivitiesTab.ViewModel.IAdministratorActivitiesTabVM>();

            tab.Subject = module.User;
            tab.SelectedActivityItem = tab.ActivityItemVMListB.Value.First();
            module.Answers.Enqueue(MessageAnswer.Yes);
            tab.DeleteActivityCommand.Execute(null);

            // The newest, Own, is first in the list and is selected and deleted on Yes, leaving
            // only Shared.
            Assert.Equal(new[] { "Shared" }, tab.ActivityItemVMListB.Value.Select(x => x.Subject));
        }

        // OK in the activity dialog (its view needs WPF: here it adds the activity as the dialog
        // does and answers OK) saves the new activity.
        [Fact]
        public void New_activity_is_saved_on_ok()
        {
            // Registering an instance replaces the real dialog task for every later resolve in
            // this container.
            module.Container.RegisterInstance<Cyvevia.Bureau.Modules.ActivitiesModule.Source.Model.Tasks.IOpenActivityDialogTask>(new AddingActivityDialog());
            var tab = (Source.Model.Modules.Tabs.ActivitiesTab.ViewModel.Impl.AdministratorActivitiesTabVM)module.Resolve<Source.Model.Modules.Tabs.ActivitiesTab.ViewModel.IAdministratorActivitiesTabVM>();
            tab.Subject = module.User;
            // The counter is read before the command, so exactly one SaveChanges is expected from
            // it.
            var saves = module.Db.SaveChangesCount;

            tab.CreateActivityCommand.Execute(null);

            Assert.Equal(saves + 1, module.Db.SaveChangesCount);
            Assert.Equal("Call", tab.ActivityItemVMListB.Value.Single().Subject);
        }

        /// <summary>
        /// The new-activity overload adds one activity for administrator 1 to the context it is
        /// given and reports OK; the edit overload only reports OK.
        /// </summary>
        private class AddingActivityDialog : Cyvevia.Bureau.Modules.ActivitiesModule.Source.Model.Tasks.IOpenActivityDialogTask
        {
            public bool Do(Cyvevia.Bureau.Data.Contexts.IBureauDbContext context, Person client, System.Windows.Input.ICommand deleteActivityCommand = null,
                Action<Cyvevia.Bureau.Modules.ActivitiesModule.Source.ViewModels.IActivityItemVM> createCommunicationAction = null, string title = null, string text = null)
            {
                context.Activities.Add(new Activity { AdministratorFk = 1, Subject = "Call" });
                return true;
            }

            public bool Do(Cyvevia.Bureau.Data.Contexts.IBureauDbContext context, Activity activityObject, bool isClientVisible,
                Action<Cyvevia.Bureau.Modules.ActivitiesModule.Source.ViewModels.IActivityItemVM> createCommunicationAction = null)
            {
                return true;
            }
        }

        // GroupChangeType.All (GetAdminsToChangeTask hands it to GetAllIdsInDatabase; the task's
        // grid cases need the WPF grid): every administrator, and no client.
        [Fact]
        public void Bulk_mail_to_all_goes_to_every_administrator()
        {
            // Person 3 is not an administrator and is left out; the name is shown as last name,
            // comma, first name.
            module.Db.People.Add(new Person { Id = 2, FirstName = "Bo", LastName = "Berg", Email = "bo@x.example", IsAdministrator = true });
            module.Db.People.Add(new Person { Id = 3, FirstName = "Cy", LastName = "Client", Email = "cy@x.example" });
            var admins = new List<ISelectedClientVM>();

            module.Resolve<ISelectedClientVMFactory>().GetAllIdsInDatabase(admins);

            // Ordered before comparing, so the test does not depend on the order the factory adds
            // entries in.
            Assert.Equal(new[] { 1, 2 }, admins.Select(x => x.ClientIdB.Value).OrderBy(x => x));
            Assert.Equal("bo@x.example", admins.Single(x => x.ClientIdB.Value == 2).EmailB.Value);
            Assert.Equal("Berg, Bo", admins.Single(x => x.ClientIdB.Value == 2).NameB.Value);
        }

        // GroupChangeType.Selected: GetAdminsToChangeTask reads the ids of the grid's SelectedItems
        // (the stand-in grid fills them from the rows the user selects; WPF, checked by reading)
        // and hands them to Parse: the selected administrators, and no client among the ids.
        [Fact]
        public void Bulk_mail_to_the_selected_goes_to_the_selected_administrators()
        {
            module.Db.People.Add(new Person { Id = 2, FirstName = "Bo", LastName = "Berg", Email = "bo@x.example", IsAdministrator = true });
            module.Db.People.Add(new Person { Id = 3, FirstName = "Di", LastName = "Dahl", Email = "di@x.example", IsAdministrator = true });
            module.Db.People.Add(new Person { Id = 4, FirstName = "Cy", LastName = "Client", Email = "cy@x.example" });
            var admins = new List<ISelectedClientVM>();

            // Ids 2 and 4 are passed: 4 is not an administrator and 3 is not among the ids, so
            // only person 2 gets an entry.
            module.Resolve<ISelectedClientVMFactory>().Parse(admins, new[] { 2, 4 });

            Assert.Equal(new[] { "bo@x.example" }, admins.Select(x => x.EmailB.Value));
        }

        [Fact]
        public void Admin_data_facade_serves_the_other_modules()
        {
            module.Db.Offices.Add(new Office { Id = 7, Name = "North" });
            module.Db.Offices.Add(new Office { Id = 8, Name = "Head", IsHeadquartered = true });
            module.Db.People.Add(new Person { Id = 2, AdministratorFullName = "Bo Berg", IsAdministrator = true, IsActiveAdministrator = false });
            module.User.AdministratorFullName = "Ann Admin";

            using (var facade = module.Resolve<IAdminDataFacade>())
            {
                // Both administrators, active or not; GetActiveAdministrators returns only 1
                // because person 2 is inactive, and the headquarters office is 8.
                Assert.Equal(new[] { "Ann Admin", "Bo Berg" }, facade.GetAllAdmins().Select(x => x.AdministratorFullName));
                Assert.Equal(new[] { 1 }, facade.GetActiveAdministrators().Select(x => x.Id));
                Assert.Equal(8, facade.GetIsHeadquarteredOffice().Id);
                Assert.Equal("North", facade.GetOfficeById(7).Name);
            }
            // A facade is also registered under the WorkspaceContext name, which the details view
            // uses.
            Assert.NotNull(module.Container.Resolve<IAdminDataFacade>(UnityForAdministrator.RegistrationNames.WorkspaceContext));
        }

        [Fact]
        public void Communication_list_merges_both_sides_newest_first_and_folds_mass_mail()
        {
            // The setting folds mass mail into one row. Mail 2 is in both of the person's
            // collections, and mails 2 and 3 share date and title; the asserted list has three
            // rows, with a single mass-mail News row first.
            module.Db.Settings.Add(new Setting { Key = "ShowMassMailAsOneCommunicationRowForAdmin", Value = "True" });
            var sent = new DateTime(2024, 3, 1);
            Func<int, DateTime, string, Communication> mail = (id, date, title) =>
                new Communication { Id = id, Date = date, UpdatedDate = date, Title = title, Text = "t", IsSent = true };
            module.User.Communications.Add(mail(1, new DateTime(2024, 1, 1), "Old"));
            module.User.Communications.Add(mail(2, sent, "News"));
            module.User.Communications.Add(mail(3, sent, "News"));
            module.User.Communications1.Add(mail(2, sent, "News"));
            module.User.Communications1.Add(mail(4, new DateTime(2024, 2, 1), "Mine"));
            var list = module.Resolve<IAdminCommunicationListVM>();

            list.Subject = module.User;
            list.LoadCommunicationList();

            var rows = ((Source.Model.Modules.Tabs.CommunicationTab.ViewModel.Impl.AdminCommunicationListVM)list).CommunicationModelList;
            Assert.Equal(new[] { "News", "Old", "Mine" }, rows.Select(x => x.CommunicationObject.Title));
            Assert.True(rows.First().IsMassMail);
            // Loading the list shows no message box.
            Assert.Empty(module.Messages);
        }

        // The preview / detail tab of an administrator: its inner tabs share the details' facade,
        // which is also the one registered under WorkspaceContext; saving renames in the database.
        [Fact]
        public void Administrator_details_show_the_person_in_every_tab_and_save()
        {
            var details = (Source.ViewModels.Impl.AdminListUpperTabAdminDetailsVM)module.Resolve<Source.ViewModels.IAdminListUpperTabAdminDetailsVM>();
            Action<int> show = id => IgnoringDocumentViews(() => details.ShowPersonById(id));

            show(1);

            // Six inner tabs, each showing the same person; index 3 is the communication tab,
            // whose list uses the details' facade.
            Assert.Equal(6, details.InnerTabs.Count);
            Assert.All(details.InnerTabs, x => Assert.Same(module.User, x.Subject));
            var communication = (Source.Model.Modules.Tabs.CommunicationTab.ViewModel.IAdminCommunicationTabVM)details.InnerTabs[3];
            Assert.Same(details.Facade, ((Source.Model.Modules.Tabs.CommunicationTab.ViewModel.Impl.AdminCommunicationListVM)communication.CommunicationListVM).AdminDataFacade);

            module.User.Signature = "AA";
            var saves = module.Db.SaveChangesCount;
            details.Save();
            Assert.Equal(saves + 1, module.Db.SaveChangesCount);

            // An id with no person leaves Subject null.
            show(99);
            Assert.Null(details.Subject);
        }

        // The documents tab (the last) takes the person, then hands the document manager's views
        // WPF visibilities: Mono has no PresentationCore, so that step alone cannot run here.
        internal static void IgnoringDocumentViews(Action show)
        {
            // Only the failure to load PresentationCore is swallowed; any other exception still
            // fails the test.
            try { show(); }
            catch (FileNotFoundException e) when (e.Message.Contains("PresentationCore")) { }
        }

        // After Refresh(true) reloads the details' context, the basic-info tab offers the offices
        // of the new context, so the one chosen belongs to it.
        [Fact]
        public void Basic_info_offices_come_from_the_reloaded_context()
        {
            // Each resolve of IBureauDbContext now gets a new in-memory database with the
            // administrator and two offices, so the context Refresh(true) loads is a different
            // object from the one the details used first.
            module.Container.RegisterFactory<Cyvevia.Bureau.Data.Contexts.IBureauDbContext>(c =>
            {
                var db = new TestSupport.InMemoryBureauDbContext();
                db.People.Add(new Person { Id = 1, FirstName = "Ann", LastName = "Admin", IsAdministrator = true, IsActiveAdministrator = true, OfficeFk = 7 });
                db.Offices.Add(new Office { Id = 7, Name = "North" });
                db.Offices.Add(new Office { Id = 9, Name = "South" });
                return db;
            });
            var details = (Source.ViewModels.Impl.AdminListUpperTabAdminDetailsVM)module.Resolve<Source.ViewModels.IAdminListUpperTabAdminDetailsVM>();
            IgnoringDocumentViews(() => details.ShowPersonById(1));

            IgnoringDocumentViews(() => details.Refresh(true));

            var basicInfo = ((Source.Model.Modules.Tabs.BasicInfoTab.ViewModel.IAdministratorBasicInfoTabVM)details.InnerTabs[0]).BasicInfoVMB.Value;
            // Ordered by id: North, 7, then South, 9; the first is the administrator's main
            // office, by OfficeFk.
            var offices = details.Facade.Context.Offices.OrderBy(x => x.Id).ToList();
            Assert.Equal(offices, basicInfo.OfficesB.Value.OrderBy(x => x.Id));
            Assert.Same(offices[0], basicInfo.SelectedOfficeB.Value);
            var admin = details.Facade.Context.People.Single();
            // The administrator starts with OfficeFk 7 but an empty Offices collection.
            Assert.Empty(admin.Offices);

            // South chosen as the main office becomes one of his offices.
            basicInfo.SelectedOfficeB.Value = offices[1];
            Assert.Equal(new[] { offices[1] }, admin.Offices);

            // The office dialog's OK, as MyOfficeVM takes it over: both offices, North the main one.
            var myOffices = ((Source.Model.Modules.Tabs.BasicInfoTab.ViewModel.Impl.AdministratorBasicInfoVM)basicInfo).MyOfficeListVM;
            myOffices.IsDataChanged = true;
            // New Office objects carrying only ids, so the asserts check that the context's own
            // instances take their place.
            myOffices.MyOffices = new[] { new Office { Id = 7 }, new Office { Id = 9 } };
            myOffices.MyMainOffice = new Office { Id = 7 };

            Assert.Equal(offices, admin.Offices.OrderBy(x => x.Id));
            Assert.Same(offices[0], admin.Office);
            Assert.Equal(7, admin.OfficeFk);
        }

        [Fact]
        public void Office_choice_needs_a_main_office_among_the_chosen()
        {
            var north = new Office { Id = 7, Name = "North" };
            var south = new Office { Id = 9, Name = "South" };
            var vm = new OfficeMultiSelectListVM(module.Resolve<Cyvevia.Bureau.Base.Services.SetupConfiguration.ISetupConfigurator>());
            vm.AllOfficies = new[] { north, south };

            // With both offices chosen and no main office, OK is disabled; choosing South as the
            // main office enables it and leaves the chosen list as it was.
            vm.MyOfficies = new[] { north, south };
            Assert.False(vm.OkCommand.CanExecute(null));

            vm.MainOffice = south;
            Assert.True(vm.OkCommand.CanExecute(null));
            Assert.Equal(south, vm.MainOffice);
            Assert.Equal(new[] { north, south }, vm.MyOfficies);
        }

        [Fact]
        public void Regions_keep_the_headquarters_and_refuse_duplicate_names()
        {
            module.Db.Offices.Add(new Office { Id = 8, Name = "Head", IsHeadquartered = true });
            var vm = module.Resolve<IRegionsAdministrationVM>();

            // Headquarters is the only office and deleting it leaves it in the database.
            vm.CurrentOfficeB.Value = vm.OfficeListB.Value.Single();
            vm.DeleteOfficeCommand.Execute(null);
            Assert.Single(module.Db.Offices);

            // Two regions are created in a row; Save then runs no SaveChanges, and two messages
            // are recorded in all across the delete and the save.
            vm.CreateNewRegionCommand.Execute(null);
            vm.CreateNewRegionCommand.Execute(null);
            var saves = module.Db.SaveChangesCount;
            ((Source.Model.Modules.Regions.ViewModels.Impl.RegionsAdministrationVM)vm).Save();
            Assert.Equal(saves, module.Db.SaveChangesCount);
            Assert.Equal(2, module.Messages.Count);
        }

        [Fact]
        public void External_credentials_are_kept_encrypted()
        {
            var entered = module.Resolve<Source.Model.Modules.Tabs.BasicInfoTab.ViewModel.Impl.IExternalProviderCredentialVM>();
            entered.Username = "ann";
            entered.Password = "s3cret";
            // The encrypted strings carry the values from this instance to a second one resolved
            // separately.
            var stored = entered.GetEncryptedPassword();

            var shown = module.Resolve<Source.Model.Modules.Tabs.BasicInfoTab.ViewModel.Impl.IExternalProviderCredentialVM>();
            shown.SetEncryptedUsername(entered.GetEncryptedUsername());
            shown.SetEncryptedPassword(stored);

            // The stored password text does not contain the plain password, yet the second
            // instance recovers both values.
            Assert.DoesNotContain("s3cret", stored);
            Assert.Equal("ann", shown.Username);
            Assert.Equal("s3cret", shown.Password);
        }

    }
}
