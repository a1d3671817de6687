namespace Cyvevia.Bureau.Modules.ProgramPathsModule.Source.ViewModels.Impl
{
    using System;
    using System.Linq;
    using System.Windows.Input;

    using Cyvevia.Base.Services;
    using static Cyvevia.Base.Services.DialogService.DialogProvider;
    using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
    using Cyvevia.Bureau.Base.Services.Impl;
    using Cyvevia.Bureau.Base.Services.ProgramPaths.Services;
    using Cyvevia.Bureau.Base.Services.SetupConfiguration;
    using Cyvevia.Bureau.Data.Contexts;
    using Cyvevia.Bureau.Data.Entities.Impl;
    using Cyvevia.Bureau.Data.Services;
    using Cyvevia.Bureau.Data.Services.ObjectStateManager;
    using Cyvevia.Bureau.Modules.ProgramPathsModule.Properties;
    using Microsoft.Win32;

    /// <summary>
    ///     Defines a ViewModel to add a new program.
    /// </summary>
    /// <seealso cref="Cyvevia.Bureau.Base.Services.Impl.ViewModelBase" />
    /// <seealso cref="Cyvevia.Bureau.Modules.ProgramPathsModule.Source.ViewModels.IAddNewProgramPathVM" />
    /// <seealso cref="Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault.IOkCancelCommands" />
    public class AddNewProgramPathVM : ViewModelBase,
                                       IAddNewProgramPathVM,
                                       IOkCancelCommands,
                                       ICanRequestClose
    {
        #region Fields


        /// <summary>
        ///     The configurator.
        /// </summary>
        private readonly ISetupConfigurator configurator;

        /// <summary>
        /// The program paths module services.
        /// </summary>
        private readonly IProgramPathsModuleServices programPathsModuleServices;

        /// <summary>
        /// Used to check CommandType entries tracked in the current context, including ones not yet
        /// saved.
        /// </summary>
        private readonly IObjectStateManagerService objectStateManagerService;



        #endregion

        #region Constructors and Destructors
        /// <summary>
        ///     Initializes a new instance of the <see cref="AddNewProgramPathVM" /> class.
        /// </summary>
        /// <param name="configurator">The configurator.</param>
        public AddNewProgramPathVM(ISetupConfigurator configurator)
        {
            // All services and bound properties come from the configurator, so the view model
            // depends on the container being set up first.
            this.configurator = configurator;

            this.objectStateManagerService = configurator.Resolve<IObjectStateManagerService>();
            this.ProgramNameB = configurator.Create<string>();
            this.ProgramExePathB = configurator.Create<string>();
            this.IsERPSystemB = configurator.Create<bool>();

            this.programPathsModuleServices = configurator.Resolve<IProgramPathsModuleServices>();

            this.BrowseProgramPathCommand = configurator.CreateCommand(this.BrowseProgramPathExecute);
            // Both CanExecute functions always return true, so validation happens only when OK is
            // executed, inside CanSave.
            this.OkCommand = configurator.CreateCommand(this.OKCommandExecute, this.OKCommandCanExecute);
            this.CancelCommand = configurator.CreateCommand(this.CancelCommandExecute, this.CancelCommandCanExecute);
        }


        #endregion

        #region Implemented Interfaces

        #region IAddNewProgramPathVM


        /// <summary>
        ///     Gets or sets the command to Ok (save program).
        /// </summary>
        /// <value>
        ///     The command.
        /// </value>
        public ICommand OkCommand { get; set; }

        /// <summary>
        ///     Gets or sets the cancel command.
        /// </summary>
        /// <value>
        ///     The cancel command.
        /// </value>
        public ICommand CancelCommand { get; set; }

        #endregion

        #region ICanRequestClose

        /// <summary>
        /// Raised by CloseWindow after both OK and Cancel; OkClicked tells listeners which one it
        /// was.
        /// </summary>
        public event EventHandler CloseRequest;

        #endregion

        #region IOnCloseWindow

        /// <summary>
        ///     Gets or sets the function use to decide if window can be closed (used in dialogs).
        /// </summary>
        /// <value>
        ///     The can be closed.
        /// </value>
        public Func<bool> CanBeClosed { get; set; }

        /// <summary>
        ///     Gets or sets the perform on close.
        /// </summary>
        /// <value>
        ///     The perform on close.
        /// </value>
        public Action PerformOnClose { get; set; }

        /// <summary>
        ///     Gets or sets the returned on close if dialog or response is needed when window closes.
        /// </summary>
        /// <value>
        ///     The returned on close.
        /// </value>
        public object ReturnedOnClose { get; set; }
        #endregion
        #region IOkCancelCommands

        /// <summary>
        /// Set to true only after CanSave succeeds, so a failed validation leaves the dialog open
        /// with OkClicked unchanged.
        /// </summary>
        public bool OkClicked { get; set; }
        #endregion
        #endregion

        #region Public Properties

        /// <summary>
        /// Must be assigned by the caller before OK, because CanSave shows an error and refuses
        /// when it is null.
        /// </summary>
        public IBureauDbContext DataContext { get; set; }

        public IBoundProperty<bool> IsERPSystemB { get; set; }

        /// <summary>
        ///     Gets or sets the name of the program.
        /// </summary>
        /// <value>
        ///     The name of the program.
        /// </value>
        public IBoundProperty<string> ProgramNameB { get; set; }

        /// <summary>
        ///     Gets or sets the program path.
        /// </summary>
        /// <value>
        ///     The program path.
        /// </value>
        public IBoundProperty<string> ProgramExePathB { get; set; }

        /// <summary>
        ///     This will browse path to new program to connect.
        /// </summary>
        public ICommand BrowseProgramPathCommand { get; set; }

        /// <summary>
        /// Validates the input and, if it is valid, stages a new CommandType and ProgramPath in
        /// DataContext without saving; the caller must call SaveChanges. Each failure shows a
        /// message box and returns false.
        /// </summary>
        public bool CanSave()
        {
            if (this.DataContext == null)
            {
                MessageBox.Ok.Show(
                    string.Format(ResourcesProgramPaths.DataContext_Is_null, ""),
                    ResourcesProgramPaths.Add_New_Program);
                return false;
            }

            // Only null or empty names are rejected here; a name of only spaces passes this check
            // and is trimmed to empty further down.
            if (string.IsNullOrEmpty(this.ProgramNameB.Value))
            {
                MessageBox.Ok.Show(
                    string.Format(ResourcesProgramPaths.Please_Enter_Name_Of_Program, ""),
                    ResourcesProgramPaths.Add_New_Program);
                return false;
            }

            if (string.IsNullOrEmpty(this.ProgramExePathB.Value))
            {
                MessageBox.Ok.Show(
                    string.Format(ResourcesProgramPaths.Please_Enter_Path_To_The_Program, ""),
                    ResourcesProgramPaths.Add_New_Program);
                return false;
            }


            // The name is trimmed before the duplicate lookup, so "App " and "App" count as the
            // same program.
            int numberOfExisting = programPathsModuleServices.GetProgramPathsByProgramName(null, this.ProgramNameB.Value.Trim(), DataContext).Count();

            if (numberOfExisting > 0)
            {
                MessageBox.Ok.Show(
                    string.Format(ResourcesProgramPaths.The_Name_Already_Exist_In_Database, ""),
                    ResourcesProgramPaths.Add_New_Program);
                return false;
            }

            // Loading all command types into the context first lets the state-manager query below
            // see stored rows as well as unsaved ones.
            var commands = this.DataContext.CommandTypes.ToList();
            // Command type names are compared ignoring case, so "app" collides with an existing
            // "App".
            numberOfExisting = objectStateManagerService.SelectEntriesOfType<CommandType>(this.DataContext)
                .Where(x => x.Name.Equals(this.ProgramNameB.Value.Trim(), StringComparison.InvariantCultureIgnoreCase)).Count();
            if (numberOfExisting > 0)
            {
                MessageBox.Ok.Show(
                    string.Format(ResourcesProgramPaths.The_Name_Already_Exist_In_Database, ""),
                    ResourcesProgramPaths.Add_New_Program);
                return false;
            }

            // Create a command type
            var commandType = configurator.Resolve<IEntityFactory>().Create<CommandType>();
            // A user-defined command with empty parameter, program and directive, named after the
            // program.
            commandType.IsParameterOptional = true;
            commandType.IsSystemDefined = false;
            commandType.Name = this.ProgramNameB.Value.Trim();
            commandType.Parameter = string.Empty;
            commandType.Program = string.Empty;
            commandType.Directive = string.Empty;
            this.DataContext.CommandTypes.Add(commandType);
            var newProgramnPath = configurator.Resolve<IEntityFactory>().Create<ProgramPath>();
            newProgramnPath.AppName = this.ProgramNameB.Value.Trim();
            newProgramnPath.ApplicationPath = this.ProgramExePathB.Value.Trim();
            newProgramnPath.IsERPSystem = this.IsERPSystemB.Value;
            // Programs added in this dialog are never IsNjApp and never personal (PersonId null).
            newProgramnPath.IsNjApp = false;
            newProgramnPath.PersonId = null;
            // Add program path

            this.DataContext.ProgramPaths.Add(newProgramnPath);
            // Makes the two new entities visible to the change tracker, so a later duplicate check
            // in the same context finds them.
            this.DataContext.DetectChanges();

            this.DataContext.DetectChanges();
            return true;
        }

        #endregion

        #region Methods

        private void BrowseProgramPathExecute()
        {
            // Only the path field is changed, and only when the user confirms; cancelling keeps
            // any path typed earlier.
            var openFileDialog = new OpenFileDialog { Title = ResourcesProgramPaths.Choose_Program_To_Connect, ShowReadOnly = false };

            bool? dialogOk = openFileDialog.ShowDialog();
            // ShowDialog returns bool?, so null and false are both treated as cancel.
            if (dialogOk != null && (bool)dialogOk)
            {
                this.ProgramExePathB.Value = openFileDialog.FileName;
            }
        }

        private void CloseWindow()
        {
            // Does nothing if no view has subscribed, so the dialog stays open without a listener.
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
            // The wait cursor starts and finishes before validation, so it does not cover the
            // database queries in CanSave.
            var guid = WaitCursor.Instance.StartTracking(null, null, 1);


            WaitCursor.Instance.Finished(guid);

            if (!CanSave())
            {
                return;
            }

            this.OkClicked = true;
            CloseWindow();
        }
        
        private void CancelCommandExecute()
        {
            // OkClicked is reset so that a cancel after an earlier OK still reports false.
            this.OkClicked = false;
           
            CloseWindow();
            
        }

        #endregion
    }
}
