/*
 * Backs an administration screen for operation types and their checkpoint types. Types are loaded
 * through an IOperationDataFacade, and the selected type's flags are mirrored into bound
 * properties whose Before and After hooks check edits and write them back onto the entity. Saving
 * is routed through Save, which picks one branch from the pending checkpoint flags or from a
 * pending deleted type. Checkpoint types are edited in child view models whose OK, cancel, remove,
 * add and scroll events call back here and set those flags. When UseTimeViewSetting is on, changes
 * to time-tracked types are checked with and pushed to an integration data facade, and large sets
 * of operations and checkpoints are read or written in batches.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;
using Cyvevia.Base.Enums;
using Cyvevia.Base.Modules.AppFramework.Model.Services.GuardedClose;
using Cyvevia.Base.Services;
using Cyvevia.Base.Services.DialogService;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Modules.BureauAdministration;
using Cyvevia.Bureau.Base.Modules.CacheModule.Model;
using Cyvevia.Bureau.Base.Modules.CacheModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.GuidModule.Services;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Data.Services.Documents;
using Cyvevia.Bureau.Integration.Common.Entities;
using Cyvevia.Bureau.Integration.Common.Helpers;
using Cyvevia.Bureau.Integration.Data.DataFacades;
using Cyvevia.Bureau.DragDrop;
using Cyvevia.Bureau.Modules.ClientOperationModule.Properties;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.Views;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Services.Impl;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;
using MessageBox = Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;
using Enums = Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Impl
{
    /// <summary>
    /// Besides the screen interface it handles drag-and-drop reordering, a guarded close and tab
    /// refresh. It holds one DataFacade context at a time, and ResetContext replaces that context
    /// after a save or a confirmed cancel.
    /// </summary>
    public class AdminOperationTypesViewModel : ViewModelBase, IAdminOperationTypesViewModel, IDropTarget, IGuardedClose, ITabRefreshContent
    {
        private readonly IAdminAssignmentsTypesViewModel adminAssignmentsViewModel;
        private readonly ISetupConfigurator configurator;
        private readonly GetCommandTypeDisplayNameService getCommandTypeDisplayNameService;
        private readonly IEntityGuidService entityGuidService;
        private readonly IIntegrationDataFacade integrationDataFacade;
        private readonly ILoadEntityService loadEntityService;
        /// <summary>
        /// Set by DeleteOperationExecute once a type is marked deleted. While it is non-null, the
        /// operation-type branch of Save runs DeleteOperationType instead of
        /// AddChangeOperationType; ResetContext clears it.
        /// </summary>
        private OperationType deletedOperationType;

        private readonly IDocumentFolderFacade documentFolderFacade;
        private readonly IAppServices appServices;
        /// <summary>
        /// Backing value for OperationPeriodTypeFk; the property setter keeps it in step with the
        /// selected type's OperationPeriodTypeFk.
        /// </summary>
        private int operationPeriodTypeFk;
        /// <summary>
        /// True only while RefreshAfterSetSelectedOperationtype copies the selected type into the
        /// bound flags. The Before hooks, the period setter and the to-do After hook test it, so
        /// loading a type runs no client-instance checks, shows no messages and changes no
        /// assignment.
        /// </summary>
        private bool isSettingOperationType;
        /// <summary>
        /// Resolved lazily by the DataFacade getter. ResetContext disposes it and puts a fresh one
        /// in its place, and child checkpoint view models receive whichever instance is current
        /// when they are built.
        /// </summary>
        private IOperationDataFacade dataFacade;
        /// <summary>
        /// Together with isDeleteCheckPointType and isNewCheckPointType this chooses the branch of
        /// Save: a new or deleted checkpoint type comes first, then an edit. DeleteOrAddCheckpoint
        /// and CancelExecute clear them.
        /// </summary>
        private bool isEditCheckPointType;
        private bool isDeleteCheckPointType;
        /// <summary>
        /// Checkpoint type chosen for removal by the remove handler; DeleteOrAddCheckpoint uses it
        /// and then clears it.
        /// </summary>
        private CheckPointType checkPointTypeToDelete;
        /// <summary>
        /// True while Save runs; the CanExecute methods read it to decide whether commands are
        /// available during a save.
        /// </summary>
        private bool isSaving;
        private bool isNewCheckPointType;
        /// <summary>
        /// Checkpoint type added through a child view model. DeleteOrAddCheckpoint reads its Id and
        /// OperationTypeFk after DataFacade.Save has stored it.
        /// </summary>
        private CheckPointType newCheckPointTypeObject;

        public AdminOperationTypesViewModel(ISetupConfigurator configurator, IAppServices appServices)
        {
            // Uses the constructor parameter here, because the configurator field that the lazy
            // DataFacade getter depends on is only assigned further down.
            DataFacade = configurator.Resolve<IOperationDataFacade>();
            this.appServices = appServices;
            IsShowControlPoints = BureauAdministrationVersionSettings.ShowCheckPoints;
            CanAddNewOperation = BureauAdministrationVersionSettings.ShowAddNewOperation;
            IsEnableOperationTypeIsCalenderPeriodicB = configurator.Create<bool>(BureauAdministrationVersionSettings.EnableSetCanlendarPeriodic);
            // Starts from the general setting; UpdateIfIsPrepareForTimeViewSync at the end of the
            // constructor may replace the value.
            UseTimeViewSetting = configurator.Create<bool>(BureauGeneralVersionSettings.UseTimeView);
            documentFolderFacade = configurator.Resolve<IDocumentFolderFacade>();
            OperationTypeIsToDoVisibleB = configurator.Create<Visibility>();
            OperationTypeIsSingularBVisibleB = configurator.Create<Visibility>();
            ShowCustomOperationVisibleB = configurator.Create<Visibility>();
            ShowAddNewOperationTypeVisibleB = configurator.Create<Visibility>();
            ShowSelectNjCommandVisibleB = configurator.Create<Visibility>();
            ShowRemoveNjCommandVisibleB = configurator.Create<Visibility>();
            OperationTypeIsToDoVisibleB.Value = BureauAdministrationVersionSettings.ShowSetToDo ? Visibility.Visible : Visibility.Collapsed;
            OperationTypeIsSingularBVisibleB.Value = BureauAdministrationVersionSettings.ShowSetSingular ? Visibility.Visible : Visibility.Collapsed;
            ShowCustomOperationVisibleB.Value = BureauAdministrationVersionSettings.ShowOwnOperations ? Visibility.Visible : Visibility.Collapsed;
            this.configurator = configurator;
            adminAssignmentsViewModel = configurator.Resolve<IAdminAssignmentsTypesViewModel>();
            getCommandTypeDisplayNameService = configurator.Resolve<GetCommandTypeDisplayNameService>();
            // These commands are created in every configuration. The commands created
            // conditionally below stay null when their version setting is off.
            SaveCommand = configurator.CreateCommand(SaveExecute, SaveCanExecute);
            CancelCommand = configurator.CreateCommand(CancelExecute, CancelCanExecute);
            DeleteOperation = configurator.CreateCommand<object>(DeleteOperationExecute);
            SelectionChangedCommand = configurator.CreateCommand(SelectionChangedExecute);
            NewCheckPointType = configurator.CreateCommand(NewCheckPointTypeExecute, NewCheckPointTypeCanExecute);
            CopyOperationType = configurator.CreateCommand(CopyOperationTypeExecute, CanCopyOperationTypeExecute);

            if (CanAddNewOperation)
            {
                AddNewAssignment = configurator.CreateCommand(AddNewAssignmentExecute);
            }

            // When the version setting hides adding types, NewOperationType stays null and its
            // button is collapsed.
            if (BureauAdministrationVersionSettings.ShowAddNewOperationType)
            {
                NewOperationType = configurator.CreateCommand(NewOperationTypeExecute, NewOperationTypeCanExecute);
                ShowAddNewOperationTypeVisibleB.Value = Visibility.Visible;
            }
            else
            {
                ShowAddNewOperationTypeVisibleB.Value = Visibility.Collapsed;
            }

            // Both Nj command commands exist only when changing operation commands is enabled;
            // RefreshAfterSetSelectedOperationtype also collapses their buttons when it is not.
            if (BureauAdministrationVersionSettings.EnableChangeOperationCommand)
            {
                SelectNjCommand = configurator.CreateCommand(SelectNjCommandExecute, CanSelectNjCommandExecute);
                RemoveNjCommandFromOperationType = configurator.CreateCommand(RemoveNjCommandFromCheckPointExecute, RemoveNjCommandFromCheckPointCanExecute);
            }

            // These bound properties must exist before SetAvailableOperationTypes runs near the
            // end, because selecting the first type fills them through
            // RefreshAfterSetSelectedOperationtype.
            FiscalYearsB = configurator.Create<ICollection<FiscalYear>>();
            AvailableOperationTypesB = configurator.Create<ObservableCollection<OperationType>>();
            SelectedOperationTypeIsTimeTrackableB = configurator.Create<bool>();
            IsEnabledChangePeriodB = configurator.Create<bool>();
            NoClientHasInstancesOfThisTypeB = configurator.Create<bool>();
            // Starts true and is recomputed by AllowedToChangePeriodType whenever a type is loaded
            // or a guarded edit is checked.
            NoClientHasInstancesOfThisTypeB.Value = true;
            CommandTypeTextB = configurator.Create<string>();
            CommandTypeTooltipTextB = configurator.Create<string>();
            ShowActiveB = configurator.Create<bool>();
            // Toggling either filter rebuilds the shown list and selects its first type.
            ShowActiveB.After = x => AfterSetShowActive();
            NavigationIsAllowedB = configurator.Create<bool>();
            // Navigation and type editing start out allowed. Pending edits, reorders and
            // checkpoint actions turn them off, and Save, a confirmed cancel or ResetContext turn
            // them back on.
            NavigationIsAllowedB.Value = true;
            IsAllowToEditOperationTypeB = configurator.Create<bool>();
            IsAllowToEditOperationTypeB.Value = true;
            ShowCustomOperationsB = configurator.Create<bool>();
            ShowCustomOperationsB.After = x => AfterSetShowCustomOperations();

            // The checkpoint list and its selection are created only when checkpoints are shown.
            // CreateCheckPointList tests the same ShowCheckPoints setting before touching the
            // list.
            if (IsShowControlPoints)
            {
                AdminCheckPointTypesViewModelListB = configurator.Create<ObservableCollection<IAdminCheckPointTypesViewModel>>();
                AdminCheckPointTypesViewModelListB.Value = new ObservableCollection<IAdminCheckPointTypesViewModel>();
                SelectedCheckPointVMB = configurator.Create<IAdminCheckPointTypesViewModel>();
            }

            AvailableOperationAssignmentTypesCICVMB = configurator.Create<ICachedItemsControlVM>();
            AvailableOperationAssignmentTypesCICVMB.Value = configurator.Resolve<ICachedItemsControlVM>();
            // The assignment picker reports user choices through SelectedIdChanged, which writes
            // the chosen id onto the selected type.
            AvailableOperationAssignmentTypesCICVMB.Value.Initialize<IOperationAssignmentTypeCache>(ResourcesClientOperation.No_Assignment);
            AvailableOperationAssignmentTypesCICVMB.Value.SelectedIdChanged += AvailableOperationAssignmentTypesCICVM_SelectedIdChanged;

            SelectedOperationTypeB = configurator.Create<OperationType>();
            SelectedOperationTypeB.Before = BeforeSetSelectedOperationType;

            SelectedOperationTypeIsSingularB = configurator.Create<bool>();
            // Changing the singular or calendar-periodic flag first runs a Before check against
            // existing client instances; the After hook then writes the value onto the entity.
            SelectedOperationTypeIsSingularB.Before = BeforeSetSelectedOperationTypeIsSingularB;
            SelectedOperationTypeIsSingularB.After = x => AfterSetSelectedOperationTypeIsSingularB();

            SelectedOperationTypeIsCalenderPeriodicB = configurator.Create<bool>();
            SelectedOperationTypeIsCalenderPeriodicB.Before = BeforeSetSelectedOperationTypeIsCalenderPeriodicB;
            SelectedOperationTypeIsCalenderPeriodicB.After = x => AfterSetSelectedOperationTypeIsCalenderPeriodicB();

            SelectedOperationTypeIsToDoB = configurator.Create<bool>();
            SelectedOperationTypeIsToDoB.After = x => AfterSetSelectedOperationTypeIsToDoB();

            SelectedOperationTypeIsTimeRegisteredB = configurator.Create<bool>();
            SelectedOperationTypeIsTimeRegisteredB.After = x => AfterSetSelectedOperationTypeIsTimeRegisteredB();

            SelectedOperationTypeIsTimeviewNameWithDatesB = configurator.Create<bool>();
            // Writes the flag straight onto the selected type; no Before check guards this one.
            SelectedOperationTypeIsTimeviewNameWithDatesB.After = oldValue =>
            {
                  SelectedOperationTypeB.Value.IsTimeviewNameWithDates = SelectedOperationTypeIsTimeviewNameWithDatesB.Value;
            };

            // Loads the list and selects its first type, which fills the bound flags. The services
            // resolved after this line are used only by command and save paths, and none of those
            // run while loading.
            SetAvailableOperationTypes();
            entityGuidService = configurator.Resolve<IEntityGuidService>();
            integrationDataFacade = configurator.Resolve<IIntegrationDataFacade>();
            loadEntityService = configurator.Resolve<ILoadEntityService>();
            // Registers with the container's guarded-close handling; Close decides whether closing
            // goes ahead.
            this.RegisterForGuardOnClose(configurator.Container);
            OperationTypeActiveCommand = configurator.CreateCommand(OperationTypeActive);
            OperationTypeTimeRegisteredCommand = configurator.CreateCommand(OperationTypeTimeTracked);
            // Runs last so the time-view flag can replace the value set above.
            UpdateIfIsPrepareForTimeViewSync();
        }

        /// <summary>
        /// A type counts as time-trackable only when it is active and singular and its period is
        /// none of Monthly, Quarterly or PeriodOrFiscalYear; an active, singular, monthly type
        /// gives false. Callers rerun this after changes to IsActive, IsSingular or the period.
        /// </summary>
        private void RefreshOperationTypeIsTimeTrackable()
        {
            SelectedOperationTypeIsTimeTrackableB.Value = SelectedOperationTypeB.Value.IsActive &&
                                                          SelectedOperationTypeB.Value.IsSingular &&
                                                          SelectedOperationTypeB.Value.OperationPeriodTypeFk != (int)Enums.OperationPeriodType.Monthly &&
                                                          SelectedOperationTypeB.Value.OperationPeriodTypeFk != (int)Enums.OperationPeriodType.Quarterly &&
                                                          SelectedOperationTypeB.Value.OperationPeriodTypeFk != (int)Enums.OperationPeriodType.PeriodOrFiscalYear;
        }

        /// <summary>
        /// Treats the current IsActive as the user's new value and, when the change is refused,
        /// negates IsActive to restore it. With UseTimeViewSetting on, the integration facade
        /// compares the stored type with the edited one. Without it, the change is kept only while
        /// the time-registered flag is off.
        /// </summary>
        private void OperationTypeActive()
        {
            bool canActive;

            if (UseTimeViewSetting.Value)
            {
                List<IntegrationCheckingEntity> checkError = new List<IntegrationCheckingEntity>();
                OperationType initialOperationType = loadEntityService.LoadOperationTypeForIntegration(SelectedOperationTypeB.Value.Id);
                canActive = integrationDataFacade.CanCreateOrUpdateOperationType(initialOperationType, SelectedOperationTypeB.Value, out checkError);

                if (checkError.Any())
                {
                    // Both must hold: the dialog answer cannot override a refusal from the facade,
                    // and a Yes is still needed when the facade only reports questions.
                    canActive = ResultMessageHelper.ShowErrorOrQuestionMessage(checkError, !canActive) && canActive;
                }
            }
            else
            {
                canActive = !SelectedOperationTypeIsTimeRegisteredB.Value;

                if (!canActive)
                {
                    MessageBox.Ok.Show(
                        ResourcesClientOperation.Can_Not_Inactivate_TimeTracked_OperationType,
                        ResourcesClientOperation.Change_To_Inactive_Operation_Type,
                        DialogServiceIconEnum.Warning);
                }
            }

            if (!canActive)
            {
                SelectedOperationTypeB.Value.IsActive = !SelectedOperationTypeB.Value.IsActive;
            }

            // Navigation is allowed again only if the context has no pending changes after this
            // toggle or its revert.
            NavigationIsAllowedB.Value = !DataFacade.Context.HasChanges();
            RefreshOperationTypeIsTimeTrackable();
        }

        /// <summary>
        /// Follows the same pattern for the time-tracked flag. The integration facade decides, its
        /// messages go through a dialog, and a refusal or a negative answer negates the bound flag
        /// again. The flag's After hook then writes the restored value onto the entity.
        /// </summary>
        private void OperationTypeTimeTracked()
        {
            bool canToggle = integrationDataFacade.CanChangeTimeTrackedForOperationType(SelectedOperationTypeB.Value, out var checkError);

            bool applyToggle = true;

            if (checkError.Any())
            {
                applyToggle = ResultMessageHelper.ShowErrorOrQuestionMessage(checkError, !canToggle);
            }

            if (!canToggle || !applyToggle)
            {
                SelectedOperationTypeIsTimeRegisteredB.Value = !SelectedOperationTypeIsTimeRegisteredB.Value;
            }
        }

        public bool CanAddNewOperation { get; set; }
        public bool IsShowControlPoints { get; set; }
        public IBoundProperty<bool> IsEnableOperationTypeIsCalenderPeriodicB { get; set; }
        public IBoundProperty<Visibility> OperationTypeIsToDoVisibleB { get; set; }
        public IBoundProperty<Visibility> OperationTypeIsSingularBVisibleB { get; set; }
        public IBoundProperty<Visibility> ShowCustomOperationVisibleB { get; set; }
        public IBoundProperty<Visibility> ShowSelectNjCommandVisibleB { get; set; }
        public IBoundProperty<Visibility> ShowRemoveNjCommandVisibleB { get; set; }
        public IBoundProperty<Visibility> ShowAddNewOperationTypeVisibleB { get; set; }
        public IBoundProperty<bool> NavigationIsAllowedB { get; set; }
        public IBoundProperty<bool> IsAllowToEditOperationTypeB { get; set; }
        public IBoundProperty<string> CommandTypeTextB { get; set; }

        /// <summary>
        /// When the field is null the getter resolves a new facade, so ResetContext can set null
        /// and then assign a fresh instance.
        /// </summary>
        public IOperationDataFacade DataFacade
        {
            get { return dataFacade ?? (dataFacade = configurator.Resolve<IOperationDataFacade>()); }
            set
            {
                dataFacade = value;
            }
        }

        public ICommand SaveCommand { get; set; }
        public ICommand CancelCommand { get; set; }
        public ICommand DeleteOperation { get; set; }
        public ICommand SelectionChangedCommand { get; set; }
        public ICommand NewOperationType { get; set; }
        public ICommand NewCheckPointType { get; set; }
        public ICommand CopyOperationType { get; set; }
        public ICommand AddNewAssignment { get; set; }
        public ICommand SelectNjCommand { get; set; }
        public ICommand RemoveNjCommandFromOperationType { get; set; }
        public ICommand OperationTypeActiveCommand { get; set; }
        public ICommand OperationTypeTimeRegisteredCommand { get; set; }

        public IBoundProperty<ICachedItemsControlVM> AvailableOperationAssignmentTypesCICVMB { get; set; }

        public IBoundProperty<ICollection<FiscalYear>> FiscalYearsB { get; set; }
        public IBoundProperty<ObservableCollection<OperationType>> AvailableOperationTypesB { get; set; }
        public IBoundProperty<OperationType> SelectedOperationTypeB { get; set; }
        public IBoundProperty<bool> IsEnabledChangePeriodB { get; set; }
        public IBoundProperty<bool> NoClientHasInstancesOfThisTypeB { get; set; }

        public IBoundProperty<bool> SelectedOperationTypeIsSingularB { get; set; }
        public IBoundProperty<bool> SelectedOperationTypeIsCalenderPeriodicB { get; set; }
        public IBoundProperty<bool> SelectedOperationTypeIsToDoB { get; set; }
        public IBoundProperty<bool> SelectedOperationTypeIsTimeRegisteredB { get; set; }
        public IBoundProperty<bool> SelectedOperationTypeIsTimeviewNameWithDatesB { get; set; }
        public IBoundProperty<bool> ShowActiveB { get; set; }
        public IBoundProperty<bool> ShowCustomOperationsB { get; set; }
        public IBoundProperty<bool> UseTimeViewSetting { get; set; }
        public IBoundProperty<bool> SelectedOperationTypeIsTimeTrackableB { get; set; }
        public IBoundProperty<string> CommandTypeTooltipTextB { get; set; }

        public IBoundProperty<ObservableCollection<IAdminCheckPointTypesViewModel>> AdminCheckPointTypesViewModelListB { get; set; }
        public IBoundProperty<IAdminCheckPointTypesViewModel> SelectedCheckPointVMB { get; set; }

        /// <summary>
        /// Operation types can be dropped onto one another only while neither the active nor the
        /// custom filter is on, because Drop renumbers Order over the shown list alone, and hidden
        /// types would keep orders that could collide with the new ones. Checkpoint view models can
        /// be reordered among themselves with any filter. Other combinations leave the drop effects
        /// as they are.
        /// </summary>
        public void DragOver(DropInfo dropInfo)
        {
            if (dropInfo.Data is OperationType && dropInfo.TargetItem is OperationType && !ShowActiveB.Value && !ShowCustomOperationsB.Value)
            {
                dropInfo.DropTargetAdorner = DropTargetAdorners.Highlight;
                dropInfo.Effects = DragDropEffects.Move;
            }

            if (dropInfo.Data is IAdminCheckPointTypesViewModel && dropInfo.TargetItem is IAdminCheckPointTypesViewModel)
            {
                dropInfo.DropTargetAdorner = DropTargetAdorners.Highlight;
                dropInfo.Effects = DragDropEffects.Move;
            }
        }

        public void Drop(DropInfo dropInfo)
        {
            var targetItem = dropInfo.TargetItem as OperationType;
            var sourceItem = dropInfo.Data as OperationType;

            if (targetItem != null && sourceItem != null)
            {
                // Numbers every type except the dragged one from 1 upward and leaves one slot free
                // just before the target, which the dragged type then takes. For example, A, B, C,
                // D with D dropped on B gives A=1, D=2, B=3, C=4.
                var newOrderValue = 1;
                int i = 0;

                foreach (var item in AvailableOperationTypesB.Value)
                {
                    if (sourceItem.Id != item.Id)
                    {
                        if (targetItem.Id == item.Id)
                        {
                            i++;
                            newOrderValue = i;
                        }

                        i++;
                        item.Order = i;
                    }
                }

                sourceItem.Order = newOrderValue;
                // A new collection sorted by Order replaces the old one so the view shows the new
                // sequence.
                AvailableOperationTypesB.Value = new ObservableCollection<OperationType>(AvailableOperationTypesB.Value.OrderBy(x => x.Order).ToList());

                // While the reorder is unsaved, editing the type's details is locked.
                if (DataFacade.HasChanges)
                {
                    IsAllowToEditOperationTypeB.Value = false;
                }

                SelectedOperationTypeB.Value = sourceItem;
            }

            var targetCheckPointType = dropInfo.TargetItem as IAdminCheckPointTypesViewModel;
            var checkPointTypeToSet = dropInfo.Data as IAdminCheckPointTypesViewModel;

            if (targetCheckPointType != null && checkPointTypeToSet != null)
            {
                // Dropping onto a checkpoint with the same Order changes nothing, but it still
                // goes through the OK handler, which saves if an edit is pending.
                if (targetCheckPointType.CheckPointTypeObjectB.Value.Order == checkPointTypeToSet.CheckPointTypeObjectB.Value.Order)
                {
                    checkPointVM_OkClickedEvent(this, EventArgs.Empty);
                    return;
                }

                // Raises by one every checkpoint at or after the target order, the dragged one
                // included when it lies there, and then gives the dragged one the target's old
                // order. Orders 1 to 4 with 4 dropped on 2 give old 2 as 3, old 3 as 4 and the
                // dragged one as 2. Dropping 1 on 3 gives 2, 3 (the dragged one), 4 and 5, and
                // leaves 1 unused.
                var targetOrder = targetCheckPointType.CheckPointTypeObjectB.Value.Order;

                foreach (var item in AdminCheckPointTypesViewModelListB.Value)
                {
                    if (item.CheckPointTypeObjectB.Value.Order >= targetOrder)
                    {
                        item.CheckPointTypeObjectB.Value.Order += 1;
                    }
                }

                checkPointTypeToSet.CheckPointTypeObjectB.Value.Order = targetOrder;
                // The list is rebuilt from the entities' new orders. The OK handler then detects
                // the changes and saves them as a checkpoint edit.
                CreateCheckPointList();
                checkPointVM_OkClickedEvent(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Returns true only for a null new type. The other Before hooks in this class return true
        /// in the case where they show a refusal message.
        /// </summary>
        private bool BeforeSetSelectedOperationType(OperationType newOperationType)
        {
            if (newOperationType == null)
            {
                return true;
            }

            return false;
        }

        /// <summary>The bureau's period types, for the period combo.</summary>
        public IEnumerable<OperationPeriodType> OperationPeriodTypes => DataFacade.GetOperationPeriodTypes();

        public int OperationPeriodTypeFk
        {
            get
            {
                return operationPeriodTypeFk;
            }
            set
            {
                int oldValue = operationPeriodTypeFk;

                // Outside a load, a change is refused when clients already have operations of this
                // type: the backing value is restored, the binding is told to reread it, and a
                // message is shown. During RefreshAfterSetSelectedOperationtype the check is
                // skipped, so loading a type does not prompt.
                if (!isSettingOperationType && SelectedOperationTypeB.Value != null)
                {
                    // Despite its name, AllowedToChangePeriodType returns whether clients have
                    // instances, and it refreshes NoClientHasInstancesOfThisTypeB along the way.
                    bool clientHasInstancesOfOperationType = AllowedToChangePeriodType();

                    if (clientHasInstancesOfOperationType)
                    {
                        operationPeriodTypeFk = oldValue;
                        RaisePropertyChanged(() => OperationPeriodTypeFk);
                        MessageBox.Ok.Show(ResourcesClientOperation.Can_Not_Change_The_Period_Of_The_Operation_Type_Clients_Has_This_Operation,
                                           ResourcesClientOperation.Change_Period_On_Operation_Type,
                                           DialogServiceIconEnum.Exclamation);

                        return;
                    }
                }

                // Accepted values are written onto the selected type, and time-trackability is
                // recomputed because it depends on the period.
                operationPeriodTypeFk = value;
                SelectedOperationTypeB.Value.OperationPeriodTypeFk = operationPeriodTypeFk;
                RefreshOperationTypeIsTimeTrackable();
                RaisePropertyChanged(() => OperationPeriodTypeFk);
            }
        }

        /// <summary>
        /// Returns true when clients have instances of the selected type, which callers treat as
        /// the reason to refuse. As a side effect, NoClientHasInstancesOfThisTypeB becomes true
        /// only when period changes are enabled and no instances exist.
        /// </summary>
        private bool AllowedToChangePeriodType()
        {
            bool clientHasInstancesOfOperationType = ClientsHasInstancesOfOperationType(SelectedOperationTypeB.Value);
            NoClientHasInstancesOfThisTypeB.Value = AllowedToChangePeriodType(clientHasInstancesOfOperationType);

            return clientHasInstancesOfOperationType;
        }

        /// <summary>
        /// A disabled period combo or existing instances each give false; both must be clear for
        /// true.
        /// </summary>
        private bool AllowedToChangePeriodType(bool clientHasInstancesOfOperationType)
        {
            if (!IsEnabledChangePeriodB.Value)
            {
                return false;
            }

            if (clientHasInstancesOfOperationType)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Refuses a change to the singular flag when clients have instances, showing a message,
        /// and returns that same result, so true goes with the refusal. While a type is loading, or
        /// with nothing selected, it returns false without querying.
        /// </summary>
        private bool BeforeSetSelectedOperationTypeIsSingularB(bool newIsSingularValue)
        {
            if (!isSettingOperationType && SelectedOperationTypeB.Value != null)
            {
                var clientHasInstancesOfOperationType = AllowedToChangePeriodType();

                if (clientHasInstancesOfOperationType)
                {
                    MessageBox.Ok.Show(
                        ResourcesClientOperation.Can_Not_Change_Only_One_Per_Period_Clients_Has_This_Operation,
                        ResourcesClientOperation.Change_Value_Of_Only_One_Instance_Per_Period,
                        DialogServiceIconEnum.Exclamation);
                }

                return clientHasInstancesOfOperationType;
            }

            return false;
        }

        /// <summary>
        /// Copies the accepted flag onto the entity and recomputes time-trackability, which
        /// requires a singular type.
        /// </summary>
        private void AfterSetSelectedOperationTypeIsSingularB()
        {
            SelectedOperationTypeB.Value.IsSingular = SelectedOperationTypeIsSingularB.Value;

            RefreshOperationTypeIsTimeTrackable();
        }

        /// <summary>
        /// Runs the same instance check as the singular hook, with the calendar-periodic message.
        /// </summary>
        private bool BeforeSetSelectedOperationTypeIsCalenderPeriodicB(bool newIsSingularValue)
        {
            if (!isSettingOperationType && SelectedOperationTypeB.Value != null)
            {
                var clientHasInstancesOfOperationType = AllowedToChangePeriodType();

                if (clientHasInstancesOfOperationType)
                {
                    MessageBox.Ok.Show(ResourcesClientOperation.Can_Not_Change_The_Periodized_Calendar_Year_Clients_Has_Operation,
                                       ResourcesClientOperation.Change_Value_Of_Periodized_On_Calendar_Year,
                                       DialogServiceIconEnum.Exclamation);
                }

                return clientHasInstancesOfOperationType;
            }

            return false;
        }

        private void AfterSetSelectedOperationTypeIsCalenderPeriodicB()
        {
            SelectedOperationTypeB.Value.IsCalenderPeriodic = SelectedOperationTypeIsCalenderPeriodicB.Value;
        }

        /// <summary>
        /// OperationTypeTimeTracked relies on this write-back when it negates the bound flag to
        /// undo a refused change.
        /// </summary>
        private void AfterSetSelectedOperationTypeIsTimeRegisteredB()
        {
            SelectedOperationTypeB.Value.IsTimeTracked = SelectedOperationTypeIsTimeRegisteredB.Value;
        }

        /// <summary>
        /// Maps the to-do checkbox onto the assignment type: checked sets Personell, unchecked sets
        /// null. It is skipped while loading because the checkbox is then derived from the
        /// assignment. Writing back at that point would turn a type whose assignment is something
        /// other than Personell, and so shows unchecked, into one with no assignment.
        /// </summary>
        private void AfterSetSelectedOperationTypeIsToDoB()
        {
            if (isSettingOperationType)
            {
                return;
            }

            if (SelectedOperationTypeIsToDoB.Value)
            {
                SelectedOperationTypeB.Value.OperationAssignmentTypeFk = (int)Enums.OperationAssignmentType.Personell;
            }
            else
            {
                SelectedOperationTypeB.Value.OperationAssignmentTypeFk = null;
            }
        }

        /// <summary>
        /// Copies the selected type into its dependent bound properties while
        /// isSettingOperationType is raised, so the hooks fired by these assignments skip their
        /// checks. IsEnabledChangePeriodB is set before AllowedToChangePeriodType runs because that
        /// method reads it. The Nj command buttons follow the type's CanUserChangeCommand, and the
        /// version setting at the end can hide them regardless.
        /// </summary>
        private void RefreshAfterSetSelectedOperationtype()
        {
            isSettingOperationType = true;
            CreateCheckPointList();
            bool canChangeCombos = CanChangeComboBoxes();

            if (AvailableOperationAssignmentTypesCICVMB.Value != null && SelectedOperationTypeB.Value != null)
            {
                AvailableOperationAssignmentTypesCICVMB.Value.SelectedId = SelectedOperationTypeB.Value.OperationAssignmentTypeFk;
            }

            IsEnabledChangePeriodB.Value = canChangeCombos;

            if (SelectedOperationTypeB.Value != null)
            {
                AllowedToChangePeriodType();
                // Assigning through the property setter keeps the backing field and the entity in
                // step; with the guard raised, no instance check runs.
                OperationPeriodTypeFk = SelectedOperationTypeB.Value.OperationPeriodTypeFk;
                SelectedOperationTypeIsSingularB.Value = SelectedOperationTypeB.Value.IsSingular;
                SelectedOperationTypeIsTimeRegisteredB.Value = SelectedOperationTypeB.Value.IsTimeTracked;
                SelectedOperationTypeIsTimeviewNameWithDatesB.Value = SelectedOperationTypeB.Value.IsTimeviewNameWithDates;
                SelectedOperationTypeIsCalenderPeriodicB.Value = SelectedOperationTypeB.Value.IsCalenderPeriodic;
                SelectedOperationTypeIsToDoB.Value = SelectedOperationTypeB.Value.OperationAssignmentTypeFk == (int)Enums.OperationAssignmentType.Personell;
                if (SelectedOperationTypeB.Value.CanUserChangeCommand)
                {
                    ShowSelectNjCommandVisibleB.Value = Visibility.Visible;
                    ShowRemoveNjCommandVisibleB.Value = Visibility.Visible;
                }
                else
                {
                    ShowSelectNjCommandVisibleB.Value = Visibility.Collapsed;
                    ShowRemoveNjCommandVisibleB.Value = Visibility.Collapsed;
                }

                RefreshCommandDisplayText();
                RefreshOperationTypeIsTimeTrackable();
            }

            if (!BureauAdministrationVersionSettings.EnableChangeOperationCommand)
            {
                ShowSelectNjCommandVisibleB.Value = Visibility.Collapsed;
                ShowRemoveNjCommandVisibleB.Value = Visibility.Collapsed;
            }

            isSettingOperationType = false;
        }

        private bool ClientsHasInstancesOfOperationType(OperationType operationType)
        {
            return DataFacade.HasOperationInstances(operationType.Id);
        }

        /// <summary>
        /// Writes the picked assignment id onto the selected type; an id that is not an int becomes
        /// null.
        /// </summary>
        private void AvailableOperationAssignmentTypesCICVM_SelectedIdChanged(object sender, SelectedIdChangedEventArgs e)
        {
            SelectedOperationTypeB.Value.OperationAssignmentTypeFk = e.Id as int?;
        }

        /// <summary>
        /// Builds the shown list from non-deleted types in Order, narrowed to active types,
        /// non-system-defined types, or both, by the two filters. It then selects the first entry
        /// and refreshes the bound flags. With an empty result the previous selection is left
        /// untouched.
        /// </summary>
        private void SetAvailableOperationTypes()
        {
            IEnumerable<OperationType> operationTypes = DataFacade.GetOperationTypesWithCheckPointTypes();

            if (ShowActiveB.Value && ShowCustomOperationsB.Value)
            {
                AvailableOperationTypesB.Value = new ObservableCollection<OperationType>(operationTypes.Where(x => !x.IsDeleted && !x.IsSystemDefined && x.IsActive).OrderBy(item => item.Order));
            }
            else if (ShowActiveB.Value)
            {
                AvailableOperationTypesB.Value = new ObservableCollection<OperationType>(operationTypes.Where(x => !x.IsDeleted && x.IsActive).OrderBy(item => item.Order));
            }
            else if (ShowCustomOperationsB.Value)
            {
                AvailableOperationTypesB.Value = new ObservableCollection<OperationType>(operationTypes.Where(x => !x.IsDeleted && !x.IsSystemDefined).OrderBy(item => item.Order));
            }
            else
            {
                AvailableOperationTypesB.Value = new ObservableCollection<OperationType>(operationTypes.Where(x => !x.IsDeleted).OrderBy(item => item.Order));
            }

            if (AvailableOperationTypesB.Value.Any())
            {
                SelectedOperationTypeB.Value = AvailableOperationTypesB.Value[0];
                RefreshAfterSetSelectedOperationtype();
            }
        }

        /// <summary>
        /// The period-related combos are editable only for a selected, user-defined type of which
        /// no client has instances.
        /// </summary>
        private bool CanChangeComboBoxes()
        {
            if (SelectedOperationTypeB.Value != null)
            {
                if (SelectedOperationTypeB.Value.IsSystemDefined)
                {
                    return false;
                }

                return !DataFacade.HasOperationInstances(SelectedOperationTypeB.Value.Id);
            }

            return false;
        }

        /// <summary>
        /// Rebuilds the checkpoint view models from the selected type's non-deleted checkpoint
        /// types in Order. Each child gets the current DataFacade, so its edits go into the context
        /// this view model saves. IsInitialized is false while the child's data and handlers are
        /// set, and true once wiring is done.
        /// </summary>
        private void CreateCheckPointList()
        {
            if (SelectedOperationTypeB.Value != null && BureauAdministrationVersionSettings.ShowCheckPoints)
            {
                AdminCheckPointTypesViewModelListB.Value.Clear();

                List<CheckPointType> checkPointTypeList = SelectedOperationTypeB.Value.CheckPointTypes.Where(checkPointType => !checkPointType.IsDeleted).OrderBy(item => item.Order).ToList();

                foreach (var checkPointType in checkPointTypeList)
                {
                    IAdminCheckPointTypesViewModel checkPointTypesViewModel = configurator.Resolve<IAdminCheckPointTypesViewModel>();
                    checkPointTypesViewModel.IsInitialized = false;
                    checkPointTypesViewModel.DataFacade = DataFacade;
                    checkPointTypesViewModel.CheckPointTypeObjectB.Value = checkPointType;
                    checkPointTypesViewModel.RemoveCheckPointEvent += checkPointVM_RemoveCheckPointEvent;
                    checkPointTypesViewModel.OkClickedEvent += checkPointVM_OkClickedEvent;
                    checkPointTypesViewModel.CancelEvent += checkPointVM_CancelEvent;
                    checkPointTypesViewModel.ScrollCheckPointIntoView += checkPointVM_ScrollCheckPointIntoView;
                    checkPointTypesViewModel.IsInitialized = true;
                    AdminCheckPointTypesViewModelListB.Value.Add(checkPointTypesViewModel);
                }
            }
        }

        /// <summary>
        /// Makes the sending child the selected checkpoint; a sender of any other type is ignored.
        /// </summary>
        private void checkPointVM_ScrollCheckPointIntoView(object sender, EventArgs e)
        {
            var senderVM = sender as IAdminCheckPointTypesViewModel;
            if (senderVM != null)
            {
                SelectedCheckPointVMB.Value = senderVM;
            }
        }

        /// <summary>
        /// When no add or delete is pending, DetectChanges runs before HasChanges is read, so edits
        /// to the tracked checkpoint entities are seen. Any change marks a pending edit and locks
        /// type editing. Save then runs for a pending add or edit; a pending delete is saved by the
        /// remove handler instead.
        /// </summary>
        private void checkPointVM_OkClickedEvent(object sender, EventArgs e)
        {
            if (!isNewCheckPointType && !isDeleteCheckPointType)
            {
                isEditCheckPointType = false;
                DataFacade.Context.DetectChanges();

                if (DataFacade.HasChanges)
                {
                    IsAllowToEditOperationTypeB.Value = false;
                    isEditCheckPointType = true;
                }
            }

            if (isNewCheckPointType || isEditCheckPointType)
            {
                Save();
            }
        }

        /// <summary>
        /// System-defined checkpoint types cannot be removed. Otherwise the type is remembered and
        /// its description overwritten with a marker and the current time. The child is unhooked
        /// from its remove, scroll, cancel and OK handlers and taken out of the list, and Save then
        /// takes the delete branch.
        /// </summary>
        private void checkPointVM_RemoveCheckPointEvent(object sender, EventArgs e)
        {
            var iadminCheckPointTypesViewModel = sender as IAdminCheckPointTypesViewModel;
            if (iadminCheckPointTypesViewModel != null)
            {
                if (iadminCheckPointTypesViewModel.CheckPointTypeObjectB.Value.IsSystemDefined)
                {
                    MessageBox.Ok.Show(string.Format(ResourcesClientOperation.Check_Point_Name_Could_Not_Be_Removed_It_Is_System_Defined, iadminCheckPointTypesViewModel.CheckPointTypeObjectB.Value.Name), ResourcesClientOperation.Remove_Check_Point, DialogServiceIconEnum.Stop);
                    return;
                }

                checkPointTypeToDelete = iadminCheckPointTypesViewModel.CheckPointTypeObjectB.Value;
                checkPointTypeToDelete.Description = "To delete" + DateTime.Now;

                foreach (IAdminCheckPointTypesViewModel checkPointViewModel in AdminCheckPointTypesViewModelListB.Value)
                {
                    if (iadminCheckPointTypesViewModel.Equals(checkPointViewModel))
                    {
                        iadminCheckPointTypesViewModel.RemoveCheckPointEvent -= checkPointVM_RemoveCheckPointEvent;
                        iadminCheckPointTypesViewModel.ScrollCheckPointIntoView -= checkPointVM_ScrollCheckPointIntoView;
                        iadminCheckPointTypesViewModel.CancelEvent -= checkPointVM_CancelEvent;
                        iadminCheckPointTypesViewModel.OkClickedEvent -= checkPointVM_OkClickedEvent;
                        AdminCheckPointTypesViewModelListB.Value.Remove(iadminCheckPointTypesViewModel);
                        isDeleteCheckPointType = true;
                        IsAllowToEditOperationTypeB.Value = false;
                        break;
                    }
                }
            }

            if (isDeleteCheckPointType)
            {
                Save();
            }
        }

        /// <summary>
        /// Removes the checkpoint instances by direct SQL in a separate context first, then
        /// detaches and removes the type's command, deletes the type and saves. The command
        /// reference is cleared before RemoveCommand so the type no longer points at the removed
        /// command when it is deleted.
        /// </summary>
        private void DeleteCheckPointsStart(CheckPointType checkPointTypeToDelete)
        {
            DeleteCheckpointsWithSQL(checkPointTypeToDelete);
            DataFacade.Context.DetectChanges();
            var checkPointCommand = checkPointTypeToDelete.Command;

            if (checkPointCommand != null)
            {
                checkPointTypeToDelete.Command = null;
                DataFacade.RemoveCommand(checkPointCommand);
            }

            DataFacade.DeleteCheckPointType(checkPointTypeToDelete);
            DataFacade.Context.DetectChanges();
            DataFacade.Save();
        }

        /// <summary>
        /// Reads the ids of the CheckPoint rows of the type and deletes them in batches of 1000
        /// comma-joined ids. Each batch removes the CoWorker rows referencing them, then their
        /// OperationBase_CheckPoint rows, then the OperationBase rows, so the base rows go last.
        /// For example, 2500 ids run two full batches inside the loop and the remaining 500 after
        /// it; with no ids nothing is executed.
        /// </summary>
        private void DeleteCheckpointsWithSQL(CheckPointType checkPointType)
        {
            int nbr = 0;
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                var checkPointList = context.OperationBases.OfType<CheckPoint>().Where(x => x.CheckPointTypeFk == checkPointType.Id).Select(x => x.Id).ToList();
                StringBuilder stb = new StringBuilder();

                foreach (var checkpointId in checkPointList)
                {
                    if (stb.Length == 0)
                    {
                        stb.Append(checkpointId);
                    }
                    else
                    {
                        stb.Append("," + checkpointId);
                    }

                    nbr++;

                    // nbr counts the ids in the current batch; reaching 1000 flushes the batch and
                    // starts a new one.
                    if (nbr == 1000)
                    {
                        context.ObjectContext.ExecuteStoreCommand(string.Format("Delete from dbo.CoWorker where OperationBaseFk in ({0})", stb));
                        context.ObjectContext.ExecuteStoreCommand(string.Format("Delete from dbo.OperationBase_CheckPoint where id in ({0})", stb));
                        context.ObjectContext.ExecuteStoreCommand(string.Format("Delete from dbo.OperationBase where id in ({0})", stb));
                        nbr = 0;
                        stb.Clear();
                    }
                }

                if (stb.Length > 0)
                {
                    context.ObjectContext.ExecuteStoreCommand(string.Format("Delete from CoWorker where OperationBaseFk in ({0})", stb));
                    context.ObjectContext.ExecuteStoreCommand(string.Format("Delete from dbo.OperationBase_CheckPoint where id in ({0})", stb));
                    context.ObjectContext.ExecuteStoreCommand(string.Format("Delete from dbo.OperationBase where id in ({0})", stb));
                }

                context.SaveChanges();
            }
        }

        /// <summary>
        /// Returns true when a checkpoint of the given type exists whose CheckPointType reference
        /// is loaded; the loop repeats the query's type filter.
        /// </summary>
        private bool PersonHasCheckPointType(CheckPointType checkPointType)
        {
            var checkPointList = DataFacade.GetCheckPointsQueryable().Where(x => x.CheckPointTypeFk == checkPointType.Id).ToList();

            foreach (var checkPoint in checkPointList)
            {
                if (checkPoint.CheckPointType != null && checkPoint.CheckPointTypeFk == checkPointType.Id)
                {
                    return true;
                }
            }

            return false;
        }

        private void AfterSetShowActive()
        {
            SetAvailableOperationTypes();
        }

        private void AfterSetShowCustomOperations()
        {
            SetAvailableOperationTypes();
        }

        private bool CanSelectNjCommandExecute()
        {
            return BureauAdministrationVersionSettings.EnableChangeOperationCommand;
        }

        /// <summary>
        /// Opens a resizable 700 by 370 dialog listing the command types for the selected type, and
        /// refreshes the command text once ShowDialog returns so that a choice made in the dialog
        /// is shown.
        /// </summary>
        private void SelectNjCommandExecute()
        {
            var _ = new NjCommandSelectorView();
            INjCommandSelectorViewModel njCommandSelectorViewModel = this.configurator.Resolve<INjCommandSelectorViewModel>();
            njCommandSelectorViewModel.NjCommandTypeList = new ObservableCollection<CommandType>(DataFacade.GetCommandTypes());
            njCommandSelectorViewModel.OperationTypeObject = SelectedOperationTypeB.Value;

            var dialogOptions = new DialogOptions
            {
                DialogTitle = ResourcesClientOperation.Choose_Command,
                AllowResize = true,
                DialogSize = new Size(700, 370)
            };
            ShowDialogDefault.ShowDialog<NjCommandSelectorView>(njCommandSelectorViewModel, dialogOptions);
            RefreshCommandDisplayText();
        }

        /// <summary>
        /// Text and tooltip come from the display-name service for the selected type; this runs
        /// after a type is loaded and after its command changes.
        /// </summary>
        private void RefreshCommandDisplayText()
        {
            CommandTypeTextB.Value = getCommandTypeDisplayNameService.GetDisplayName(SelectedOperationTypeB.Value);
            CommandTypeTooltipTextB.Value = getCommandTypeDisplayNameService.GetDisplayNameWithParameterName(SelectedOperationTypeB.Value);
        }

        /// <summary>
        /// Swaps the selection for the facade's copy of the type with the same id only when no
        /// changes are pending, so unsaved edits stay on the object being edited. In both cases the
        /// bound flags are refreshed.
        /// </summary>
        private void SelectionChangedExecute()
        {
            if (!DataFacade.HasChanges)
            {
                int idToReload = SelectedOperationTypeB.Value.Id;
                SelectedOperationTypeB.Value = DataFacade.GetOperationTypeById(idToReload);
            }

            RefreshAfterSetSelectedOperationtype();
        }

        /// <summary>
        /// Edits assignment types in a modal dialog that uses a facade of its own, separate from
        /// this screen's DataFacade and disposed when the dialog is done. Afterwards the assignment
        /// picker reloads its items and the selection is announced to the view again.
        /// </summary>
        private void AddNewAssignmentExecute()
        {
            using (IOperationDataFacade operationDataFacade = configurator.Resolve<IOperationDataFacade>())
            {
                adminAssignmentsViewModel.DataFacade = operationDataFacade;
                adminAssignmentsViewModel.RefreshData();

                var dialogOptions = new DialogOptions
                {
                    DialogTitle = ResourcesClientOperation.Administrate_Assignment_Types,
                    AllowResize = true,
                    DialogSize = new Size(300, 370)
                };

                ShowDialogDefault.ShowDialog<AdminAssignmentsView>(adminAssignmentsViewModel, dialogOptions);
            }

            AvailableOperationAssignmentTypesCICVMB.Value.Refresh();
            RaisePropertyChanged(() => SelectedOperationTypeB);
        }

        /// <summary>
        /// Refuses to save when another type already has exactly the same name. This check belongs
        /// to the Save command only; the checkpoint events call Save directly without it.
        /// </summary>
        private void SaveExecute()
        {
            if (!IsOperationTypeNameUnique())
            {
                MessageBox.Ok.Show(string.Format(ResourcesClientOperation.Operation_Type_Name_Already_Exists, SelectedOperationTypeB.Value.Name),
                                   ResourcesClientOperation.Error,
                                   DialogServiceIconEnum.Warning);

                return;
            }

            Save();
        }

        /// <summary>
        /// Chooses one branch from the pending state: a new or deleted checkpoint type, an edited
        /// checkpoint type, or otherwise the operation type itself, which is added or changed, or
        /// deleted when deletedOperationType is set. The branch runs inside a new transaction scope
        /// with a ten-minute timeout. Client operations are pushed to the integration after the
        /// scope completes, and the context is then reset.
        /// </summary>
        private void Save()
        {
            UIHelper.AllowUIToUpdate();
            isSaving = true;

            WaitCursor.Use(() =>
            {
                List<Operation[]> createOrUpdateClientOperations = null;

                var stopwatch = Stopwatch.StartNew();

                using (var scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.RequiresNew, new TimeSpan(0, 0, 10, 0)))
                {
                    // A new checkpoint type is saved before DeleteOrAddCheckpoint so it has its
                    // database id when checkpoints are generated for it. A pending delete needs no
                    // prior save because DeleteCheckPointsStart saves by itself.
                    if (isNewCheckPointType || isDeleteCheckPointType)
                    {
                        if (isNewCheckPointType)
                        {
                            DataFacade.Save();
                        }

                        DeleteOrAddCheckpoint();
                    }
                    else if (isEditCheckPointType)
                    {
                        DataFacade.Save();
                        isEditCheckPointType = false;
                    }
                    else
                    {
                        if (deletedOperationType == null)
                        {
                            createOrUpdateClientOperations = AddChangeOperationType();
                        }
                        else
                        {
                            DeleteOperationType();
                        }
                    }

                    scope.Complete();
                }

                // Runs outside the transaction, after the local data is committed; the null left
                // by the other branches makes it do nothing.
                CreateOrUpdateClientOperations(createOrUpdateClientOperations);

                stopwatch.Stop();

                this.NavigationIsAllowedB.Value = true;
                isSaving = false;
                // ResetContext discards the used context and reloads the list, keeping the same
                // type selected.
                ResetContext();
            });
        }

        /// <summary>
        /// Decides whether to save and whether the time-view integration is involved. A new type,
        /// one with an Id of zero or less, is always saved and involves the integration when it is
        /// time-tracked. For an existing type with UseTimeViewSetting on, the stored version is
        /// loaded. If neither version is time-tracked the save goes ahead locally; otherwise the
        /// integration facade must allow it. Returns the operation pairs to push after the
        /// transaction, empty when none are due.
        /// </summary>
        private List<Operation[]> AddChangeOperationType()
        {
            var useTimeView = UseTimeViewSetting.Value;
            var isNew = SelectedOperationTypeB.Value.Id <= 0;
            var save = false;
            OperationType initialOperationType = null;
            var isTimeTrackableConnected = false;
            var timeRegisteredChanged = false;
            var createOrUpdateClientOperationArgs = new List<Operation[]>();

            if (isNew)
            {
                save = true;
                isTimeTrackableConnected = useTimeView && SelectedOperationTypeB.Value.IsTimeTracked;
            }
            else
            {
                initialOperationType = loadEntityService.LoadOperationTypeForIntegration(SelectedOperationTypeB.Value.Id);

                if (useTimeView)
                {
                    if (!initialOperationType.IsTimeTracked && !SelectedOperationTypeB.Value.IsTimeTracked)
                    {
                        save = true;
                    }
                    else
                    {
                        isTimeTrackableConnected = true;
                        save = integrationDataFacade.CanCreateOrUpdateOperationType(initialOperationType, SelectedOperationTypeB.Value, out var checkError);

                        if (checkError.Any() && !save)
                        {
                            // Messages are shown only when the save is refused.
                            ResultMessageHelper.ShowErrorOrQuestionMessage(checkError, !save);
                        }

                        // A change to time tracking, dates in the name, the name or the
                        // description marks the client operations for resending after the save.
                        if (initialOperationType.IsTimeTracked != SelectedOperationTypeB.Value.IsTimeTracked ||
                            initialOperationType.IsTimeviewNameWithDates != SelectedOperationTypeB.Value.IsTimeviewNameWithDates ||
                            initialOperationType.Name != SelectedOperationTypeB.Value.Name ||
                            initialOperationType.Description != SelectedOperationTypeB.Value.Description)
                        {
                            timeRegisteredChanged = true;
                        }
                    }
                }
                else
                {
                    save = true;
                }
            }

            if (save)
            {
                List<Operation> changedOperations = new List<Operation>();
                var changedOperationTypeName = false;

                if (!isNew)
                {
                    // changedOperationTypeName becomes true when both versions have a command and
                    // the CommandTypeFk differs; it triggers the folder creation below.
                    if (initialOperationType != null && (SelectedOperationTypeB.Value.Command != null && initialOperationType.Command != null))
                    {
                        changedOperationTypeName = initialOperationType.Command.CommandTypeFk != SelectedOperationTypeB.Value.Command.CommandTypeFk;
                    }

                    if (isTimeTrackableConnected || changedOperationTypeName)
                    {
                        // The operations are loaded before DataFacade.Save, and each gets the
                        // stored pre-edit type as its OperationType, so they describe the state
                        // before this save.
                        var operationIds = DataFacade.GetOperationsByOperationTypeId(SelectedOperationTypeB.Value.Id).Select(x => x.Id).ToList();
                        changedOperations = loadEntityService.LoadOperationsForIntegration(operationIds);
                        changedOperations.ForEach(x => x.OperationType = initialOperationType);
                    }
                }

                DataFacade.Save();
                DeleteOrAddCheckpoint();

                var clientCreatedOrUpdated = true;
                IntegrationActionResultEntities operationTypeResult = null;

                if (isTimeTrackableConnected)
                {
                    // Receives both the stored and the edited type; for a new type
                    // initialOperationType is null. Only the result decides whether client
                    // operations are queued below.
                    operationTypeResult = integrationDataFacade.CreateOrUpdateOperationType(initialOperationType, SelectedOperationTypeB.Value);
                    clientCreatedOrUpdated = operationTypeResult.Result;
                }

                if (clientCreatedOrUpdated)
                {
                    if (!isNew)
                    {
                        // Client operations are queued only for an existing, integration-connected
                        // type whose synced fields changed; a new type queues none.
                        if (isTimeTrackableConnected && timeRegisteredChanged)
                        {
                            // Loading all operations of the operation type in one query can lead to an SQL timeout,
                            // so they are loaded in chunks of 5000 operations.
                            const int chunkSize = 5000;

                            var changedOperationsQueryable = from x in DataFacade.Context.OperationBases.AsNoTracking().OfType<Operation>()
                                                             where x.OperationTypeFk == SelectedOperationTypeB.Value.Id
                                                             select x;

                            var numberOfOperations = changedOperationsQueryable.Count();
                            // Makes numberOfOperations / chunkSize + 1 passes: 12000 operations
                            // give three passes of 5000, 5000 and 2000, and exactly 10000 give
                            // three passes with an empty last one. Ordering by Id keeps the Skip
                            // and Take paging stable.
                            var numberOfLoops = (numberOfOperations / chunkSize) + 1;
                            var operations = new List<Operation>();

                            for (int i = 0; i < numberOfLoops; i++)
                            {
                                foreach (var operation in changedOperationsQueryable.OrderBy(x => x.Id).Skip(i * chunkSize).Take(chunkSize))
                                {
                                    operations.Add(operation);
                                }
                            }

                            foreach (var operationDb in operations)
                            {
                                // Each pair holds the pre-save operation from changedOperations,
                                // or null when it was not among them, and the row freshly read
                                // from the database.
                                var modified = changedOperations.FirstOrDefault(x => x.Id == operationDb.Id);
                                createOrUpdateClientOperationArgs.Add(new[] { modified, operationDb });
                            }
                        }
                    }
                }
                else
                {
                    if (operationTypeResult != null)
                    {
                        ResultMessageHelper.ShowErrorMessage(operationTypeResult);
                    }
                }

                if (changedOperationTypeName)
                {
                    foreach (var operation in changedOperations)
                    {
                        // When the command type changed, fiscal-year subfolders are created for
                        // each loaded operation, by client and fiscal year.
                        documentFolderFacade.CreateFiscalYearSubFoldersForOperationTypeWithCheck(operation.ClientFk.ToString(), operation.FiscalYear, SelectedOperationTypeB.Value);
                    }
                }
            }

            return createOrUpdateClientOperationArgs;
        }

        /// <summary>
        /// Sends the pairs to the integration facade one at a time and shows an error for each
        /// failed call without stopping. The time-tracked flag and name sent with each call come
        /// from the OperationType of the first pair whose first element is set; in pairs from
        /// AddChangeOperationType that is the stored pre-edit type. Afterwards the
        /// time-registration cache is refreshed once.
        /// </summary>
        private void CreateOrUpdateClientOperations(List<Operation[]> createOrUpdateClientOperationArgs)
        {
            if (createOrUpdateClientOperationArgs != null && createOrUpdateClientOperationArgs.Count > 0)
            {
                var operationType = createOrUpdateClientOperationArgs.FirstOrDefault(x => x[0] != null)[0].OperationType;
                var isTimeTracked = operationType?.IsTimeTracked;
                var operationTypeName = operationType?.Name;
                var counter = 0;

                foreach (var savedOperation in createOrUpdateClientOperationArgs)
                {
                    counter++;

                    var resultMessage = integrationDataFacade.CreateOrUpdateClientOperation(
                        savedOperation[0],
                        savedOperation[1],
                        false,
                        true,
                        isTimeTracked,
                        operationTypeName);

                    if (!resultMessage.Result)
                    {
                        ResultMessageHelper.ShowErrorMessage(resultMessage);
                    }
                }

                // Refresh cache for timeregistration
                configurator.Resolve<IRefreshTimeRegistrationCacheTask>().Do();
            }
        }

        /// <summary>
        /// Only a time-tracked type with UseTimeViewSetting on involves the integration, and then
        /// both the facade's verdict and the dialog answer must allow the delete. If either
        /// refuses, nothing is saved, and the reset after Save drops the local delete too.
        /// Otherwise the remote client operations and the type are deleted after the local save,
        /// and each failure is shown as an error.
        /// </summary>
        private void DeleteOperationType()
        {
            var isTimeTrackableConnected = UseTimeViewSetting.Value && deletedOperationType.IsTimeTracked;
            bool deleteClientOperations = true;
            bool doDeleteOperationType = true;

            if (isTimeTrackableConnected)
            {
                // CanDeleteOperationType decides whether the delete happens at all; the dialog
                // answer matters only when the facade returns messages.
                doDeleteOperationType = integrationDataFacade.CanDeleteOperationType(deletedOperationType, out var checkError);

                if (checkError.Any())
                {
                    deleteClientOperations = ResultMessageHelper.ShowErrorOrQuestionMessage(checkError, !doDeleteOperationType);
                }
            }

            if (doDeleteOperationType)
            {
                if (deleteClientOperations)
                {
                    string operationTypeGuid = null;
                    IEnumerable<string> clientOperationGuids = new List<string>();

                    if (isTimeTrackableConnected)
                    {
                        // Read before DataFacade.Save, so the lookups run against the data as it
                        // stood before the delete was stored.
                        operationTypeGuid = entityGuidService.Get(GuidEntity.OperationType, deletedOperationType.Id);
                        clientOperationGuids = entityGuidService.Get(GuidEntity.Operation, (from x in DataFacade.Context.OperationBases.OfType<Operation>() where x.OperationTypeFk == deletedOperationType.Id select x.Id).ToList());
                    }

                    DataFacade.Save();

                    DeleteOrAddCheckpoint();

                    if (isTimeTrackableConnected)
                    {
                        foreach (var operationGuid in clientOperationGuids)
                        {
                            var deleteClientOperarionResult = integrationDataFacade.DeleteClientOperation(operationGuid, true);

                            if (!deleteClientOperarionResult.Result)
                            {
                                ResultMessageHelper.ShowErrorMessage(deleteClientOperarionResult);
                            }
                        }

                        var deleteOperationTypeResult = integrationDataFacade.DeleteOperationType(operationTypeGuid);

                        if (!deleteOperationTypeResult.Result)
                        {
                            ResultMessageHelper.ShowErrorMessage(deleteOperationTypeResult);
                        }

                        // Refresh cache for timeregistration
                        configurator.Resolve<IRefreshTimeRegistrationCacheTask>().Do();
                    }
                }
            }
        }

        /// <summary>
        /// Applies at most one pending checkpoint action, and a new type takes precedence over a
        /// delete. A new type gets a checkpoint for each operation of its operation type; a deleted
        /// one has its checkpoints and itself removed. Each flag and its object are cleared once
        /// handled.
        /// </summary>
        private void DeleteOrAddCheckpoint()
        {
            if (isNewCheckPointType)
            {
                // Uses the Id assigned by the preceding DataFacade.Save; before that save the type
                // still has an Id of zero or less.
                AddCheckPointTypeToPerson(newCheckPointTypeObject.OperationTypeFk, newCheckPointTypeObject.Id);
                isNewCheckPointType = false;
                newCheckPointTypeObject = null;
            }
            else
            {
                if (isDeleteCheckPointType)
                {
                    DeleteCheckPointsStart(checkPointTypeToDelete);
                    isDeleteCheckPointType = false;
                    checkPointTypeToDelete = null;
                }
            }
        }

        /// <summary>
        /// Compares the selected name with the names of the other types by exact, case-sensitive
        /// string equality, so "Vat" and "VAT" count as different names.
        /// </summary>
        private bool IsOperationTypeNameUnique()
        {
            var allOperationTypes = DataFacade.GetOperationTypes().Where(x => x.Id != SelectedOperationTypeB.Value.Id).ToList();
            var allOperationTypesNames = allOperationTypes.Select(x => x.Name).ToList();

            return !allOperationTypesNames.Contains(SelectedOperationTypeB.Value.Name);
        }

        /// <summary>
        /// Creates one CheckPoint of the given type for every operation of the given operation
        /// type. The ids are read in one short-lived context, and the checkpoints are written in
        /// batches of 5000, each in its own context, with the remainder in a last one. For example,
        /// 12000 operations save 5000, 5000 and then 2000; with none, the last context saves an
        /// empty set.
        /// </summary>
        public void AddCheckPointTypeToPerson(int operationTypeFk, int checkPointTypeFk)
        {
            var entityFactory = configurator.Resolve<IEntityFactory>();
            List<int> operationIds = null;

            using (IBureauDbContext context = configurator.Resolve<IBureauDbContext>())
            {
                // These are operation ids, used as the OperationFk of the new checkpoints.
                var operationIdsQueryable = from x in context.OperationBases.OfType<Operation>()
                                            where x.OperationTypeFk == operationTypeFk
                                            select x.Id;

                operationIds = operationIdsQueryable.ToList();
            }

            // Keyed by operation id; the ids come from the key column, so Add does not meet
            // duplicates.
            Dictionary<int, OperationBase> checkPointsToSave = new Dictionary<int, OperationBase>();
            int counter = 0;

            foreach (var operationId in operationIds)
            {
                var newCheckPoint = entityFactory.Create<CheckPoint>();
                newCheckPoint.CheckPointTypeFk = checkPointTypeFk;
                newCheckPoint.OperationFk = operationId;
                checkPointsToSave.Add(operationId, newCheckPoint);
                counter++;

                if (counter % 5000 == 0)
                {
                    using (var batchContext = configurator.Resolve<IBureauDbContext>())
                    {
                        batchContext.OperationBases.AddRange(checkPointsToSave.Values.ToList());
                        batchContext.SaveChanges();
                        checkPointsToSave.Clear();
                    }
                }
            }

            using (var remainderContext = configurator.Resolve<IBureauDbContext>())
            {
                remainderContext.OperationBases.AddRange(checkPointsToSave.Values.ToList());
                remainderContext.SaveChanges();
                checkPointsToSave.Clear();
            }
        }

        /// <summary>
        /// A confirmed cancel replaces the context with the pending edits and clears the three
        /// checkpoint flags, so a later save takes the operation-type branch.
        /// </summary>
        private void CancelExecute()
        {
            var cancelWasChosen = MessageBox.YesNo.Show(ResourcesClientOperation.Do_You_Want_To_Cancel_Changes, ResourcesClientOperation.Cancel_Changes, MessageBox.YesNoDialogResult.Yes, DialogServiceIconEnum.User);

            if (cancelWasChosen == MessageBox.YesNoDialogResult.Yes)
            {
                ResetContext();
                NavigationIsAllowedB.Value = true;
                isNewCheckPointType = false;
                isDeleteCheckPointType = false;
                isEditCheckPointType = false;
            }
        }

        /// <summary>
        /// Disposes the current facade and resolves a fresh one, so pending changes of the old
        /// context are not saved. It then reloads the list and reselects the type with the previous
        /// id through SelectionChangedExecute. The id is read before SetAvailableOperationTypes
        /// because that call moves the selection to the first entry.
        /// </summary>
        private void ResetContext()
        {
            deletedOperationType = null;
            DataFacade.Dispose();
            DataFacade = null;
            DataFacade = configurator.Resolve<IOperationDataFacade>();
            IsAllowToEditOperationTypeB.Value = true;
            var tmpSelectedOperationTypeId = SelectedOperationTypeB.Value.Id;
            SetAvailableOperationTypes();
            SelectedOperationTypeB.Value = AvailableOperationTypesB.Value.FirstOrDefault(x => x.Id == tmpSelectedOperationTypeId);
            SelectionChangedExecute();
        }

        /// <summary>
        /// Refuses to delete a type that clients have instances of, checked through a separate
        /// facade. After confirmation, the type is marked deleted in DataFacade and kept in
        /// deletedOperationType so the next Save runs DeleteOperationType; until then type editing
        /// is locked and the list is rebuilt. The wait-cursor task is finished on both exits, and
        /// an exception's message is shown as a format string with the type's name.
        /// </summary>
        private void DeleteOperationExecute(object parameter)
        {
            var wcTasK = WaitCursor.Instance.StartTracking(null, null, 1);
            OperationType operationType = parameter as OperationType;

            if (operationType != null)
            {
                OperationType operationTypeDb = dataFacade.GetOperationTypeById(operationType.Id);

                if (operationTypeDb != null)
                {
                    using (IOperationDataFacade operationDataFacade = configurator.Resolve<IOperationDataFacade>())
                    {
                        if (operationDataFacade.HasOperationInstances(operationTypeDb.Id))
                        {
                            WaitCursor.Instance.Finished(wcTasK);
                            MessageBox.Ok.Show(
                                ResourcesClientOperation.Can_Not_remove_Operation_That_Is_In_Use);

                            return;
                        }
                    }

                    MessageBox.YesNoDialogResult result =
                        MessageBox.YesNo.Show(string.Format(ResourcesClientOperation.Do_You_Want_To_Remove_The_Operation_Name, operationTypeDb.Name), ResourcesClientOperation.Remove_Operation, MessageBox.YesNoDialogResult.Yes, DialogServiceIconEnum.User);

                    if (result == MessageBox.YesNoDialogResult.Yes)
                    {
                        try
                        {
                            DataFacade.DeleteOperationType(operationTypeDb, AvailableOperationTypesB.Value);
                            deletedOperationType = operationTypeDb;
                            IsAllowToEditOperationTypeB.Value = false;
                            SetAvailableOperationTypes();
                        }
                        catch (Exception exception)
                        {
                            MessageBox.Ok.Show(string.Format(exception.Message, operationTypeDb.Name), ResourcesClientOperation.Remove_Operation, DialogServiceIconEnum.Stop);
                        }
                    }
                }
            }

            WaitCursor.Instance.Finished(wcTasK);
        }

        /// <summary>
        /// Asks first only when SystemManager.ShowDialogBeforeCreatingNewOperationType is set, and
        /// a No cancels. Navigation stays blocked while the new type is pending.
        /// </summary>
        private void NewOperationTypeExecute()
        {
            if (SystemManager.ShowDialogBeforeCreatingNewOperationType)
            {
                MessageBox.YesNoDialogResult dialogResult = MessageBox.YesNo.Show(ResourcesClientOperation.Do_You_Want_To_Create_A_New_Operation_Type, ResourcesClientOperation.New_Operation_Type, MessageBox.YesNoDialogResult.Yes, DialogServiceIconEnum.User);

                if (dialogResult == MessageBox.YesNoDialogResult.No)
                {
                    return;
                }
            }

            this.NavigationIsAllowedB.Value = false;
            AddOperationType();
        }

        /// <summary>
        /// The type is created in DataFacade and then selected explicitly, because
        /// SetAvailableOperationTypes selects the list's first entry.
        /// </summary>
        private void AddOperationType()
        {
            OperationType newOperationType = DataFacade.CreateOperationType();
            SetAvailableOperationTypes();
            SelectedOperationTypeB.Value = newOperationType;
            RefreshAfterSetSelectedOperationtype();
        }

        /// <summary>
        /// Blocks navigation before asking, using the same confirmation setting as new operation
        /// types; any answer other than Yes restores navigation and stops.
        /// </summary>
        private void NewCheckPointTypeExecute()
        {
            NavigationIsAllowedB.Value = false;
            UIHelper.AllowUIToUpdate();

            if (SystemManager.ShowDialogBeforeCreatingNewOperationType)
            {
                MessageBox.YesNoDialogResult dialogResult = MessageBox.YesNo.Show(ResourcesClientOperation.Do_You_Want_To_Create_A_New_Check_Point, ResourcesClientOperation.New_Check_Point, MessageBox.YesNoDialogResult.Yes, DialogServiceIconEnum.User);

                if (dialogResult != MessageBox.YesNoDialogResult.Yes)
                {
                    NavigationIsAllowedB.Value = true;
                    return;
                }
            }
            else
            {
                NavigationIsAllowedB.Value = false;
            }

            AddNewCheckPoint();
        }

        /// <summary>
        /// Adding a checkpoint type requires that no save is running, that all fields validate and
        /// that no changes are pending, so the add starts from an unchanged context.
        /// </summary>
        public bool NewCheckPointTypeCanExecute()
        {
            return !isSaving && AreAllFieldsValid() && !HasChangesLocal("NewCheckPointTypeCanExecute");
        }

        private bool HasChangesLocal(string fromWhere)
        {
            return DataFacade.HasChanges;
        }

        /// <summary>
        /// Creates the checkpoint type in DataFacade for the selected type. When the operation type
        /// has a command, the checkpoint type gets a new Command with the same type, command and
        /// parameter strings instead of sharing the object. The child is wired like those in
        /// CreateCheckPointList, plus AddNewCheckPointToList, and enters the list only when it
        /// raises that event.
        /// </summary>
        private void AddNewCheckPoint()
        {
            NavigationIsAllowedB.Value = false;
            UIHelper.AllowUIToUpdate();
            CheckPointType checkPointType = DataFacade.CreateCheckPointType(this.SelectedOperationTypeB.Value);

            if (SelectedOperationTypeB.Value.Command != null)
            {
                checkPointType.Command = new Command
                {
                    CommandTypeFk = SelectedOperationTypeB.Value.Command.CommandTypeFk,
                    CommandType = SelectedOperationTypeB.Value.Command.CommandType,
                    CommandString = SelectedOperationTypeB.Value.Command.CommandString,
                    ParametersString = SelectedOperationTypeB.Value.Command.ParametersString,
                };
            }

            IAdminCheckPointTypesViewModel checkPointTypesViewModel = configurator.Resolve<IAdminCheckPointTypesViewModel>();
            checkPointTypesViewModel.IsInitialized = false;
            checkPointTypesViewModel.DataFacade = DataFacade;
            checkPointTypesViewModel.CheckPointTypeObjectB.Value = checkPointType;
            checkPointTypesViewModel.RemoveCheckPointEvent += checkPointVM_RemoveCheckPointEvent;
            checkPointTypesViewModel.CancelEvent += checkPointVM_CancelEvent;
            checkPointTypesViewModel.ScrollCheckPointIntoView += checkPointVM_ScrollCheckPointIntoView;
            checkPointTypesViewModel.OkClickedEvent += checkPointVM_OkClickedEvent;
            checkPointTypesViewModel.AddNewCheckPointToList += checkPointVM_AddNewCheckPointToList;
            checkPointTypesViewModel.IsInitialized = true;
            checkPointTypesViewModel.AddNewCheckPointExecute(SelectedOperationTypeB.Value);
        }

        /// <summary>
        /// A cancelled checkpoint edit or add only re-enables navigation.
        /// </summary>
        private void checkPointVM_CancelEvent(object sender, EventArgs e)
        {
            NavigationIsAllowedB.Value = true;
        }

        /// <summary>
        /// Adds the child to the list and marks a pending new checkpoint type when its Id is zero
        /// or less. It also locks type editing and keeps the entity for DeleteOrAddCheckpoint,
        /// which needs its id after saving.
        /// </summary>
        private void checkPointVM_AddNewCheckPointToList(object sender, EventArgs e)
        {
            var iadminCheckPointTypesViewModel = sender as IAdminCheckPointTypesViewModel;
            iadminCheckPointTypesViewModel.IsNewCheckpoint = false;
            AdminCheckPointTypesViewModelListB.Value.Add(iadminCheckPointTypesViewModel);

            if (iadminCheckPointTypesViewModel.CheckPointTypeObjectB.Value.Id <= 0)
            {
                isNewCheckPointType = true;
            }
            else
            {
                isNewCheckPointType = false;
            }

            IsAllowToEditOperationTypeB.Value = false;
            newCheckPointTypeObject = iadminCheckPointTypesViewModel.CheckPointTypeObjectB.Value;
        }

        private bool CanCopyOperationTypeExecute()
        {
            return BureauAdministrationVersionSettings.ShowCopyOperation;
        }

        private void CopyOperationTypeExecute()
        {
            var result =
                MessageBox.YesNo.Show(
                    string.Format(ResourcesClientOperation.Do_You_Want_To_Create_A_Copy_Of_The_operation,
                                  SelectedOperationTypeB.Value.Name),
                    ResourcesClientOperation.Copy_Operation,
                    MessageBox.YesNoDialogResult.Yes,
                    DialogServiceIconEnum.User);

            if (result == MessageBox.YesNoDialogResult.Yes)
            {
                NavigationIsAllowedB.Value = false;
                // The copy is built under a wait cursor, and navigation stays blocked until it is
                // saved or cancelled.
                WaitCursor.Use(CopyOperationTypeAndCheckPointTypes);
            }
        }

        /// <summary>
        /// Builds an unsaved copy of the selected type together with all its checkpoint types,
        /// deleted ones included, and adds them to DataFacade; the next Save stores them. The copy
        /// gets a new GUID, is user-defined and lets the user change its command. Its Order is the
        /// number of shown types, for example 7 when seven are shown. The checkpoint copies keep
        /// their Order and get a null GUID, and commands are duplicated through CopyCommand.
        /// </summary>
        private void CopyOperationTypeAndCheckPointTypes()
        {
            OperationType operationTypeCopy = configurator.Resolve<IEntityFactory>().Create<OperationType>();
            Command operationTypeCommand = null;

            if (SelectedOperationTypeB.Value.Command != null)
            {
                operationTypeCommand = CopyCommand(SelectedOperationTypeB.Value.Command);
            }

            operationTypeCopy.Command = operationTypeCommand;
            operationTypeCopy.CanUserChangeCommand = true;
            operationTypeCopy.Description = SelectedOperationTypeB.Value.Description;
            operationTypeCopy.Name = string.Format(ResourcesClientOperation.Copy_Of_Operation, SelectedOperationTypeB.Value.Name);
            operationTypeCopy.IsActive = SelectedOperationTypeB.Value.IsActive;
            operationTypeCopy.IsDeleted = SelectedOperationTypeB.Value.IsDeleted;
            operationTypeCopy.IsSingular = SelectedOperationTypeB.Value.IsSingular;
            operationTypeCopy.IsCalenderPeriodic = SelectedOperationTypeB.Value.IsCalenderPeriodic;
            operationTypeCopy.GuidIdentifier = GuidHelper.GetNewGuid();
            operationTypeCopy.OperationAssignmentType = SelectedOperationTypeB.Value.OperationAssignmentType;
            operationTypeCopy.OperationPeriodType = SelectedOperationTypeB.Value.OperationPeriodType;
            operationTypeCopy.Order = AvailableOperationTypesB.Value.Count;
            operationTypeCopy.IsSystemDefined = false;

            foreach (var checkPointType in SelectedOperationTypeB.Value.CheckPointTypes)
            {
                CheckPointType newCheckPointType = configurator.Resolve<IEntityFactory>().Create<CheckPointType>();
                Command checkPointTypeCommand = null;

                if (checkPointType.Command != null)
                {
                    checkPointTypeCommand = CopyCommand(checkPointType.Command);
                }

                newCheckPointType.Command = checkPointTypeCommand;
                newCheckPointType.CanUserChangeCommand = true;
                newCheckPointType.Description = checkPointType.Description;
                newCheckPointType.IsActive = checkPointType.IsActive;
                newCheckPointType.IsDeleted = checkPointType.IsDeleted;
                newCheckPointType.IsDeliverance = checkPointType.IsDeliverance;
                newCheckPointType.IsReko = checkPointType.IsReko;
                newCheckPointType.IsToDo = checkPointType.IsToDo;
                newCheckPointType.Name = checkPointType.Name;
                newCheckPointType.OperationType = operationTypeCopy;
                newCheckPointType.Order = checkPointType.Order;
                newCheckPointType.IsSystemDefined = false;
                newCheckPointType.GuidIdentifier = null;
                operationTypeCopy.CheckPointTypes.Add(newCheckPointType);
                DataFacade.AddCheckPointType(newCheckPointType);
            }

            DataFacade.AddOperationType(operationTypeCopy);
            SetAvailableOperationTypes();
            SelectedOperationTypeB.Value = operationTypeCopy;
            RefreshAfterSetSelectedOperationtype();
        }

        /// <summary>
        /// Returns a new Command with the same CommandString, ParametersString and CommandType
        /// reference, or null for null; CommandTypeFk is not set directly.
        /// </summary>
        private Command CopyCommand(Command commandToCopy)
        {
            if (commandToCopy != null)
            {
                var newCommand = configurator.Resolve<IEntityFactory>().Create<Command>();
                newCommand.CommandString = commandToCopy.CommandString;
                newCommand.ParametersString = commandToCopy.ParametersString;
                newCommand.CommandType = commandToCopy.CommandType;
                return newCommand;
            }

            return null;
        }

        /// <summary>
        /// Besides answering, it blocks navigation whenever a save is possible, so the flag follows
        /// the pending changes each time the command state is queried.
        /// </summary>
        private bool SaveCanExecute()
        {
            if (!isSaving && AreAllFieldsValid() && HasChangesLocal("SaveCanExecute"))
            {
                NavigationIsAllowedB.Value = false;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns false only when no save is running and changes are pending; during a save it
        /// returns true.
        /// </summary>
        private bool NewOperationTypeCanExecute()
        {
            if (!isSaving && HasChangesLocal("NewOperationTypeCanExecute"))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validates every shown type and every checkpoint type attached to it, deleted ones
        /// included, and stops at the first failure.
        /// </summary>
        private bool AreAllFieldsValid()
        {
            foreach (OperationType operationType in AvailableOperationTypesB.Value)
            {
                if (!operationType.IsValid())
                {
                    return false;
                }

                foreach (var checkPointType in operationType.CheckPointTypes)
                {
                    if (!checkPointType.IsValid())
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Enabled when changes are pending outside a save, and then it also blocks navigation.
        /// When nothing is pending and no save runs, it re-enables navigation.
        /// </summary>
        private bool CancelCanExecute()
        {
            if (!isSaving && HasChangesLocal("CancelCanExecute"))
            {
                NavigationIsAllowedB.Value = false;
                return true;
            }

            if (!isSaving)
            {
                NavigationIsAllowedB.Value = true;
            }

            return false;
        }

        /// <summary>
        /// Asks for confirmation, naming the command type and the operation type, then removes the
        /// command from the context and clears CommandFk. Nothing happens when the version setting
        /// is off.
        /// </summary>
        private void RemoveNjCommandFromCheckPointExecute()
        {
            if (!BureauAdministrationVersionSettings.EnableChangeOperationCommand)
            {
                return;
            }

            var operationTypeName = string.Empty;

            if (SelectedOperationTypeB.Value != null)
            {
                operationTypeName = SelectedOperationTypeB.Value.Name;
            }

            MessageBox.YesNoDialogResult result = MessageBox.YesNo.Show(string.Format(ResourcesClientOperation.Want_To_Delete_The_Command_From_Check_Point, SelectedOperationTypeB.Value.Command.CommandType.Name, operationTypeName), ResourcesClientOperation.Remove_Command_From_Check_Point, MessageBox.YesNoDialogResult.Yes, DialogServiceIconEnum.User);

            if (result == MessageBox.YesNoDialogResult.Yes)
            {
                DataFacade.RemoveCommand(SelectedOperationTypeB.Value.Command);
                SelectedOperationTypeB.Value.CommandFk = null;
                RefreshCommandDisplayText();
            }
        }

        /// <summary>
        /// Enabled only when a type is selected and has a command.
        /// </summary>
        private bool RemoveNjCommandFromCheckPointCanExecute()
        {
            if (SelectedOperationTypeB.Value == null)
            {
                return false;
            }

            return SelectedOperationTypeB.Value.Command != null;
        }

        public string CanBeSafelyClosed => null;

        /// <summary>
        /// With no pending changes, closing goes ahead. Otherwise Yes saves when all fields are
        /// valid; if they are not, a second question lets the user close anyway, and a No there
        /// keeps the screen open. Cancel keeps the screen open, and No closes without saving.
        /// </summary>
        public bool Close()
        {
            if (DataFacade.HasChanges)
            {
                var dialogResult = this.DefaultGuardedCloseSaveQuestion(ResourcesClientOperation.Administrate_Types_For_Operations_And_Check_Points);

                if (dialogResult == MessageBox.YesNoCancelDialogResult.Yes)
                {
                    if (AreAllFieldsValid())
                    {
                        Save();
                    }
                    else
                    {
                        var resultCannotSave = this.DefaultGuardedCloseCantSaveQuestion(ResourcesClientOperation.Administrate_Types_For_Operations_And_Check_Points);

                        if (resultCannotSave == MessageBox.YesNoDialogResult.No)
                        {
                            return false;
                        }
                    }
                }
                else if (dialogResult == MessageBox.YesNoCancelDialogResult.Cancel)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Rereads the time-view flag. Only when nothing is pending does it reload the context and
        /// reselect the type with the same id; with pending changes the current entities are kept.
        /// </summary>
        public void Refresh()
        {
            UpdateIfIsPrepareForTimeViewSync();

            if (!DataFacade.HasChanges)
            {
                var idToReload = SelectedOperationTypeB.Value.Id;
                DataFacade.ReloadContext();
                SelectedOperationTypeB.Value = DataFacade.GetOperationTypeById(idToReload);
            }
        }

        /// <summary>
        /// Only when the general UseTimeView setting is off does the bound flag follow
        /// appServices.IsPrepareToSyncWithTimeView; otherwise it keeps the value set in the
        /// constructor.
        /// </summary>
        private void UpdateIfIsPrepareForTimeViewSync()
        {
            if (!BureauGeneralVersionSettings.UseTimeView)
            {
                this.UseTimeViewSetting.Value = appServices.IsPrepareToSyncWithTimeView;
            }
        }
    }
}
