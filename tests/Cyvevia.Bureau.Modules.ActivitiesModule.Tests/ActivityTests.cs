/*
 * Drives the activity dialog's view model in a Unity container wired the way the program wires it,
 * over an in-memory database holding one active client, the logged-in administrator and priority
 * 2. Each test opens the dialog through OpenActivityDialogTask, either for a new activity on the
 * client or for one put in the database by StoredActivity. It then sets bound values, runs the
 * commands and checks the entities. Search runs a person picker's search through the control
 * library's search provider and waits for it, so a test can pick a client or an administrator as
 * the user would. xUnit creates a new instance for each test, so no two tests share this database
 * or container.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using BureauSynchronizer.Services.Impl;
using Cyvevia.Base.DataTypes;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Controls.Common;
using Cyvevia.Bureau.Controls.Common.Common;
using Cyvevia.Bureau.Controls.Providers;
using Cyvevia.Bureau.Controls.Providers.Unity;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Common.Model;
using Cyvevia.Bureau.Modules.ActivitiesModule.Source.Model.Tasks;
using Cyvevia.Bureau.Modules.ActivitiesModule.Source.Model.Tasks.Impl;
using Cyvevia.Bureau.Modules.ActivitiesModule.Source.ViewModels.Impl;
using TestSupport;
using Unity;
using Unity.Lifetime;
using Xunit;

namespace Cyvevia.Bureau.Modules.ActivitiesModule.Tests
{
    /// <summary>
    /// The activity dialog's view model as OpenActivityDialogTask fills it (the dialog itself is
    /// WPF), with the registrations the administrator module adds and the program's IAppServices,
    /// administrator 7 (office 1) logged in; its person pickers search the same in-memory database.
    /// </summary>
    public class ActivityTests
    {
        /// <summary>
        /// Also set as PersonSearchSettings.LoggedInUserId; this administrator is in office 1, so
        /// the current-office searches below find only office-1 persons.
        /// </summary>
        private const int AdminId = 7;
        private readonly InMemoryBureauDbContext db = new InMemoryBureauDbContext();
        private readonly IUnityContainer container = new UnityContainer();
        private readonly Person client = new Person { Id = 10, FirstName = "Anna", LastName = "Berg", IsActiveClient = true };

        /// <summary>
        /// The data and base-layer decorations run first, so the later registrations of
        /// IBureauDbContext, IAppServices and the logged-in user replace whatever those decorations
        /// registered for the same types.
        /// </summary>
        public ActivityTests()
        {
            UnityForData.Mgr.Decorate(container);
            UnityForBureauBase.Mgr.Decorate(container);
            container.RegisterType<IOpenActivityDialogTask, OpenActivityDialogTask>();
            container.RegisterType<ISetActivityViewedStateTask, SetActivityViewedStateTask>();
            container.RegisterInstance<IBureauDbContext>(db);
            container.RegisterType<IAppServices, SynchronizerAppServices>();
            container.RegisterInstance<IIntegrationAuthorizedUser>(new IntegrationAuthorizedUser { LoggedInPersonId = AdminId });
            // The data layer's own decorated container gets the same database, so services
            // resolved from that container see the test's entities too.
            UnityForData.Mgr.GetDecoratedContainer().RegisterInstance<IBureauDbContext>(db);
            PersonSearchSettings.LoggedInUserId = AdminId;
            db.People.Add(client);
            db.People.Add(new Person { Id = AdminId, FirstName = "Lars", LastName = "Lund", IsAdministrator = true, IsActiveAdministrator = true, OfficeFk = 1,
                                       AccessLevelTypes = new AccessLevelType { Id = (int)AccessLevelTypesEnum.Administrator } });
            // A new activity takes priority 2; the first test expects PriorityFk 2.
            db.ActivityPriorities.Add(new ActivityPriority { Id = 2 });
        }

        /// <summary>
        /// Opens the activity dialog through OpenActivityDialogTask and hands back the view model
        /// the task filled (the test's container keeps the one it resolves). Showing the dialog is
        /// WPF, which Mono cannot load: only that last step fails here.
        /// </summary>
        private ActivityItemVM Open(Func<IOpenActivityDialogTask, bool> open)
        {
            // A container-controlled lifetime makes ActivityItemVM a singleton in this container,
            // so the instance the task resolves and fills is the one resolved again on return.
            container.RegisterType<ActivityItemVM>(new ContainerControlledLifetimeManager());
            try
            {
                // The task's result is ignored: only the filled view model matters. The exception
                // filter swallows only the failure to load the WPF assembly, so any other
                // exception still fails the test.
                open(container.Resolve<IOpenActivityDialogTask>());
            }
            catch (FileNotFoundException e) when (e.Message.Contains("PresentationFramework"))
            {
            }
            return container.Resolve<ActivityItemVM>();
        }

        private ActivityItemVM NewActivityVM() => Open(task => task.Do(db, client));

        private ActivityItemVM EditVM(Activity activity) => Open(task => task.Do(db, activity, true));

        /// <summary>
        /// Activity 5 on the client, with status 1 unless given, priority 2, an end two days after
        /// its start, and one link to the administrator that is held both in the activity's
        /// collection and in the ActivityAdministrators set.
        /// </summary>
        private Activity StoredActivity(int statusFk = 1)
        {
            var activity = new Activity
            {
                Id = 5, ClientFk = client.Id, Subject = "Call", StatusFk = statusFk, PriorityFk = 2,
                StartDate = new DateTime(2026, 3, 2), EndDate = new DateTime(2026, 3, 4)
            };
            var link = new ActivityAdministrator { Activity = activity, ActivityFk = 5, AdministratorFk = AdminId };
            activity.ActivityAdministrator.Add(link);
            db.Activities.Add(activity);
            db.ActivityAdministrators.Add(link);
            return activity;
        }

        /// <summary>A typed search of one of the dialog's person pickers, as the control starts it; the persons found.</summary>
        private static Person[] Search(PersonSearchEntity entity, string text)
        {
            entity.Value = text;
            entity.SearchScope = SearchScopeEnum.CurrentOffice;
            // Without a synchronization context, callbacks the provider captures run on the thread
            // pool instead of being posted back to this thread, which is blocked in Wait below.
            SynchronizationContext.SetSynchronizationContext(null);
            var provider = UnityForControls.CurrentContainer.Resolve<ISearchProvider>();
            var finished = new ManualResetEventSlim();
            // The handler is attached before StartSearch, so a search that finishes at once still
            // sets the event.
            provider.OnSearchFinished += (sender, args) => finished.Set();
            provider.StartSearch(entity);
            // Waits up to ten seconds, so a search that never finishes fails the test instead of
            // hanging it.
            Assert.True(finished.Wait(10000));
            return provider.SearchResult.Cast<Person>().ToArray();
        }

        [Fact]
        public void NewActivity_FinishedOnOk_IsAddedToTheClientWithTheAdministrator()
        {
            var vm = NewActivityVM();
            vm.SubjectB.Value = "Call the bank";
            // Ticking finished turns into status 3 on OK, and the administrator's link gets a
            // ViewedAt time.
            vm.IsActivityFinished = true;
            Assert.True(vm.OkCommand.CanExecute(null));
            vm.OkCommand.Execute(null);

            var activity = Assert.Single(client.Activities);
            Assert.Equal("Call the bank", activity.Subject);
            Assert.Equal(client.Id, activity.ClientFk);
            Assert.Equal(3, activity.StatusFk);
            Assert.Equal(2, activity.PriorityFk);
            var link = Assert.Single(activity.ActivityAdministrator);
            Assert.Equal(AdminId, link.AdministratorFk);
            Assert.NotNull(link.ViewedAt);
            Assert.True(vm.OkClicked);
        }

        [Fact]
        public void NewActivity_ForAClientPickedInTheUsersOffice_IsAddedToThatClientOnOk()
        {
            var picked = new Person { Id = 11, FirstName = "Nils", LastName = "Holm", IsActiveClient = true, OfficeFk = 1 };
            db.People.Add(picked);
            db.People.Add(new Person { Id = 12, FirstName = "Nils", LastName = "Holm", IsActiveClient = true, OfficeFk = 2 });
            var vm = NewActivityVM();
            vm.SubjectB.Value = "Call the bank";
            // Only the office-1 person with that name is found, because the scope is the current
            // office; Single would fail if the namesake in office 2 were returned too.
            vm.SelectedClientB.Value = Search(vm.ClientSearchEntity, "Holm").Single();
            vm.OkCommand.Execute(null);

            Assert.Equal(picked.Id, Assert.Single(picked.Activities).ClientFk);
            Assert.Empty(client.Activities);
        }

        [Fact]
        public void NewActivity_WithoutSubject_CannotBeSaved()
        {
            var vm = NewActivityVM();
            Assert.False(vm.OkCommand.CanExecute(null));
            // The error text comes from the bound value's IDataErrorInfo indexer for its Value
            // property.
            Assert.Equal("Must have a header", ((System.ComponentModel.IDataErrorInfo)vm.SubjectB)["Value"]);
        }

        [Fact]
        public void EditActivity_TickingFinished_StoresStatusAndCompletionOnOk()
        {
            var activity = StoredActivity();
            var vm = EditVM(activity);
            // An unchanged stored activity cannot be saved; ticking finished makes OK available.
            Assert.False(vm.OkCommand.CanExecute(null));
            vm.IsActivityFinished = true;
            vm.OkCommand.Execute(null);

            Assert.Equal(3, activity.StatusFk);
            Assert.NotNull(activity.CompletedOn);
        }

        [Fact]
        public void EditActivity_UntickingFinished_RestoresTheEarlierStatus()
        {
            var activity = StoredActivity();
            var vm = EditVM(activity);
            vm.IsActivityFinished = true;
            // Ticking and then unticking brings back status 1 from StoredActivity and leaves
            // CompletedOn empty.
            vm.IsActivityFinished = false;
            vm.OkCommand.Execute(null);

            Assert.Equal(1, activity.StatusFk);
            Assert.Null(activity.CompletedOn);
        }

        [Fact]
        public void EditActivity_ChangingTheAdministrators_ReplacesTheirLinksOnOk()
        {
            var activity = StoredActivity();
            db.People.Add(new Person { Id = 8, FirstName = "Eva", LastName = "Ek", IsAdministrator = true, IsActiveAdministrator = true, OfficeFk = 1 });
            db.People.Add(new Person { Id = 9, FirstName = "Eva", LastName = "Ek", IsAdministrator = true, IsActiveAdministrator = true, OfficeFk = 2 });
            var vm = EditVM(activity);
            // The office-1 administrator, id 8, is the only match the current-office search
            // returns; the one in office 2 is left out.
            vm.SelectedAdmin = Search(vm.AdminSearchEntity, "Ek").Single();
            vm.RemoveAdminCommand.Execute(db.People.Single(x => x.Id == AdminId));
            vm.OkCommand.Execute(null);

            // After OK the activity holds a single link, to administrator 8, while the
            // ActivityAdministrators set is empty: the old link is removed from the set and the
            // new link is kept only on the activity.
            Assert.Equal(8, activity.ActivityAdministrator.Single().AdministratorFk);
            Assert.Empty(db.ActivityAdministrators);
        }

        [Fact]
        public void MovingTheStart_MovesTheEndAlong_AndAnEndBeforeTheStartIsRefused()
        {
            var vm = EditVM(StoredActivity());
            // Moving the start three days later moves the end three days later too, keeping the
            // two-day span. An end set before the start is refused, the previous end stays, and OK
            // remains available.
            vm.StartDateB.Value = new DateTime(2026, 3, 5);
            Assert.Equal(new DateTime(2026, 3, 7), vm.EndDateB.Value);

            vm.EndDateB.Value = new DateTime(2026, 3, 1);
            Assert.Equal(new DateTime(2026, 3, 7), vm.EndDateB.Value);
            Assert.True(vm.OkCommand.CanExecute(null));
        }

        [Fact]
        public void OpeningAStoredActivity_MarksItViewedByTheActiveAdministrator()
        {
            var activity = StoredActivity();
            EditVM(activity);

            Assert.NotNull(activity.ActivityAdministrator.Single().ViewedAt);
            Assert.True(db.SaveChangesCount > 0);
            // Marking a viewed state for an activity id that does not exist returns false.
            Assert.False(container.Resolve<ISetActivityViewedStateTask>().Do(99, true));
        }
    }
}
