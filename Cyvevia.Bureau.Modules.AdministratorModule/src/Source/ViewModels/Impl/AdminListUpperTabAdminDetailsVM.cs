/*
 * Each instance holds its own child Unity container and data facade, so its pending edits are
 * tracked apart from other instances. Subject drives the rest: the first non-null value creates
 * the six inner tabs, and every assignment is passed on to them. Save, delete and close all go
 * through the facade. Close first asks about unsaved changes, then either hands the object to
 * ListVM for removal or disposes the container and facade itself. Refresh and Reload reload the
 * facade's context and fetch the subject again by its id.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.AdministratorModule.Properties;
using Cyvevia.Bureau.Modules.AdministratorModule.Setup;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.ActivitiesTab.ViewModel;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.AgreementTab.ViewModels;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModel;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.CommunicationTab.ViewModel;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.DocumentsTab.ViewModels;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.ProgramPathsTab.ViewModel;
using Unity;
using static Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.ViewModels.Impl
{
    /// <summary>
    /// One administrator's details, as the list's preview or as an upper tab: the inner tabs
    /// (basic info, activities, program paths, communication, agreements, documents) all work on
    /// the details' own data facade, which its child container also holds under
    /// RegistrationNames.WorkspaceContext.
    /// </summary>
    public class AdminListUpperTabAdminDetailsVM : ViewModelBase, IAdminListUpperTabAdminDetailsVM
    {
        private readonly IUnityContainer container;
        private readonly ISetupConfigurator configurator;
        private readonly IAdminDataFacade facade;
        private Person subject;
        private IInnerTabVM selectedInnerTab;

        public AdminListUpperTabAdminDetailsVM(ISetupConfigurator parentConfigurator)
        {
            // Everything below is resolved from this child container, so Dispose has to dispose it
            // along with the facade.
            container = parentConfigurator.Container.CreateChildContainer();
            facade = container.Resolve<IAdminDataFacade>();
            // Registering the instance under the WorkspaceContext name lets inner tabs resolved
            // through this container ask for this same facade.
            container.RegisterInstance(typeof(IAdminDataFacade), UnityForAdministrator.RegistrationNames.WorkspaceContext, facade);
            configurator = container.Resolve<ISetupConfigurator>();
            InnerTabs = new ObservableCollection<IInnerTabVM>();
            SaveCommand = configurator.CreateCommand(Save, CanSave);
            // Delete is enabled only while a person is loaded and that person is still an active
            // administrator.
            DeleteCommand = configurator.CreateCommand(DeleteCurrent, () => Subject != null && Subject.IsActiveAdministrator);
            // Close runs only when CanClose agrees: there are no changes, or the user chose to
            // save or to discard.
            CloseCommand = configurator.CreateCommand(() => { if (CanClose()) Close(); });
        }

        /// <summary>
        /// Set by the owning list. Without it, OpenAsTab does nothing and Close disposes this
        /// object directly.
        /// </summary>
        public IAdminListUpperTabGridVM ListVM { get; set; }

        public ObservableCollection<IInnerTabVM> InnerTabs { get; private set; }

        public IInnerTabVM SelectedInnerTab
        {
            get { return selectedInnerTab; }
            set
            {
                selectedInnerTab = value;
                RaisePropertyChanged("SelectedInnerTab");
            }
        }

        public ICommand SaveCommand { get; private set; }
        public ICommand DeleteCommand { get; private set; }
        public ICommand CloseCommand { get; private set; }

        public IAdminDataFacade Facade
        {
            get { return facade; }
        }

        public Person Subject
        {
            get { return subject; }
            private set
            {
                subject = value;
                RaisePropertyChanged("Subject");
                // Every assignment is pushed to the inner tabs, including null and the same person
                // again.
                SetSubjectOnInnerTabs();
            }
        }

        public bool IsDisposed { get; private set; }

        public bool HasChanges
        {
            // After Dispose the facade is no longer consulted, so a disposed instance always
            // reports no changes.
            get { return !IsDisposed && facade.HasChanges; }
        }

        public void ShowPersonById(int id)
        {
            Subject = facade.GetAdminById(id);
        }

        public void ShowNew()
        {
            // The new person is made an administrator only inside the facade; nothing is stored
            // until Save.
            var person = facade.CreatePerson();
            facade.MakeAdministrator(person);
            Subject = person;
        }

        public void ShowNewFromSubjectId(int id)
        {
            // Queries the facade's context directly. An unknown id leaves Subject null, which
            // disables saving and clears the subject on any existing inner tabs.
            var person = facade.Context.People.FirstOrDefault(x => x.Id == id);
            if (person != null) facade.MakeAdministrator(person);
            Subject = person;
        }

        /// <summary>After the user confirms, the administrator is made inactive (the person stays) and saved.</summary>
        public void DeleteCurrent()
        {
            if (Subject == null) return;
            if (YesNo.Show(ResourcesAdministrator.Do_You_really_Want_To_Delete_The_Administrator, ResourcesAdministrator.Remove_Administrator,
                    YesNoDialogResult.No, DialogServiceIconEnum.Question) != YesNoDialogResult.Yes) return;
            // Only the flag changes, and Save writes it at once together with any other edits
            // pending in the facade.
            Subject.IsActiveAdministrator = false;
            Save();
        }

        public void OpenAsTab()
        {
            if (ListVM == null) return;
            // The Contains check stops a second call from adding the same tab twice; in both cases
            // the tab becomes the selected one.
            if (!ListVM.TabItems.Contains(this)) ListVM.TabItems.Add(this);
            ListVM.SelectedTabItemB.Value = this;
        }

        public void Refresh(bool full)
        {
            if (IsDisposed || Subject == null) return;
            // Reloads only when nothing is pending and the person is already stored (Id > 0). A
            // new unsaved person, or unsaved edits, are left as they are.
            if (!facade.HasChanges && Subject.Id > 0) Reload();
        }

        private void Reload()
        {
            // The id is read before the context reload, because Subject is an entity of the old
            // context.
            var id = Subject.Id;
            facade.ReloadContext();
            container.RegisterInstance(typeof(IAdminDataFacade), UnityForAdministrator.RegistrationNames.WorkspaceContext, facade);
            // Fetching by the saved id replaces Subject with the entity from the reloaded context
            // and passes it to every inner tab.
            Subject = facade.GetAdminById(id);
        }

        public bool CanSave()
        {
            // Saving needs a valid person for whom the facade finds no duplicate.
            return Subject != null && Subject.IsValid() && !facade.IsExistsDuplicatePerson(Subject);
        }

        public void Save()
        {
            facade.Save();
            // AfterSave goes only to tabs that implement ITabSave, and only after facade.Save
            // returns; if Save throws, no tab is notified.
            foreach (var tab in InnerTabs.OfType<ITabSave>()) tab.AfterSave();
        }

        /// <summary>With unsaved changes the user chooses: save (if it can be saved), discard, or keep the tab.</summary>
        public bool CanClose()
        {
            if (!HasChanges) return true;
            // result stays false unless the save or discard callback runs inside Do; the keep-open
            // callback also sets it to false.
            var result = false;
            var ask = configurator.Resolve<IAskIfUserWantsToSaveTask>();
            ask.Do(Subject.AdministratorFullName, () => { Save(); result = true; }, () => result = true, () => result = false,
                CanSave(), Subject.PersonFullName);
            return result;
        }

        public void Close()
        {
            // With a list, removal is left to ListVM; without one, this object disposes itself.
            if (ListVM != null) ListVM.Remove(this);
            else Dispose();
            // Kept as the list's preview: the changes the user chose not to save go.
            if (!IsDisposed && facade.HasChanges && Subject.Id > 0) Reload();
        }

        public void Dispose()
        {
            // The guard makes a second Dispose do nothing; the facade is disposed before the
            // container it was resolved from.
            if (IsDisposed) return;
            IsDisposed = true;
            facade.Dispose();
            container.Dispose();
        }

        private void SetSubjectOnInnerTabs()
        {
            // The six tabs are built once, on the first non-null subject, and kept for later
            // subjects; the first tab, basic info, is selected.
            if (!InnerTabs.Any() && subject != null)
            {
                InnerTabs.Add(configurator.Resolve<IAdministratorBasicInfoTabVM>());
                InnerTabs.Add(configurator.Resolve<IAdministratorActivitiesTabVM>());
                InnerTabs.Add(configurator.Resolve<IAdministratorProgramPathsTabVM>());
                InnerTabs.Add(configurator.Resolve<IAdminCommunicationTabVM>());
                InnerTabs.Add(configurator.Resolve<IAdminAgreementTabVM>());
                InnerTabs.Add(configurator.Resolve<IAdminDocumentsTabVM>());
                SelectedInnerTab = InnerTabs[0];
            }
            // Every later assignment, null included, only sets the new subject on the existing
            // tabs.
            foreach (var tab in InnerTabs) tab.Subject = subject;
        }
    }
}
