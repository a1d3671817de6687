/*
 * Backs one row in the program-path list, holding bound values for a program's name, paths and
 * flags and exposing commands to edit, refresh or delete them. Every action works on the
 * caller-assigned DataContext by adding, changing or removing tracked entities, and none of them
 * calls SaveChanges, so persisting is left to whoever owns the context. Each action first checks
 * DataContext and shows a message if it is null. Delete and refresh look entries up by name with a
 * null admin id, while the custom-path actions use AdminId.
 */
namespace Cyvevia.Bureau.Modules.ProgramPathsModule.Source.ViewModels.Impl
{
    #region

    using System;
    using System.Data.Entity;
    using System.Linq;
    using System.Windows.Input;
    using Base.Services.ProgramPaths.Services;
    using Base.Services.SetupConfiguration;
    using Data.Contexts;
    using Data.Entities.Impl;
    using Data.Services;
    using Data.Services.ObjectStateManager;
    using Cyvevia.Base.Services.DialogService;
    using Microsoft.Win32;
    using Properties;

    #endregion

    public class ProgramPathItemVM : IProgramPathItemVM
    {
        #region Fields

        private readonly IProgramPathsModuleServices programPathsModuleServices;

        private readonly ISetupConfigurator configurator;

        private readonly IObjectStateManagerService objectStateManagerService;
        
        public event EventHandler<EventArgs> ProgramPathModifiedEvent;
        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// All services, commands and bound values are created here, so none are null after
        /// construction. DataContext, AdminId and IsSystemAdmin still have to be set by the
        /// creator; until IsSystemAdmin is set it is false, and edit, delete and refresh stay
        /// disabled.
        /// </summary>
        public ProgramPathItemVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            this.objectStateManagerService = configurator.Resolve<IObjectStateManagerService>();
            this.EditProgramPathCommand = configurator.CreateCommand(this.EditProgramPathExecute, this.EditProgramPathCanExecute);
            this.RefreshProgramPathCommand = configurator.CreateCommand(this.RefreshProgramPathExecute, this.RefreshProgramPathCanExecute);
            this.DeleteProgramPathCommand = configurator.CreateCommand(this.DeleteProgramPathExecute, this.DeleteProgramPathCanExecute);
            this.EditCustomProgramPathCommand = configurator.CreateCommand(this.EditCustomProgramPathExecute, this.EditCustomProgramPathCanExecute);
            this.DeleteCustomProgramPathCommand = configurator.CreateCommand(this.DeleteCustomProgramPathExecute, this.DeleteCustomProgramPathCanExecute);

            this.programPathsModuleServices = configurator.Resolve<IProgramPathsModuleServices>();
            this.ProgramNameB = configurator.Create<string>();
            this.ProgramPathB = configurator.Create<string>();
            this.ProgramCustomPathB = configurator.Create<string>();
            this.IsNjApplicationB = configurator.Create<bool>();
            this.IsERPSystemB = configurator.Create<bool>();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Null after construction; every Execute method tests it before touching the database.
        /// </summary>
        public IBureauDbContext DataContext { get; set; }

        public IBoundProperty<bool> IsERPSystemB { get; set; }

        public IBoundProperty<string> ProgramNameB { get; set; }

        public IBoundProperty<string> ProgramPathB { get; set; }

        public IBoundProperty<string> ProgramCustomPathB { get; set; }

        public IBoundProperty<bool> IsNjApplicationB { get; set; }

        public ICommand EditProgramPathCommand { get; set; }

        /// <summary>
        /// Not part of IProgramPathItemVM, so only code holding the concrete type can bind to it.
        /// </summary>
        public ICommand RefreshProgramPathCommand { get; set; }

        public ICommand DeleteProgramPathCommand { get; set; }

        public ICommand EditCustomProgramPathCommand { get; set; }

        public ICommand DeleteCustomProgramPathCommand { get; set; }
        
        public int? AdminId { get; set; }

