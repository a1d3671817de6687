/*
 * Backs a dialog that edits one program path's name, executable path and ERP flag, with a browse
 * command for the executable. OK runs CanSave, which validates the input and writes accepted
 * changes into entities tracked by DataContext; only on success does it set OkClicked and raise
 * CloseRequest for the host to close the dialog. The caller must set DataContext and
 * OriginalProgramName before OK, since both the duplicate-name checks and the lookup of entities
 * to rename depend on the original name. Nothing here saves the context; persisting the changes is
 * left to whoever owns DataContext.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Input;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.ProgramPaths.Services;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.ObjectStateManager;
using Microsoft.Win32;
using Cyvevia.Bureau.Modules.ProgramPathsModule.Properties;

namespace Cyvevia.Bureau.Modules.ProgramPathsModule.Source.ViewModels.Impl
{
    public class EditProgramPathViewVM : ViewModelBase, IEditProgramPathViewVM
    {

        #region Fields

        private readonly ISetupConfigurator configurator;

        private readonly IProgramPathsModuleServices programPathsModuleServices;

        private readonly IObjectStateManagerService objectStateManagerService;
        #endregion

        #region Constructor

        public EditProgramPathViewVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            this.objectStateManagerService = configurator.Resolve<IObjectStateManagerService>();
            ProgramNameB = configurator.Create<string>();
            ProgramExePathB = configurator.Create<string>();
            BrowseProgramPathCommand = configurator.CreateCommand(BrowseProgramPathExecute);
            programPathsModuleServices = configurator.Resolve<IProgramPathsModuleServices>();
            IsNjApplicationB = configurator.Create<bool>();
            IsERPSystemB = configurator.Create<bool>();
            OkCommand = configurator.CreateCommand(OKCommandExecute, OKCommandCanExecute);
            CancelCommand = configurator.CreateCommand(CancelCommandExecute, CancelCommandCanExecute);
            
        }

        #endregion

        #region Properties

        public ICommand OkCommand { get; set; }

        public ICommand CancelCommand { get; set; }

        public event EventHandler CloseRequest;
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }

        public object ReturnedOnClose { get; set; }
        public bool OkClicked { get; set; }
        public IBureauDbContext DataContext { get; set; }
        public IBoundProperty<string> ProgramNameB { get; set; }
        public IBoundProperty<string> ProgramExePathB { get; set; }
        public IBoundProperty<bool> IsNjApplicationB { get; set; }
        public IBoundProperty<bool> IsERPSystemB { get; set; }

        public ICommand BrowseProgramPathCommand { get; set; }
        public string OriginalProgramName { get; set; }
        #endregion

        /// <summary>
        /// Despite the name it also applies changes: it returns false with a message at the first
        /// failing check, and on success the tracked ProgramPath and, when renamed, the CommandType
        /// have already been altered in memory.
        /// </summary>
        public bool CanSave()
        {

            //Check if variables are ok
            if (DataContext == null)
            {
                MessageBox.Ok.Show(string.Format(ResourcesProgramPaths.DataContext_Is_null, ""));
                return false;
            }

            if (string.IsNullOrEmpty(ProgramNameB.Value))
            {
                MessageBox.Ok.Show(ResourcesProgramPaths.Please_Enter_Name_Of_Program);
                return false;
            }

            if (string.IsNullOrEmpty(ProgramExePathB.Value))
            {
                MessageBox.Ok.Show(ResourcesProgramPaths.Please_Enter_Path_To_The_Program);
                return false;
            }

            //check if the changed program name is already in use by another program name
            int resultCount = 0;

            // Trimmed and case-insensitive, so "Editor " against "editor" counts as unchanged and
            // skips the duplicate checks and the CommandType rename.
            if (!ProgramNameB.Value.Trim().Equals(OriginalProgramName, StringComparison.InvariantCultureIgnoreCase))
            {
                // The first argument is passed as null; any existing program path with the new
                // name blocks the rename.
                resultCount = programPathsModuleServices.GetProgramPathsByProgramName(null, ProgramNameB.Value.Trim(), DataContext).Count();
                if (resultCount != 0)
                {
                    MessageBox.Ok.Show(string.Format(ResourcesProgramPaths.The_Name_Already_Exist_In_Database_Please_Choose_Another, ProgramNameB.Value.Trim()));
                    return false;
                }

                // The name must also not clash with an existing CommandType, compared with ==
                // inside the query.
                resultCount = DataContext.CommandTypes.Where(x => x.Name == ProgramNameB.Value.Trim()).Count();
                if (resultCount > 0)
                {
                    MessageBox.Ok.Show(string.Format(ResourcesProgramPaths.The_Name_Already_Exist_In_Database_Please_Choose_Another, ProgramNameB.Value.Trim()));
                    return false;
                }

                // Running the query with ToList makes Entity Framework attach the matching rows to
                // DataContext; the list itself is not read again, and the next line searches the
                // context's tracked entries.
                var oldCommandTypes = DataContext.CommandTypes.Where(x => x.Name.ToUpper() == OriginalProgramName.ToUpper()).ToList();

                var commandType = objectStateManagerService.SelectEntriesOfType<CommandType>(DataContext).Where(x => x.Name.Equals(OriginalProgramName, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
                // Renames the tracked CommandType in place so it follows the program's new name.
                commandType.Name = ProgramNameB.Value.Trim();
            }

            // As above, this loads the matching ProgramPath rows into the context so the
            // tracked-entry lookup below can find them.
            var oldProgramPaths = DataContext.ProgramPaths.Where(x => x.AppName.ToUpper() == OriginalProgramName.ToUpper()).ToList();

            var prPath = objectStateManagerService.SelectEntriesOfType<ProgramPath>(DataContext).Where(x => x.AppName.Equals(OriginalProgramName, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();

            // When no tracked path matches OriginalProgramName, nothing is written but the method
            // still returns true.
            if (prPath != null)
            {
                prPath.AppName = ProgramNameB.Value.Trim();
                prPath.ApplicationPath = ProgramExePathB.Value.Trim();
                // Only name, path and ERP flag are copied back; IsNjApplicationB is not written to
                // the entity.
                prPath.IsERPSystem = IsERPSystemB.Value;
            }

            return true;
        }

        private void BrowseProgramPathExecute()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.Title = ResourcesProgramPaths.Choose_Program_To_Connect;
            openFileDialog.ShowReadOnly = false;
            // The file dialog opens in the Program Files folder.
            openFileDialog.InitialDirectory =
                Environment.GetFolderPath(
                    Environment.SpecialFolder.ProgramFiles);

            var result = openFileDialog.ShowDialog();

            // ShowDialog returns a nullable bool, so cancel or close (false or null) leaves the
            // current path unchanged.
            if (result == true)
            {
                ProgramExePathB.Value = openFileDialog.FileName;
            }
        }

        private void CloseWindow()
        {
            // If no host has subscribed, closing does nothing.
            if (CloseRequest != null)
            {
                CloseRequest(this, new EventArgs());
            }
        }
        private bool OKCommandCanExecute()
        {
            return true;
        }

        private bool CancelCommandCanExecute()
        {
            return true;
        }

        private void OKCommandExecute()
        {
            var guid = Cyvevia.Base.Services.WaitCursor.Instance.StartTracking();
            Cyvevia.Base.Services.WaitCursor.Instance.Finished(guid);
            // On a failed check OkClicked stays as it was and the dialog remains open so the user
            // can correct the input.
            if (CanSave())
            {
                OkClicked = true;
                CloseWindow();
            }

        }

        private void CancelCommandExecute()
        {
            // Cancel closes without validating; the caller learns of it through OkClicked being
            // false.
            OkClicked = false;
            CloseWindow();
        }
    }
}
