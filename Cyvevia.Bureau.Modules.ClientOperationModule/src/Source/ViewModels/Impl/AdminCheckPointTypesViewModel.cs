/*
 * A view model for one check point type in an admin list. It keeps an active flag and the remove
 * button's visibility in step with the bound check point type. It opens an edit dialog and a
 * dialog for choosing a command, and asks for confirmation before removing the check point or its
 * command. Events raised by the edit dialog's view model are raised again from this instance, so
 * listeners only subscribe here. The data facade is resolved lazily unless a caller assigns one,
 * and the same facade is handed to the edit dialog.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using DataEntities = Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Base.Services.DialogService;
using MessageBox = Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientOperationModule.Properties;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Views;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Impl
{
    public class AdminCheckPointTypesViewModel : ViewModelBase, IAdminCheckPointTypesViewModel
    {
        private readonly ISetupConfigurator configurator;
        /// <summary>
        /// Set from outside. While it is false, toggling the active flag changes the entity without
        /// raising OkClickedEvent.
        /// </summary>
        public bool IsInitialized { get; set; }

        public AdminCheckPointTypesViewModel(ISetupConfigurator configurator)
        {
            this.configurator = configurator;

            EditCheckPointTypeCommand = configurator.CreateCommand(EditCheckPointExecute, EditCheckPointCanExecute);
            RemoveCheckPointCommand = configurator.CreateCommand(RemoveCheckPointExecute, RemoveCheckPointCanExecute);
            RemoveNjCommandFromCheckPoint = configurator.CreateCommand(RemoveNjCommandFromCheckPointExecute,
                RemoveNjCommandFromCheckPointCanExecute);

            IsRemoveBtnVisibleB = configurator.Create<bool>();
            IsRemoveBtnVisibleB.Value = true;

            CheckPointTypeIsActiveB = configurator.Create<bool>();
            CheckPointTypeIsActiveB.Value = true;
            // The callback is attached only after the initial value is assigned, so that
            // assignment does not go through SetIsActive. SetIsActive reads CheckPointTypeObjectB,
            // which is not created until below.
            CheckPointTypeIsActiveB.After = x => SetIsActive();

            CheckPointTypeObjectB = configurator.Create<DataEntities.CheckPointType>();
            CheckPointTypeObjectB.After = x=> AfterSetCheckPointTypeObject();

            SelectNjCommand = configurator.CreateCommand(SelectNjCommandExecute, null);
        }
        /// <summary>
        /// Copies the bound flag onto the entity. Once IsInitialized is set, the change is reported
        /// through OkClickedEvent, the same way an OK in the edit dialog is reported.
        /// </summary>
        private void SetIsActive()
        {
            CheckPointTypeObjectB.Value.IsActive = CheckPointTypeIsActiveB.Value;

            if (IsInitialized)
            {
                adminCheckPointTypesEditVM_OkClickedEvent(this, EventArgs.Empty);
            }
        }

        public event EventHandler<EventArgs> RemoveCheckPointEvent;
        public event EventHandler<EventArgs> ScrollCheckPointIntoView;
        public event EventHandler<EventArgs> AddNewCheckPointToList;
        public event EventHandler<EventArgs> OkClickedEvent;
        public event EventHandler<EventArgs> CancelEvent;
        public ICommand EditCheckPointTypeCommand { get; set; }

        private IOperationDataFacade dataFacade;
        public IOperationDataFacade DataFacade
        {
            // Resolved on first read and cached. Assigning a facade first replaces the resolved
            // one.
            get { return dataFacade ?? (dataFacade = configurator.Resolve<IOperationDataFacade>()); }
            set { dataFacade = value; }
        }
        public ICommand RemoveCheckPointCommand { get; set; }

        public ICommand RemoveNjCommandFromCheckPoint { get; set; }

        public ICommand SelectNjCommand { get; set; }
        
        public IBoundProperty<DataEntities.CheckPointType> CheckPointTypeObjectB { get; set; }

        public IBoundProperty<bool> IsRemoveBtnVisibleB { get; set; }

        public IBoundProperty<bool> CheckPointTypeIsActiveB { get; set; }

        public bool IsNewCheckpoint { get; set; }

        public DataEntities.OperationType ParentOperationType { get; set; }

        private void SelectNjCommandExecute()
        {
            var selectorVm = configurator.Resolve<INjCommandSelectorViewModel>();
            // The selector receives a fresh collection of every command type from the facade,
            // along with the current check point type, so it can attach a command to that object.
            selectorVm.NjCommandTypeList = new ObservableCollection<DataEntities.CommandType>(DataFacade.GetCommandTypes());
            selectorVm.CheckPointTypeObject = CheckPointTypeObjectB.Value;

            var dialogOptions = new DialogProvider.DialogOptions()
            {
                DialogTitle = ResourcesClientOperation.Choose_Command,
                AllowResize = true,
                DialogSize = new Size(700, 370)
            };

            var  result = DialogProvider.ShowDialogDefault.ShowDialog<Source.Model.Controls.OperationsControl.Views.NjCommandSelectorView>(selectorVm, dialogOptions);
        }

        private void AfterSetCheckPointTypeObject()
        {
            // Copying IsActive into the bound flag triggers its After callback. When IsInitialized
            // is true, selecting a new object can therefore also raise OkClickedEvent through
            // SetIsActive.
            SetRemoveButton();
            CheckPointTypeIsActiveB.Value = CheckPointTypeObjectB.Value.IsActive;
        }

        private bool EditCheckPointCanExecute()
        {
            return true;
        }
        private void EditCheckPointExecute()
        {
            // Each call resolves a new edit view model. The edit view model gets the shared facade
            // and the current object as its original, plus the new-check-point flag and parent
            // operation type, which AddNewCheckPointExecute may have set.
            var editCheckPointTypeViewModel = configurator.Resolve<IAdminCheckPointTypesEditVM>();
            editCheckPointTypeViewModel.RemoveCheckPointEvent += adminCheckPointTypesEditVM_RemoveCheckPointEvent;
            editCheckPointTypeViewModel.DataFacade = DataFacade;
            editCheckPointTypeViewModel.OriginalCheckPointTypeObjectB.Value = CheckPointTypeObjectB.Value;
            editCheckPointTypeViewModel.IsNewCheckPoint = IsNewCheckpoint;
            editCheckPointTypeViewModel.ParentOperationType = ParentOperationType;
            editCheckPointTypeViewModel.AddNewCheckPointToList += adminCheckPointTypesEditVM_AddNewCheckPointToList;
            editCheckPointTypeViewModel.OkClickedEvent += adminCheckPointTypesEditVM_OkClickedEvent;
            editCheckPointTypeViewModel.CancelEvent += adminCheckPointTypesEditVM_CancelEvent;
            var dialogOptions = new DialogProvider.DialogOptions
            {
                AllowResize = true,
                ShowInTaskBar = false,
                DialogTitle = string.Format(ResourcesClientOperation.Check_Point_Name, CheckPointTypeObjectB.Value.Name),
                UseCloseButton = true,
                DialogSize = new Size(700, 287)
            };

            var result = DialogProvider.ShowDialogDefault.ShowDialog<AdminCheckPointTypesEditView>(editCheckPointTypeViewModel, dialogOptions);


        }

        /// <summary>
        /// Raises the event again with this instance as the sender, so listeners see the list item
        /// rather than the dialog's view model. SetIsActive also calls this directly, with this
        /// instance as the sender. The three handlers below follow the same pattern.
        /// </summary>
        private void adminCheckPointTypesEditVM_OkClickedEvent(object sender, EventArgs e)
        {
            if (OkClickedEvent != null)
            {
                OkClickedEvent(this, new EventArgs());
            }
        }

        private void adminCheckPointTypesEditVM_CancelEvent(object sender, EventArgs e)
        {
            if (CancelEvent != null)
            {
                CancelEvent(this, new EventArgs());
            }
        }

        private void adminCheckPointTypesEditVM_AddNewCheckPointToList(object sender, EventArgs e)
        {
            if (AddNewCheckPointToList != null)
            {
                AddNewCheckPointToList(this, EventArgs.Empty);
            }
        }

        private void adminCheckPointTypesEditVM_RemoveCheckPointEvent(object sender, EventArgs e)
        {
            if (RemoveCheckPointEvent != null)
            {
                RemoveCheckPointEvent(this, new EventArgs());
            }
        }

        private bool RemoveCheckPointCanExecute()
        {
            // Only a system-defined check point type blocks removal. With no object selected, the
            // command stays enabled.
            if (CheckPointTypeObjectB.Value != null && CheckPointTypeObjectB.Value.IsSystemDefined)
            {
                return false;
            }
            return true;
        }
        private void RemoveCheckPointExecute()
        {
            // The name stays empty when no object is bound, so the confirmation text still
            // formats.
            string cpName = string.Empty;
            if (CheckPointTypeObjectB.Value != null)
            {
                cpName = CheckPointTypeObjectB.Value.Name;
            }
            var result = MessageBox.YesNo.Show(string.Format(ResourcesClientOperation.Do_You_want_To_Remove_The_Check_Point, cpName), ResourcesClientOperation.Remove_Check_Point, MessageBox.YesNoDialogResult.Yes);

            if (result == MessageBox.YesNoDialogResult.Yes)
            {
                if (RemoveCheckPointEvent != null)
                {
                    // As with the other forwarded events, the sender is this view model, which the
                    // listener takes off its list.
                    RemoveCheckPointEvent(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Follows the same rule as RemoveCheckPointCanExecute. For example, a system-defined type
        /// hides the button, while a null object or a user-defined type shows it.
        /// </summary>
        private void SetRemoveButton()
        {
            if (CheckPointTypeObjectB.Value != null)
            {
                IsRemoveBtnVisibleB.Value = !CheckPointTypeObjectB.Value.IsSystemDefined;
            }
            else
            {
                IsRemoveBtnVisibleB.Value = true;
            }
        }

        private void RemoveNjCommandFromCheckPointExecute()
        {
            string cpName = string.Empty;
            if (CheckPointTypeObjectB.Value != null)
            {
                cpName = CheckPointTypeObjectB.Value.Name;
            }
            // The command type's name is read directly from the entity. This relies on
            // RemoveNjCommandFromCheckPointCanExecute, which enables the command only when both an
            // object and its Command are present.
            var result = MessageBox.YesNo.Show(string.Format(ResourcesClientOperation.Want_To_Delete_The_Command_From_Check_Point, CheckPointTypeObjectB.Value.Command.CommandType.Name, cpName), ResourcesClientOperation.Remove_Command_From_Check_Point, MessageBox.YesNoDialogResult.Yes);
            if (result == MessageBox.YesNoDialogResult.Yes)
            {
                // The command reference is captured first. The check point's foreign key is then
                // cleared, and the captured command is passed to the facade for removal.
                var command = CheckPointTypeObjectB.Value.Command;
                CheckPointTypeObjectB.Value.CommandFk = null;
                DataFacade.RemoveCommand(command);
            }
        }

        private bool RemoveNjCommandFromCheckPointCanExecute()
        {
            if (CheckPointTypeObjectB.Value == null)
            {
                return false;
            }
            return CheckPointTypeObjectB.Value.Command != null;
        }

        public void AddNewCheckPointExecute(Cyvevia.Bureau.Data.Entities.Impl.OperationType parentOperationType)
        {
            // The new-check-point flag and parent are stored on this instance and then fed into
            // the regular edit path. IsNewCheckpoint is not reset afterwards, so later edits
            // through EditCheckPointTypeCommand also pass true.
            IsNewCheckpoint = true;
            ParentOperationType = parentOperationType;
            EditCheckPointExecute();
        }
    }
}