        /// <summary>
        /// Not on the interface; the edit, delete and refresh CanExecute checks depend on it.
        /// </summary>
        public bool IsSystemAdmin { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// After a yes/no confirmation, removes every entry found for the program name. For each
        /// one it also removes the user-defined command type of that name, together with its
        /// commands, and clears references to the path from people. Then it raises
        /// ProgramPathModifiedEvent.
        /// </summary>
        public void DeleteProgramPathExecute()
        {
            if (this.DataContext == null)
            {
                DialogProvider.MessageBox.Ok.Show(
                    string.Format(ResourcesProgramPaths.DataContext_Is_null, ""),
                    ResourcesProgramPaths.Remove_Program_Name_And_Paths);
                return;
            }

            if (DialogProvider.MessageBox.YesNo.UserPressedYes(
                string.Format(ResourcesProgramPaths.The_Program_Connection_Will_Be_Removed_For_All_Users, this.ProgramNameB.Value),
                ResourcesProgramPaths.Remove_Program_Connection))
            {
                // Remove the path from db
                var selectedProgram = this.programPathsModuleServices.GetProgramPathsByProgramName(null, this.ProgramNameB.Value, this.DataContext).ToList();

                // The command-type cleanup inside is keyed on the program name, not on
                // programPath, so it runs once for each matching path.
                foreach (var programPath in selectedProgram)
                {
                    // Remove the command if it exists in the db too
                    this.DataContext.CommandTypes.Where(x => x.Name == this.ProgramNameB.Value && x.IsSystemDefined == false).ToList();
                    // Matches the trimmed name case-insensitively and only for non-system types,
                    // so " Foo " finds "foo" but never a system-defined Foo. It searches what the
                    // object state manager service returns rather than the CommandTypes query.
                    var commandType =
                    this.objectStateManagerService.SelectEntriesOfType<CommandType>(this.DataContext)
                        .FirstOrDefault(x => x.Name.Equals(this.ProgramNameB.Value.Trim(), StringComparison.InvariantCultureIgnoreCase) &&
                                                                            !x.IsSystemDefined);

                    if (commandType != null)
                    {
                        var commands = this.DataContext.Commands.Where(x => x.CommandTypeFk == commandType.Id).ToList();
                        foreach (var commandTemp in commands)
                        {
                            // Checkpoint types pointing at the command are kept but have CommandFk
                            // cleared, so they no longer reference the command being removed.
                            var checkPoints = this.DataContext.CheckPointTypes.Where(x => x.CommandFk == commandTemp.Id).ToList();
                            foreach (var checkPoint in checkPoints)
                            {
                                checkPoint.CommandFk = null;
                            }

                            // Client operation types are detached from the command in the same way
                            // before it is removed.
                            var operationsTypes = this.DataContext.ClientOperationTypes.Where(x => x.CommandFk == commandTemp.Id).ToList();

                            foreach (var operationsType in operationsTypes)
                            {
                                operationsType.CommandFk = null;
                            }

                            this.DataContext.Commands.Remove(commandTemp);
                            this.DataContext.DetectChanges();
                        }

                        // The command type is removed only after all of its commands have been
                        // handled.
                        this.DataContext.CommandTypes.Remove(commandType);
                        this.DataContext.DetectChanges();
                    }

                    var programPathId = programPath.Id;

                    
                    // Clears ERPSystemFk on every person pointing at this path. Wait blocks until
                    // the async loop finishes, so those updates are in place before the path
                    // itself is removed.
                    this.DataContext.People.Where(x => x.ERPSystemFk != null && x.ERPSystemFk == programPathId).ForEachAsync(x =>
                    {
                        x.ERPSystemFk = null;
                    }).Wait();

                    
                    this.DataContext.ProgramPaths.Remove(programPath);
                    this.DataContext.DetectChanges();

                    // The event is raised inside the loop, so three matching paths fire it three
                    // times.
                    if (this.ProgramPathModifiedEvent != null)
                    {
                        this.ProgramPathModifiedEvent(this,
                            EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Only for system admins, and never for an Nj application: an admin on an Nj row gets
        /// false here but true from RefreshProgramPathCanExecute.
        /// </summary>
        public bool DeleteProgramPathCanExecute()
        {
            return this.IsSystemAdmin && !this.IsNjApplicationB.Value;
        }

        /// <summary>
        /// Copies the row's values into a freshly resolved edit view model and shows it in
        /// EditProgramPathView.
        /// </summary>
        public void EditProgramPathExecute()
        {
            if (this.DataContext == null)
            {
                DialogProvider.MessageBox.Ok.Show(
                    string.Format(ResourcesProgramPaths.DataContext_Is_null, ""),
                    ResourcesProgramPaths.Change_Program_Name_And_Paths);
                return;
            }

            // Returns silently, with no message, when no admin is set.
            if (this.AdminId.HasValue == false)
            {
                return;
            }

            var vm = this.configurator.Resolve<IEditProgramPathViewVM>();
            vm.ProgramNameB.Value = this.ProgramNameB.Value;

            vm.ProgramExePathB.Value = this.ProgramPathB.Value;
            vm.OriginalProgramName = this.ProgramNameB.Value;
            vm.IsNjApplicationB.Value = this.IsNjApplicationB.Value;
            vm.IsERPSystemB.Value = this.IsERPSystemB.Value;
            vm.DataContext = this.DataContext;
            // Opens as a resizable 650 by 370 dialog.
            var dialogOptions = new DialogProvider.DialogOptions
                                    {
                                        DialogTitle = ResourcesProgramPaths.Change_Program_Name_And_Paths,
                                        AllowResize = true,
                                        DialogSize =
                                            new System.Windows.Size(650, 370)
                                    };
            DialogProvider.ShowDialogDefault.ShowDialog<Views.EditProgramPathView>(vm, dialogOptions);
            // OkClicked is not checked, so the event fires after the dialog returns whether it was
            // confirmed or cancelled.
            if (this.ProgramPathModifiedEvent != null)
            {
                this.ProgramPathModifiedEvent(this,
                    EventArgs.Empty);
            }
        }

        public bool EditProgramPathCanExecute()
        {
            return this.IsSystemAdmin;
        }

        /// <summary>
        /// Lets the user pick an executable, starting in Program Files, and stores it as this
        /// admin's custom path. It updates the first entry found for AdminId and the name, or adds
        /// a new ProgramPath carrying the row's name and flags with PersonId set to AdminId. No
        /// modified event is raised.
        /// </summary>
        public void EditCustomProgramPathExecute()
        {
            if (this.DataContext == null)
            {
                DialogProvider.MessageBox.Ok.Show(
                    string.Format(ResourcesProgramPaths.DataContext_Is_null, ""),
                    ResourcesProgramPaths.Change_Program_Name_And_Paths);
                return;
            }

            if (this.AdminId.HasValue == false)
            {
                return;
            }
            var dialog = new OpenFileDialog();
            dialog.Title = ResourcesProgramPaths.Change_Custom_Path;
            dialog.ShowReadOnly = false;
            dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            var showDialog = dialog.ShowDialog();

            // ShowDialog returns a nullable bool; null or false, such as after cancelling, leaves
            // everything unchanged.
            if (showDialog.HasValue && showDialog.Value)
            {
                string fileName = dialog.FileName;
                // The bound value is updated before the database lookup, so the row shows the new
                // path whether the entry is changed or created.
                this.ProgramCustomPathB.Value = fileName;
                var existing = this.programPathsModuleServices.GetProgramPathsByProgramName(this.AdminId, this.ProgramNameB.Value, this.DataContext).FirstOrDefault();
                if (existing != null)
                {
                    existing.ApplicationPath = fileName;
                }
                else
                {
                    var programPath =
                        this.configurator.Resolve<IEntityFactory>()
                            .Create<ProgramPath>();
                    programPath.AppName = this.ProgramNameB.Value;
                    programPath.ApplicationPath = fileName;
                    programPath.IsNjApp = this.IsNjApplicationB.Value;
                    programPath.PersonId = this.AdminId;
                    programPath.IsERPSystem = this.IsERPSystemB.Value;
                    this.DataContext.ProgramPaths.Add(programPath);
                    this.DataContext.DetectChanges();
                }
            }
        }

        /// <summary>
        /// Always enabled; the DataContext and AdminId checks happen only when the command runs.
        /// </summary>
        public bool EditCustomProgramPathCanExecute()
        {
            return true;
        }

        /// <summary>
        /// Removes the first custom entry for AdminId and the program name, and clears the bound
        /// custom path. Nothing happens when AdminId is null or no entry is found.
        /// </summary>
        public void DeleteCustomProgramPathExecute()
        {
            if (this.DataContext == null)
            {
                DialogProvider.MessageBox.Ok.Show(
                    string.Format(ResourcesProgramPaths.DataContext_Is_null, ""),
                    ResourcesProgramPaths.Remove_Program_Name_And_Paths, DialogServiceIconEnum.ExclamationMarkIcon);

                return;
            }

            if (this.AdminId.HasValue)
            {
                var existing = this.programPathsModuleServices.GetProgramPathsByProgramName(this.AdminId, this.ProgramNameB.Value, this.DataContext).FirstOrDefault();
                if (existing != null)
                {
                    this.DataContext.ProgramPaths.Remove(existing);
                    this.ProgramCustomPathB.Value = null;
                }
            }
        }

        /// <summary>
        /// True only while a custom path is shown, so after a delete sets it to null this reports
        /// false.
        /// </summary>
        public bool DeleteCustomProgramPathCanExecute()
        {
            return string.IsNullOrEmpty(this.ProgramCustomPathB.Value) == false;
        }

        /// <summary>
        /// After confirmation, asks the registry task for the program's path by name. A null or
        /// empty result changes nothing; otherwise it updates the bound path and the first entry
        /// found with a null admin id. No modified event is raised.
        /// </summary>
        public void RefreshProgramPathExecute()
        {
            if (this.DataContext == null)
            {
                DialogProvider.MessageBox.Ok.Show(
                    string.Format(ResourcesProgramPaths.DataContext_Is_null, ""),
                    ResourcesProgramPaths.Refresh_Program_Name_And_Paths, DialogServiceIconEnum.ExclamationMarkIcon);

                return;
            }

            if (DialogProvider.MessageBox.YesNo.UserPressedYes(
                string.Format(ResourcesProgramPaths.kv_gen_programkopplingen_kommer_att_uppdateras_alla_anv_ndare, this.ProgramNameB.Value),
                ResourcesProgramPaths.Update_Program_Connection))
            {
                var readRegistryTask = this.configurator.Resolve<Source.Model.Tasks.IReadWkProgramsFromRegistryTask>();
                var result = readRegistryTask.GetPathForWkAppNameFromRegistry(this.ProgramNameB.Value);
                if (string.IsNullOrEmpty(result) == false)
                {
                    this.ProgramPathB.Value = result;
                    var existing = this.programPathsModuleServices.GetProgramPathsByProgramName(null, this.ProgramNameB.Value, this.DataContext).FirstOrDefault();
                    if (existing != null)
                    {
                        existing.ApplicationPath = result;
                    }
                }
            }
        }

        /// <summary>
        /// Requires a system admin and an Nj application, the opposite of the delete rule on the Nj
        /// flag, so for an admin exactly one of refresh and delete is enabled.
        /// </summary>
        public bool RefreshProgramPathCanExecute()
        {
            return this.IsSystemAdmin && this.IsNjApplicationB.Value;
        }

        #endregion
    }
}
