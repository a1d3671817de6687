/*
 * Lists an administrator's program paths and offers an add command. Assigning Administrator
 * recomputes whether the view is enabled from the administrator's active-admin flag and a version
 * setting. Loading reads that administrator's items through a resolved task against DataContext
 * and keeps only items whose IsNjApplicationB is false. Each loaded item's modified event triggers
 * a full reload. The add command opens a dialog sharing DataContext and reloads after OK, so
 * DataContext and Administrator must be set before Refresh, because loading reads
 * Administrator.Id.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks;
using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Views;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;
using Cyvevia.Bureau.Modules.ProgramPathsModule.Properties;

namespace Cyvevia.Bureau.Modules.ProgramPathsModule.Source.ViewModels.Impl
{
    public class AdminProgramPathsVM : ViewModelBase, IAdminProgramPathsVM
    {

        #region Private Fields
        private readonly ISetupConfigurator configurator;
        private readonly IReadNjProgramsFromDatabaseTask readProgramPathItemListTask;
        /// <summary>
        /// Backing field for Administrator; writes should go through the property so
        /// ProgramPathsIsEnabledB is recomputed.
        /// </summary>
        private Person administrator;


        #endregion

        #region Constructors
        public AdminProgramPathsVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            CommandsInit();
            ProgramPathItemVMListB = configurator.CreateCollection<IProgramPathItemVM>();
            readProgramPathItemListTask = configurator.Resolve<IReadNjProgramsFromDatabaseTask>();
            IsSystemAdminB = configurator.Create<bool>();
            ProgramPathsIsEnabledB = configurator.Create<bool>();
            // The view starts disabled until an Administrator is assigned.
            ProgramPathsIsEnabledB.Value = false;
        }
        #endregion

        #region Properties
        public IBureauDbContext DataContext { get; set; }
        public IBoundCollection<IProgramPathItemVM> ProgramPathItemVMListB { get; set; }
        public IBoundProperty<bool> IsSystemAdminB { get; set; }
        public IBoundProperty<bool> ProgramPathsIsEnabledB { get; set; }
        public ICommand AddNewProgramCommand { get; set; }

        public Person Administrator
        {
            get { return administrator; }
            set
            {
                administrator = value;
                // Runs on every assignment, including null, which turns the view off.
                SetProgramPathsIsEnabled();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Enables the view only when all three hold: administrator not null, IsActiveAdministrator
        /// true and EnableProgramPathsView set; any failing check falls through to false.
        /// </summary>
        private void SetProgramPathsIsEnabled()
        {
            if (Administrator != null && Administrator.IsActiveAdministrator)
            {
                if (BureauAdministrationVersionSettings.EnableProgramPathsView)
                {
                    ProgramPathsIsEnabledB.Value = true;
                    return;
                }
            }

            ProgramPathsIsEnabledB.Value = false;
        }

        private void GetProgramPathsFromDatabase()
        {
            // Clearing first makes each load replace the shown list instead of appending to it.
            ProgramPathItemVMListB.Value.Clear();
            // Administrator.Id is read here, so loading with no administrator assigned throws
            // before anything is added.
            ObservableCollection<ProgramPathItemVM> items = readProgramPathItemListTask.DoGetList(Administrator.Id, DataContext);
            foreach (var item in items)
            {
                // Any modification reported by an item re-reads the whole list from the database
                // rather than patching the single entry.
                item.ProgramPathModifiedEvent += programPathItemVM_RemovedProgramPathEvent;
                // The system-admin flag is copied at load time, so later changes to IsSystemAdminB
                // reach items only on the next reload.
                item.IsSystemAdmin = IsSystemAdminB.Value;
                // Items flagged as Nj applications are still subscribed and configured but are not
                // shown.
                if (!item.IsNjApplicationB.Value)
                {
                    ProgramPathItemVMListB.Value.Add(item);
                }

            }
        }

        private void programPathItemVM_RemovedProgramPathEvent(object sender, System.EventArgs e)
        {
            GetProgramPathsFromDatabase();
        }

        private void CommandsInit()
        {
            // The can-execute delegate reads IsSystemAdminB when queried, so the add command
            // follows that flag's current value.
            AddNewProgramCommand = configurator.CreateCommand(AddNewProgramExecute, AddNewProgramCanExecute);
        }

        private void AddNewProgramExecute()
        {
            AddNewProgramAndPathDialog();
        }

        private void AddNewProgramAndPathDialog()
        {
            IAddNewProgramPathVM addProgramPathVm = configurator.Resolve<IAddNewProgramPathVM>();
            // The dialog works on this view model's own context, so what it adds is visible to the
            // reload below.
            addProgramPathVm.DataContext = DataContext;

            var view = configurator.Resolve<AddProgramPathView>();
            view.DataContext = addProgramPathVm;
            DialogOptions dialogOptions = new DialogOptions
            {
                DialogTitle = ResourcesProgramPaths.Add_New_Program,
                AllowResize = true,
                DialogSize = new System.Windows.Size(500, 250)
            };

            //show the dialog and see if user pressed ok 
            ShowDialogDefault.ShowDialog<AddProgramPathView>(addProgramPathVm, dialogOptions);
            // Reload only after OK; cancelling leaves the current list untouched.
            if (addProgramPathVm.OkClicked)
            {
                GetProgramPathsFromDatabase();
            }
        }

        private bool AddNewProgramCanExecute()
        {
            return IsSystemAdminB.Value;
        }

        /// <summary>
        /// Public entry point for the initial load and for reloads requested from outside.
        /// </summary>
        public void Refresh()
        {
            GetProgramPathsFromDatabase();
        }

        #endregion
    }
}
