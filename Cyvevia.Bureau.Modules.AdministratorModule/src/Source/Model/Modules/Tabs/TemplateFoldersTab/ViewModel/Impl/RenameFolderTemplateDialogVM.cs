/*
 * View model for a dialog that renames a template folder; the caller fills OldNameB, NewNameB and
 * NumberOfConnectedClients, and the OK command trims and validates the new name before closing
 * with OkClicked set. The validation task is resolved once in the constructor, while a fresh
 * result object is resolved from the configurator for each validation. When validation fails, the
 * task's error text goes to ErrorMessageB and the dialog stays open. The connected-client message
 * and its visibility are recomputed through TemplateFolderHelper with the Rename wording each time
 * the count is set.
 */
using System;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using System.Windows.Input;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using System.Windows;
using Cyvevia.Bureau.Modules.AdministratorModule.Properties;
using Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.ViewModel.Impl
{
    public class RenameFolderTemplateDialogVM : ViewModelBase, IRenameFolderTemplateDialogVM, ShowDialogDefault.ICanRequestClose
    {
        ISetupConfigurator configurator;

        IValidateFolderOrFileNameTask validateFolderNameTask;


        public RenameFolderTemplateDialogVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            validateFolderNameTask = configurator.Resolve<IValidateFolderOrFileNameTask>();
            SaveCommand = configurator.CreateCommand(OKCommandExecute, OKCommandCanExecute);
            CancelCommand = configurator.CreateCommand(CancelCommandExecute, CancelCommandCanExecute);
            NewNameB = configurator.Create<String>();
            OldNameB = configurator.Create<String>();
            MessageB = configurator.Create<String>();
            ErrorMessageB = configurator.Create<String>();
            FolderTemplateNodeObjectB = configurator.Create<FolderTemplateNode>();
            ConnectedClientsMessageB = configurator.Create<String>();
            HasConnectedClientsVisibilityB = configurator.Create<Visibility>();
            // Visible until NumberOfConnectedClients is assigned, after which a count of zero or
            // less collapses it.
            HasConnectedClientsVisibilityB.Value = Visibility.Visible;
        }

        public ICommand SaveCommand { get; set; }
        public ICommand CancelCommand { get; set; }
        public Boolean OkClicked { get; set; }
        public IBoundProperty<String> OldNameB { get; set; }
        public IBoundProperty<String> NewNameB { get; set; }
        public IBoundProperty<String> MessageB { get; set; }
        public IBoundProperty<FolderTemplateNode> FolderTemplateNodeObjectB { get; set; }
        public IBoundProperty<String> ConnectedClientsMessageB { get; set; }
        public IBoundProperty<Visibility> HasConnectedClientsVisibilityB { get; set; }
        public IBoundProperty<String> ErrorMessageB { get; set; }

        private int numberOfConnectedClients;
        public int NumberOfConnectedClients
        {
            get { return numberOfConnectedClients; }
            set
            {
                numberOfConnectedClients = value;
                RaisePropertyChanged(nameof(NumberOfConnectedClients));
                // Runs on every assignment, so setting the count once after construction fills the
                // client message and its visibility.
                SetMessageInCommonControl();
            }
        }

        public event EventHandler CloseRequest;

        /// <summary>
        /// Sets the message to be shown in common control according to the number of clients connected to this node/template.
        /// </summary>
        private void SetMessageInCommonControl()
        {

            ConnectedClientsMessageB.Value = TemplateFolderHelper.GetConnectedClientsMessage(NumberOfConnectedClients, TemplateFolderHelper.TemplateFolderHelperEnum.Rename);
            HasConnectedClientsVisibilityB.Value = TemplateFolderHelper.GetHasConnectedClientsVisibility(NumberOfConnectedClients);
        }



        private void CloseWindow()
        {
            CloseRequest?.Invoke(this, new EventArgs());
        }

        private bool OKCommandCanExecute()
        {
            // Both names must be non-null because both are trimmed; OK is disabled when the
            // trimmed new name is empty or equals the trimmed old name, e.g. old "Reports" with
            // new " Reports " gives false, as does a new name of three spaces.
            if (NewNameB.Value.Trim().Length == 0 || OldNameB.Value.Trim() == NewNameB.Value.Trim())
            {
                return false;
            }

            return true;
        }

        private bool CancelCommandCanExecute()
        {
            return true;
        }

        public Func<bool> CanBeClosed { get; set; }

        public Action PerformOnClose { get; set; }

        public object ReturnedOnClose { get; set; }

        public string Description
        {
            get
            {
                return TemplateFolderHelper.RenameFolderDescription;
            }
        }

        private void OKCommandExecute()
        {
            // The wait cursor brackets only the name check, and Finished receives the same token
            // StartTracking returned.
            var waitCursorguid = Cyvevia.Base.Services.WaitCursor.Instance.StartTracking();
            bool renameResult = ChangeFolderName();
            Cyvevia.Base.Services.WaitCursor.Instance.Finished(waitCursorguid);
            // On a failed check the dialog stays open with OkClicked unchanged, so the user can
            // correct the name and try again.
            if (renameResult)
            {
                OkClicked = true;
                CloseWindow();
            }
        }

        private void CancelCommandExecute()
        {
            OkClicked = false;
            CloseWindow();
        }

        private bool ChangeFolderName()
        {
            // The trimmed name is written back to the bound property, so the caller later reads
            // exactly the text that was validated.
            NewNameB.Value = NewNameB.Value.Trim();
            var newName = NewNameB.Value;
            var result = configurator.Resolve<IValidateFolderOrFileNameResult>();
            // The result is passed by ref, so the task can fill or replace it; its ErrorMessage is
            // read only when the check fails.
            var isValidName = validateFolderNameTask.ValidateFolderName(newName, ref result);
            if (!isValidName)
            {
                ErrorMessageB.Value = result.ErrorMessage;
                return false;
            }
            return true;
        }
    }
}
