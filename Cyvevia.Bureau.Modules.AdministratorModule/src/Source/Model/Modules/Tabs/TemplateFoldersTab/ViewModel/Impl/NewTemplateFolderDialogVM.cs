/*
 * Collects and validates a name for a new template folder in a dialog. Save is enabled only while
 * the name has some non-whitespace character. Saving trims the name and runs it through the
 * resolved validation task. On failure it shows the task's error message and keeps the dialog
 * open. On success it sets SaveClicked and raises CloseRequest, and Cancel clears SaveClicked and
 * closes too. The dialog creates nothing itself, so whoever opened it reads SaveClicked and
 * NewFolderNameB afterwards. Setting NumberOfConnectedClients recomputes the connected-clients
 * message and its visibility through TemplateFolderHelper.
 */
#region Using Directives

using System;

using System.Windows;
using System.Windows.Input;

using Cyvevia.Base.Services;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;

using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks;
using Cyvevia.Bureau.Data.Services.Documents;

#endregion

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.ViewModel.Impl
{
    public class NewTemplateFolderDialogVM : ViewModelBase, INewTemplateFolderDialogVM, ISaveCancelCommands, ICanRequestClose
    {
        #region Fields

        private readonly ISetupConfigurator configurator;

        private IDocumentFolderFacade documentFolderFacade;
        private IValidateFolderOrFileNameTask validateFolderNameTask;
        private int numberOfConnectedClients;

        #endregion

        #region Constructor

        public NewTemplateFolderDialogVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;

            SaveCommand = configurator.CreateCommand(SaveCommandExecute, SaveCommandCanExecute);
            CancelCommand = configurator.CreateCommand(CancelCommandExecute, CancelCommandCanExecute);
            NewFolderNameB = configurator.Create<string>();
            

            PathToCreateFolderInB = configurator.Create<string>();
            DisplayFolderPathB = configurator.Create<string>();
            ConnectedClientsMessageB = configurator.Create<string>();
            ErrorMessageB = configurator.Create<string>();            
            
            documentFolderFacade = configurator.Resolve<IDocumentFolderFacade>();
            validateFolderNameTask = configurator.Resolve<IValidateFolderOrFileNameTask>();

            HasConnectedClientsVisibilityB = configurator.Create<Visibility>();
            // Starts visible and stays that way until NumberOfConnectedClients is set, which
            // recomputes it from the count.
            HasConnectedClientsVisibilityB.Value = Visibility.Visible;
        }
        #endregion

        #region INewTemplateFolderDialogVM Members

        
        public string Description
        {
            get
            {
                return TemplateFolderHelper.AddFolderDescription;
            }
        }
        #endregion
        #region ISaveCancelCommands Members

        public ICommand SaveCommand { get; set; }
        public ICommand CancelCommand { get; set; }

        #endregion

        #region ICanRequestClose Members

        public event EventHandler CloseRequest;
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }
        public bool SaveClicked { get; set; }
        
        #endregion

        #region Public Field

        public IBoundProperty<string> PathToCreateFolderInB { get; set; }
        public IBoundProperty<string> DisplayFolderPathB { get; set; }
        public IBoundProperty<string> NewFolderNameB { get; set; }
        public IBoundProperty<string> ConnectedClientsMessageB { get; set; }
        public IBoundProperty<Visibility> HasConnectedClientsVisibilityB { get; set; }
        public IBoundProperty<string> ErrorMessageB { get; set; }

        public int NumberOfConnectedClients
        {
            get
            {
                return numberOfConnectedClients;
            }

            set
            {
                numberOfConnectedClients = value;
                RaisePropertyChanged("NumberOfConnectedClients");
                // The message and visibility are rebuilt on every assignment, even when the count
                // is unchanged.
                SetMessageInCommonControl();
            }
        }

        private void SetMessageInCommonControl()
        {
            ConnectedClientsMessageB.Value = TemplateFolderHelper.GetConnectedClientsMessage(NumberOfConnectedClients, TemplateFolderHelper.TemplateFolderHelperEnum.Add);
            HasConnectedClientsVisibilityB.Value = TemplateFolderHelper.GetHasConnectedClientsVisibility(NumberOfConnectedClients);
        }

        #endregion

        #region Private Method
        private void CloseWindow()
        {
            // Closing with no subscriber attached does nothing, so the dialog simply stays open.
            if (CloseRequest != null)
            {
                CloseRequest(this, new EventArgs());
            }
        }

        private bool SaveCommandCanExecute()
        {
            if (String.IsNullOrEmpty(NewFolderNameB.Value))
            {
                return false;
            }
            // Catches whitespace-only input: "   " passes the empty check above but trims to
            // length 0, so Save stays disabled.
            if (NewFolderNameB.Value.Trim().Length == 0)
            {
                return false;
            }

            return true;
        }
        
        private bool CancelCommandCanExecute()
        {
            return true;
        }

        private void SaveCommandExecute()
        {
            // The wait cursor is tracked by the returned guid, which has to go back to Finished to
            // end this particular tracking.
            var guid = WaitCursor.Instance.StartTracking();
            var successfullyChangedFolder = ChangeFolderName();
            WaitCursor.Instance.Finished(guid);

            // A failed validation leaves SaveClicked untouched and the window open, with
            // ErrorMessageB showing why.
            if (successfullyChangedFolder)
            {
                SaveClicked = true;

                CloseWindow();
            }
        }

        private bool ChangeFolderName()
        {
            // The trimmed value is written back to the bound property so the view shows it, e.g. "
            // Letters " becomes "Letters".
            NewFolderNameB.Value = NewFolderNameB.Value.Trim();
            
            var newName = NewFolderNameB.Value;
            // A fresh result object is resolved for each attempt and passed by ref. The error
            // message is read from this variable after the call, so a replacement object set by
            // the task is also seen.
            var resultData = configurator.Resolve<IValidateFolderOrFileNameResult>();
            var isValidName = validateFolderNameTask.ValidateFolderName(newName, ref resultData);
            
            if (!isValidName)
            {
                ErrorMessageB.Value = resultData.ErrorMessage;
                return false;
            }
            return true;
        }

        private void CancelCommandExecute()
        {
            // Setting SaveClicked to false lets the caller tell a cancel apart from a save after
            // the close.
            SaveClicked = false;
            CloseWindow();
        }
        #endregion
    }
}
