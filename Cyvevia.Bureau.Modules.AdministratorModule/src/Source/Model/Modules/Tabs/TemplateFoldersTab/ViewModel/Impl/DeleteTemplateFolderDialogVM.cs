/*
 * View model for a confirmation dialog that removes a template folder; the caller supplies the
 * folder name and the connected-client count, and the dialog reports its outcome through
 * SaveClicked after raising CloseRequest. Setting NumberOfConnectedClients recomputes the client
 * message and its visibility through TemplateFolderHelper with the Delete wording. The header text
 * is rebuilt from NodeNameToDeleteB on each read. Both commands end by raising CloseRequest, and
 * only Save is gated, on a non-empty folder name.
 */
using System;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using System.Windows.Input;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Modules.AdministratorModule.Properties;
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.ViewModel.Impl
{
    public class DeleteTemplateFolderDialogVM : ViewModelBase, IDeleteTemplateFolderDialogVM, ShowDialogDefault.ICanRequestClose
    {
        ISetupConfigurator configurator;
        #region - Construction -
        public DeleteTemplateFolderDialogVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            SaveCommand = configurator.CreateCommand(SaveCommandExecute, SaveCommandCanExecute);
            CancelCommand = configurator.CreateCommand(CancelCommandExecute, CancelCommandCanExecute);

            NodeNameToDeleteB = configurator.Create<string>();
            ConnectedClientsMessageB = configurator.Create<string>();
            HasConnectedClientsVisibilityB = configurator.Create<Visibility>();
            // Starts visible so the client panel shows before NumberOfConnectedClients is first
            // assigned; the setter then switches it to Collapsed when the count is zero or less.
            HasConnectedClientsVisibilityB.Value = Visibility.Visible;
        }
        #endregion

        #region - Properties -
        public string Description
        {
            get
            {
                return TemplateFolderHelper.DeleteFolderDescription;
            }
        }
        public string NodeToDeleteString
        {
            get
            {

                // Recomputed from the current node name on every read.
                return TemplateFolderHelper.GetDeleteFolderHeader(NodeNameToDeleteB.Value);
            }
        }
        public ICommand SaveCommand { get; set; }
        public ICommand CancelCommand { get; set; }
        public event EventHandler CloseRequest;
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public Object ReturnedOnClose { get; set; }
        /// <summary>
        /// Outcome the caller reads after the dialog closes: true only after Save ran, false after
        /// Cancel, and its default false if neither command ran.
        /// </summary>
        public Boolean SaveClicked { get; set; }
        public IBoundProperty<String> NodeNameToDeleteB { get; set; }
        public IBoundProperty<String> ConnectedClientsMessageB { get; set; }
        public IBoundProperty<Visibility> HasConnectedClientsVisibilityB { get; set; }
        private int numberOfConnectedClients;

        public int NumberOfConnectedClients
        {
            get { return numberOfConnectedClients; }
            set
            {
                numberOfConnectedClients = value;
                RaisePropertyChanged(nameof(NumberOfConnectedClients));
                // Refreshes the message and visibility on every assignment, even when the value is
                // unchanged, so setting the count once is enough.
                SetMessageInCommonControl();
            }
        }


        #endregion

        #region - Methods -
        /// <summary>
        /// Sets the message to be shown in common control according to the number of clients connected to this node/template.
        /// </summary>
        private void SetMessageInCommonControl()
        {

            ConnectedClientsMessageB.Value = TemplateFolderHelper.GetConnectedClientsMessage(NumberOfConnectedClients, TemplateFolderHelper.TemplateFolderHelperEnum.Delete);
            HasConnectedClientsVisibilityB.Value = TemplateFolderHelper.GetHasConnectedClientsVisibility(NumberOfConnectedClients);
        }

        private void CloseWindow()
        {
            // With no subscriber the null-conditional call does nothing and the dialog stays open.
            CloseRequest?.Invoke(this, new EventArgs());
        }


        bool SaveCommandCanExecute()
        {
            // A null or empty name disables Save; a whitespace-only name still passes because
            // nothing is trimmed here.
            if (string.IsNullOrEmpty(NodeNameToDeleteB.Value)) return false;
            return true;
        }

        bool CancelCommandCanExecute()
        {
            return true;
        }

        void SaveCommandExecute()
        {
            // The flag is set before closing so a CloseRequest handler already sees the result.
            SaveClicked = true;
            CloseWindow();
        }

        void CancelCommandExecute()
        {
            SaveClicked = false;
            CloseWindow();
        }

        #endregion
    }
}
