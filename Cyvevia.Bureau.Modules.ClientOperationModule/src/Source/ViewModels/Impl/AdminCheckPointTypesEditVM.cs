/*
 * Assigning OriginalCheckPointTypeObjectB starts the dialog. Its After hook makes a fresh entity
 * copy for editing and fills the event combo from the data facade. It also refreshes the
 * remove-button state, event visibility and command tooltip. Before OK, the opener must set
 * IsNewCheckPoint. It must also set ParentOperationType wherever the original has no
 * OperationType, or the new-type branch has no collection to add to. okPressed decides whether
 * closing raises CancelEvent. Removing the whole check point only raises RemoveCheckPointEvent;
 * the listener does the removal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientOperationModule.Properties;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.Views;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Services.Impl;
using MessageBox = Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Impl
{
    /// <summary>
    /// The check-point type dialog. Edits go to a copy (EditCheckPointTypeObjectB); OK checks the
    /// name, copies the edits to the original, adds a new type to its operation type and the
    /// context, and raises AddNewCheckPointToList (new) and then OkClickedEvent. Cancel and
    /// closing without OK raise CancelEvent.
    /// </summary>
    public class AdminCheckPointTypesEditVM : ViewModelBase, IAdminCheckPointTypesEditVM
    {
        private readonly ISetupConfigurator configurator;
        private readonly GetCommandTypeDisplayNameService getCommandTypeDisplayNameService;
        private ObservableCollection<CheckPointEventWithNull> checkPointEventList = new ObservableCollection<CheckPointEventWithNull>();
        /// <summary>
        /// Set by OK and by a confirmed remove; PerformWhenClose raises CancelEvent only while this
        /// is false, so those two exits are not treated as cancel.
        /// </summary>
        private bool okPressed;
        private IOperationDataFacade dataFacade;

        public AdminCheckPointTypesEditVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            getCommandTypeDisplayNameService = configurator.Resolve<GetCommandTypeDisplayNameService>();
            OkCommand = configurator.CreateCommand(OKCommandExecute, OkCommandCanExecute);
            CancelCommand = configurator.CreateCommand(CancelCommandExecute);
            RemoveCheckPointCommand = configurator.CreateCommand(RemoveCheckPointExecute, RemoveCheckPointCanExecute);
            RemoveNjCommandFromCheckPoint = configurator.CreateCommand(RemoveNjCommandFromCheckPointExecute, RemoveNjCommandFromCheckPointCanExecute);
            SelectNjCommand = configurator.CreateCommand(SelectNjCommandExecute);
            CheckPointTypeTextB = configurator.Create<string>();
            CommandTypeTooltipTextB = configurator.Create<string>();
            IsRemoveBtnVisibleB = configurator.Create<bool>(true);
            IsEventVisibleB = configurator.Create<bool>();
            RekoVisibilityB = configurator.Create<bool>(true);
            EditCheckPointTypeObjectB = configurator.Create<CheckPointType>();
            OriginalCheckPointTypeObjectB = configurator.Create<CheckPointType>();
            // Every assignment of the original runs AfterSetCheckPointTypeObject, which replaces
            // the edit copy, so edits made so far are dropped if the original is set again.
            OriginalCheckPointTypeObjectB.After = x => AfterSetCheckPointTypeObject();
            PerformOnClose = PerformWhenClose;
            // Stays false unless OK gets past the name check, which sets it to true.
            ReturnedOnClose = false;
        }

        public event EventHandler<EventArgs> RemoveCheckPointEvent;
        public event EventHandler<EventArgs> ScrollCheckPointIntoView;
        public event EventHandler<EventArgs> AddNewCheckPointToList;
        public event EventHandler<EventArgs> OkClickedEvent;
        public event EventHandler<EventArgs> CancelEvent;
        public event EventHandler CloseRequest;

        public ICommand OkCommand { get; set; }
        public ICommand CancelCommand { get; set; }
        public ICommand RemoveCheckPointCommand { get; set; }
        public ICommand RemoveNjCommandFromCheckPoint { get; set; }
        public ICommand SelectNjCommand { get; set; }
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }
        public bool IsNewCheckPoint { get; set; }
        public OperationType ParentOperationType { get; set; }

        public IOperationDataFacade DataFacade
        {
            // Resolved from the configurator on first use when the opener has set none; a facade
            // assigned later replaces it.
            get { return dataFacade ?? (dataFacade = configurator.Resolve<IOperationDataFacade>()); }
            set { dataFacade = value; }
        }

        public IBoundProperty<string> CheckPointTypeTextB { get; set; }
        public IBoundProperty<string> CommandTypeTooltipTextB { get; set; }
        public IBoundProperty<CheckPointType> OriginalCheckPointTypeObjectB { get; set; }
        public IBoundProperty<CheckPointType> EditCheckPointTypeObjectB { get; set; }
        public IBoundProperty<bool> IsRemoveBtnVisibleB { get; set; }
        public IBoundProperty<bool> IsEventVisibleB { get; set; }
        public IBoundProperty<bool> RekoVisibilityB { get; set; }

        /// <summary>The events to connect the check point to, "none" (null) first.</summary>
        public ObservableCollection<CheckPointEventWithNull> CheckPointEventList => checkPointEventList;

        private void AfterSetCheckPointTypeObject()
        {
            // The copy is a separate factory-made entity, so edits and Cancel leave the original
            // untouched until OK copies back. Command and OperationType references are shared, not
            // cloned.
            var edit = configurator.Resolve<IEntityFactory>().Create<CheckPointType>();
            CopyToCheckPointTypeObject(OriginalCheckPointTypeObjectB.Value, edit);
            EditCheckPointTypeObjectB.Value = edit;
            // Holds the name as it was when the original was set; later edits to the copy do not
            // update it.
            CheckPointTypeTextB.Value = edit.Name;
            SetRemoveButton();
            FillComboWithCheckPointEvents();
            SetEventVisibility();
            RefreshCommandDisplayText();
        }

        /// <summary>
        /// Id and IsDeleted are not copied, so the original keeps its identity when edits are
        /// copied back. A new CheckPointType field must be added here, or OK silently drops it.
        /// </summary>
        private static void CopyToCheckPointTypeObject(CheckPointType from, CheckPointType to)
        {
            to.Name = from.Name;
            to.Description = from.Description;
            to.IsActive = from.IsActive;
            to.IsDeliverance = from.IsDeliverance;
            to.IsReko = from.IsReko;
            to.IsToDo = from.IsToDo;
            to.CheckPointEventFk = from.CheckPointEventFk;
            to.CheckPointEvent = from.CheckPointEvent;
            to.Command = from.Command;
            to.CommandFk = from.CommandFk;
            to.OperationType = from.OperationType;
            to.OperationTypeFk = from.OperationTypeFk;
            to.IsSystemDefined = from.IsSystemDefined;
            to.CanUserChangeCommand = from.CanUserChangeCommand;
            to.Order = from.Order;
        }

        private void FillComboWithCheckPointEvents()
        {
            checkPointEventList.Clear();
            checkPointEventList.Add(new CheckPointEventWithNull(null, string.Empty));
            foreach (var checkPointEvent in DataFacade.GetCheckPointEvents())
            {
                checkPointEventList.Add(new CheckPointEventWithNull(checkPointEvent.Id, checkPointEvent.Name));
            }
        }

        /// <summary>The event combo is shown only where there are events to choose.</summary>
        private void SetEventVisibility()
        {
            // A count of 1 is only the "none" entry added first, so 2 or more means the facade
            // returned at least one event.
            IsEventVisibleB.Value = checkPointEventList.Count > 1;
        }

        private void SetRemoveButton()
        {
            // Shown when there is no original or it is user-defined, so system-defined check
            // points cannot be removed here; RemoveCheckPointCanExecute reads this same value.
            IsRemoveBtnVisibleB.Value = OriginalCheckPointTypeObjectB.Value == null || !OriginalCheckPointTypeObjectB.Value.IsSystemDefined;
        }

        private void RefreshCommandDisplayText()
        {
            // Read from the edit copy, so a command chosen or removed but not yet confirmed by OK
            // already shows.
            CommandTypeTooltipTextB.Value = getCommandTypeDisplayNameService.GetDisplayNameWithParameterName(EditCheckPointTypeObjectB.Value);
        }

        private void SelectNjCommandExecute()
        {
            var selectorVm = configurator.Resolve<INjCommandSelectorViewModel>();
            selectorVm.NjCommandTypeList = new ObservableCollection<CommandType>(DataFacade.GetCommandTypes());
            // The selector gets the edit copy, not the original, so a chosen command stays pending
            // until OK; the text is refreshed after ShowDialog returns, whatever the outcome.
            selectorVm.CheckPointTypeObject = EditCheckPointTypeObjectB.Value;
            DialogProvider.ShowDialogDefault.ShowDialog<NjCommandSelectorView>(selectorVm, new DialogProvider.DialogOptions
            {
                DialogTitle = ResourcesClientOperation.Choose_Command,
                AllowResize = true,
                DialogSize = new Size(700, 370)
            });
            RefreshCommandDisplayText();
        }

        private bool OkCommandCanExecute()
        {
            // OK is disabled while the copy's name is empty or whitespace.
            return EditCheckPointTypeObjectB.Value != null && !string.IsNullOrWhiteSpace(EditCheckPointTypeObjectB.Value.Name);
        }

        /// <summary>Another listed (not deleted) check-point type of the operation type may not have the name.</summary>
        private bool IsCheckpointTypeNameUnique()
        {
            // ParentOperationType is preferred; an existing check point falls back to the
            // original's own OperationType.
            var operationType = ParentOperationType ?? OriginalCheckPointTypeObjectB.Value.OperationType;
            var name = EditCheckPointTypeObjectB.Value.Name.Trim();
            // The original itself is excluded, so keeping an unchanged name is no clash. Names
            // compare trimmed and case-insensitive, so " Review" clashes with "review". With no
            // operation type at all, any name counts as unique.
            return operationType == null || !operationType.CheckPointTypes.Any(x => x != OriginalCheckPointTypeObjectB.Value && !x.IsDeleted &&
                                                                                   string.Equals(x.Name?.Trim(), name, StringComparison.CurrentCultureIgnoreCase));
        }

        private void OKCommandExecute()
        {
            if (!IsCheckpointTypeNameUnique())
            {
                MessageBox.Ok.Show(string.Format(ResourcesClientOperation.Checkpoint_Type_Name_Already_Exists, EditCheckPointTypeObjectB.Value.Name),
                    ResourcesClientOperation.Error, DialogServiceIconEnum.Warning);
                return;
            }

            var original = OriginalCheckPointTypeObjectB.Value;
            // Captured before the copy-back overwrites original.Command. Only a command that the
            // original had and the copy dropped is removed; a command replaced by another is not
            // removed here.
            var removedCommand = original.Command != null && EditCheckPointTypeObjectB.Value.Command == null ? original.Command : null;
            CopyToCheckPointTypeObject(EditCheckPointTypeObjectB.Value, original);
            if (removedCommand != null)
            {
                DataFacade.RemoveCommand(removedCommand);
            }

            okPressed = true;
            ReturnedOnClose = true;

            if (IsNewCheckPoint)
            {
                var operationType = ParentOperationType ?? original.OperationType;
                // Contains guards against adding the original twice when the caller has already
                // put it in the collection.
                if (!operationType.CheckPointTypes.Contains(original))
                {
                    operationType.CheckPointTypes.Add(original);
                }
                DataFacade.AddCheckPointType(original);
                AddNewCheckPointToList?.Invoke(this, EventArgs.Empty);
            }

            // For a new check point this comes after it is listed, so the listener saves it.
            OkClickedEvent?.Invoke(this, EventArgs.Empty);

            // Raised after OkClickedEvent, so listeners can bring the saved or newly listed row
            // into view.
            ScrollCheckPointIntoView?.Invoke(this, EventArgs.Empty);
            CloseMe();
        }

        private void CancelCommandExecute()
        {
            CloseMe();
        }

        private bool RemoveCheckPointCanExecute()
        {
            // A new check point exists nowhere yet, so there is nothing to remove.
            return !IsNewCheckPoint && IsRemoveBtnVisibleB.Value;
        }

        private void RemoveCheckPointExecute()
        {
            // Yes is the preselected answer here.
            var answer = MessageBox.YesNo.Show(string.Format(ResourcesClientOperation.Do_You_want_To_Remove_The_Check_Point, OriginalCheckPointTypeObjectB.Value.Name),
                ResourcesClientOperation.Remove_Check_Point, MessageBox.YesNoDialogResult.Yes);
            if (answer == MessageBox.YesNoDialogResult.Yes)
            {
                // Set before closing so the close that follows does not also raise CancelEvent.
                okPressed = true;
                RemoveCheckPointEvent?.Invoke(this, EventArgs.Empty);
                CloseMe();
            }
        }

        private bool RemoveNjCommandFromCheckPointCanExecute()
        {
            return EditCheckPointTypeObjectB.Value?.Command != null;
        }

        /// <summary>Takes the command off the copy; OK then deletes it.</summary>
        private void RemoveNjCommandFromCheckPointExecute()
        {
            var edit = EditCheckPointTypeObjectB.Value;
            // Command is non-null here because the command's CanExecute requires it; the
            // CommandType name may still be null.
            var answer = MessageBox.YesNo.Show(string.Format(ResourcesClientOperation.Want_To_Delete_The_Command_From_Check_Point, edit.Command.CommandType?.Name, edit.Name),
                ResourcesClientOperation.Remove_Command_From_Check_Point, MessageBox.YesNoDialogResult.Yes);
            if (answer == MessageBox.YesNoDialogResult.Yes)
            {
                // Both the reference and the key are cleared on the copy only; OK later sees the
                // original still holding the command and removes it through the facade.
                edit.Command = null;
                edit.CommandFk = null;
                RefreshCommandDisplayText();
            }
        }

        private void PerformWhenClose()
        {
            if (!okPressed)
            {
                CancelEvent?.Invoke(this, EventArgs.Empty);
            }
        }

        private void CloseMe()
        {
            // Without a listener, PerformWhenClose is called here so CancelEvent handling still
            // happens; with one, it is left to the PerformOnClose delegate.
            if (CloseRequest != null)
            {
                CloseRequest(this, EventArgs.Empty);
            }
            else
            {
                PerformWhenClose();
            }
        }

        /// <summary>A choice of the event combo; Id null is "no event".</summary>
        public class CheckPointEventWithNull
        {
            private readonly int? id;
            private readonly string name;

            public CheckPointEventWithNull(int? id, string name)
            {
                this.id = id;
                this.name = name;
            }

            public int? Id => id;

            public string Name => name;
        }
    }
}
