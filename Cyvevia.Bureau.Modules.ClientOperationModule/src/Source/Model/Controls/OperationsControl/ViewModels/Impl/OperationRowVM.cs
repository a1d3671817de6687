/*
 * A tree row view model over one operation or check point. Each assignment to
 * OperationObjectB.Value refills the display properties and, for an operation, rebuilds the child
 * rows: first the period instances whose OperationTemplateFk is its Id, then its check points in
 * check-point type order. Each child row gets the parent's facade, client, depth plus one, edit
 * mode and inherited co-workers. The child's remove and activation events are wired back to its
 * parent row. Commands work only in edit mode and save at once through OperationDataFacade. They
 * then raise events upward, so the list view model can drop the row, store a check point's state
 * or rebuild the list.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientOperationModule.Properties;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Tasks;
using log4net;
using MessageBox = Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels.Impl
{
    /// <summary>
    /// One row of a client's operations tree: an operation (its period instances and check points
    /// are its children) or a check point. Changes are saved at once through OperationDataFacade,
    /// the facade of the screen.
    /// </summary>
    public class OperationRowVM : ViewModelBase, IOperationRowVM
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(OperationRowVM));
        private readonly ISetupConfigurator configurator;
        private readonly ICoWorkerSelectionDialogTask coWorkerSelectionDialogTask;
        private readonly IGetUnselectablesTask getUnselectablesTask;
        private readonly IAppServices appServices;
        /// <summary>
        /// Set through IsInEditMode, which pushes the value down to every descendant row.
        /// </summary>
        private bool isExpanded;
        private bool isInEditMode;

        public OperationRowVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            coWorkerSelectionDialogTask = configurator.Resolve<ICoWorkerSelectionDialogTask>();
            getUnselectablesTask = configurator.Resolve<IGetUnselectablesTask>();
            appServices = configurator.Resolve<IAppServices>();

            OperationObjectB = configurator.Create<OperationBase>();
            // Every assignment of OperationObjectB.Value rebuilds the row, so OperationDataFacade,
            // Client, DepthB and ShowAllYearsB must be set before it, as both callers in this
            // document do.
            OperationObjectB.After = x => AfterSetOperationObject();
            OperationBaseAdminNameB = configurator.Create<string>();
            // This class only clears and refills this collection; it never replaces it.
            ChildrenRowsB = configurator.Create(new ObservableCollection<IOperationRowVM>());
            DepthB = configurator.Create<int>();
            IsRemoveBtnVisibleB = configurator.Create<bool>();
            ShowAllYearsB = configurator.Create<bool>();
            NameB = configurator.Create<string>();
            PeriodNameB = configurator.Create<string>();
            IsTemplateB = configurator.Create<bool>();
            DescriptionB = configurator.Create<string>();
            EstimatedHoursB = configurator.Create<string>();
            CompletedHoursB = configurator.Create<string>();
            IsOperation = configurator.Create<bool>();
            CoWorkerSignaturesB = configurator.Create<string>();
            InheritedCoWorkersB = configurator.CreateCollection<CoWorker>();
            // Stays collapsed until UpdateInheritedCoWorkers finds at least one inherited
            // co-worker.
            IsOperationWithInheritedCoworkersB = configurator.Create(Visibility.Collapsed);

            RemoveCommand = configurator.CreateCommand(RemoveExecute, RemoveCanExecute);
            ConfigureCoWorkersCommand = configurator.CreateCommand(ConfigureCoWorkerExecute, ConfigureCoWorkerCanExecute);
            ChangeAdminOnTemplate = configurator.CreateCommand(ChangeAdminOnTemplateExecute, ChangeAdminOnTemplateCanExecute);
            // Same rule as RemoveCanExecute: edit mode and an operation, never a check point.
            ReCreateOperationCommand = configurator.CreateCommand(ReCreateOperationExecute, () => IsInEditMode && OperationObjectB.Value is Operation);
        }

        /// <summary>
        /// Raised only after a delete succeeded and was saved; the parent row or OperationsVM then
        /// drops the row.
        /// </summary>
        public event EventHandler<EventArgs> RemoveEvent;
        /// <summary>
        /// Raised after check points are re-created; OperationsVM handles it by running its whole
        /// query again.
        /// </summary>
        public event EventHandler<EventArgs> AddOperationEventOnCommandExecute;
        /// <summary>
        /// Child rows forward this to their parent, so a check point's change reaches OperationsVM,
        /// which stores it and saves.
        /// </summary>
        public event EventHandler<CheckPointInstanceActiveEvent> SetActivatedEvent;

        /// <summary>
        /// Only passed on to child rows; this class does not read it otherwise.
        /// </summary>
        public IClientDataFacade DataFacade { get; set; }

        /// <summary>The screen's facade: the row's entities belong to its context.</summary>
        public IOperationDataFacade OperationDataFacade { get; set; }

        public IBoundProperty<OperationBase> OperationObjectB { get; set; }
        public IBoundProperty<string> OperationBaseAdminNameB { get; set; }
        public IBoundProperty<ObservableCollection<IOperationRowVM>> ChildrenRowsB { get; set; }
        public IBoundProperty<int> DepthB { get; set; }
        public IBoundProperty<bool> IsRemoveBtnVisibleB { get; set; }
        public IBoundProperty<bool> ShowAllYearsB { get; set; }
        public IBoundProperty<string> NameB { get; set; }
        public IBoundProperty<string> PeriodNameB { get; set; }
        public IBoundProperty<bool> IsTemplateB { get; set; }
        public IBoundProperty<string> DescriptionB { get; set; }
        public IBoundProperty<string> EstimatedHoursB { get; set; }
        public IBoundProperty<string> CompletedHoursB { get; set; }
        public IBoundProperty<bool> IsOperation { get; set; }
        public IBoundProperty<string> CoWorkerSignaturesB { get; set; }
        public IBoundCollection<CoWorker> InheritedCoWorkersB { get; set; }
        public IBoundProperty<Visibility> IsOperationWithInheritedCoworkersB { get; set; }

        public ICommand RemoveCommand { get; set; }
        public ICommand ConfigureCoWorkersCommand { get; set; }
        public ICommand ChangeAdminOnTemplate { get; set; }
        public ICommand ReCreateOperationCommand { get; set; }

        public Person Client { get; set; }
        public IOperationRowVM Parent { get; set; }
        /// <summary>
        /// Computed from the children, so AfterSetOperationObject raises its change by hand after
        /// the rebuild.
        /// </summary>
        public bool HasChildren => ChildrenRowsB.Value.Any();

        public bool IsExpanded
        {
            get { return isExpanded; }
            set
            {
                isExpanded = value;
                RaisePropertyChanged(() => IsExpanded);
            }
        }

        public bool IsInEditMode
        {
            get { return isInEditMode; }
            set
            {
                isInEditMode = value;
                // Runs before the change notification, so the remove button and all child rows are
                // updated first.
                AfterSetIsInEditMode();
                RaisePropertyChanged(() => IsInEditMode);
            }
        }

        /// <summary>A check point's active state; setting it goes through SetActive.</summary>
        public bool IsActive
        {
            // A row holding an operation, or nothing, always reads as active.
            get { return (OperationObjectB.Value as CheckPoint)?.IsActive ?? true; }
            set { SetActive(value); }
        }

        private void AfterSetIsInEditMode()
        {
            // Check points never show a remove button.
            IsRemoveBtnVisibleB.Value = isInEditMode && OperationObjectB.Value is Operation;
            foreach (var child in ChildrenRowsB.Value)
            {
                // Each child's setter repeats this step, so the whole subtree follows.
                child.IsInEditMode = isInEditMode;
            }
        }

        /// <summary>Fills the row from its operation or check point and builds the child rows.</summary>
        private void AfterSetOperationObject()
        {
            var operationBase = OperationObjectB.Value;
            var operation = operationBase as Operation;
            var checkPoint = operationBase as CheckPoint;
            IsOperation.Value = operation != null;
            IsTemplateB.Value = operation != null && operation.IsTemplate;
            // Null when the row holds neither an operation nor a check point with a type.
            NameB.Value = operation != null ? operation.OperationType?.Name : checkPoint?.CheckPointType?.Name;
            DescriptionB.Value = operation != null ? operation.OperationType?.Description : checkPoint?.CheckPointType?.Description;
            PeriodNameB.Value = operation?.FiscalYear?.ShortPeriodName;
            OperationBaseAdminNameB.Value = operationBase?.Administrator?.AdministratorFullName;
            CalculateCoWorkerSignatures();
            // Cleared first so that assigning the object again does not duplicate children.
            ChildrenRowsB.Value.Clear();

            // Without a facade no children are built. Check points never get children, since only
            // operations have instances and check points.
            if (operation != null && OperationDataFacade != null)
            {
                ProceedChildsAsOperations(operation);
                ProceedChildsAsCheckPoint(operation);
            }

            // Both values are derived from the new object, so nothing else raises their change.
            RaisePropertyChanged(() => HasChildren);
            RaisePropertyChanged(() => IsActive);
        }

        private void ProceedChildsAsOperations(Operation operation)
        {
            // ToList runs the query once before the loop; each new child queries the facade again
            // for its own children while this loop runs.
            foreach (var instance in OperationDataFacade.GetOperationsQueryable().Where(x => x.OperationTemplateFk == operation.Id).ToList())
            {
                ProceedChildAsOperation(instance);
            }
        }

        /// <summary>
        /// Used for check points too. The facade is set before OperationObjectB because that
        /// assignment builds the child's own children; Client, DepthB and ShowAllYearsB come first
        /// so the grandchildren inherit them.
        /// </summary>
        private void ProceedChildAsOperation(OperationBase operationBase)
        {
            var child = configurator.Resolve<IOperationRowVM>();
            var childRow = child as OperationRowVM;
            if (childRow != null)
            {
                childRow.OperationDataFacade = OperationDataFacade;
                // Removing a child takes it out of this row's children only.
                childRow.RemoveEvent += (s, e) => ChildrenRowsB.Value.Remove((IOperationRowVM)s);
                // The sender stays the child row that raised the event.
                childRow.SetActivatedEvent += (s, e) => SetActivatedEvent?.Invoke(s, e);
            }
            child.DataFacade = DataFacade;
            child.Client = Client;
            child.Parent = this;
            // For example, a top operation is depth 0, its period instance depth 1 and the
            // instance's check point depth 2.
            child.DepthB.Value = DepthB.Value + 1;
            child.ShowAllYearsB.Value = ShowAllYearsB.Value;
            child.OperationObjectB.Value = operationBase;
            // Set after the object so the grandchildren built by the assignment also receive it.
            child.IsInEditMode = IsInEditMode;
            // Called after the object is set, because it reads the child's own co-workers.
            child.UpdateInheritedCoWorkers(this);
            ChildrenRowsB.Value.Add(child);
        }

        private void ProceedChildsAsCheckPoint(Operation operation)
        {
            // Sorted in memory after ToList; a check point without a type sorts as order 0, and
            // equal orders keep query order.
            foreach (var checkPoint in OperationDataFacade.GetCheckPointsQueryable().Where(x => x.OperationFk == operation.Id).ToList()
                         .OrderBy(x => x.CheckPointType?.Order ?? 0))
            {
                ProceedChildAsOperation(checkPoint);
            }
        }

        /// <summary>An item without co-workers of its own works with those of the row above it.</summary>
        public void UpdateInheritedCoWorkers(IOperationRowVM row)
        {
            // Cleared first, so calling it again after a co-worker change replaces the list
            // instead of adding to it.
            InheritedCoWorkersB.Value.Clear();
            var own = OperationObjectB.Value?.CoWorkers;
            // Inheritance is one level only: it copies the given row's own co-workers, not that
            // row's inherited ones. For example, an operation with co-workers A and B shows A and
            // B on a check point that has none, and nothing inherited on one that has C.
            if (row?.OperationObjectB.Value != null && (own == null || !own.Any()))
            {
                foreach (var coWorker in row.OperationObjectB.Value.CoWorkers)
                {
                    InheritedCoWorkersB.Value.Add(coWorker);
                }
            }
            IsOperationWithInheritedCoworkersB.Value = InheritedCoWorkersB.Value.Any() ? Visibility.Visible : Visibility.Collapsed;
        }

        private void CalculateCoWorkerSignatures()
        {
            var coWorkers = OperationObjectB.Value?.CoWorkers;
            // Co-workers without an administrator are skipped; each of the rest shows its
            // signature, else its full name. Two co-workers, one signed XY and one unsigned, give
            // "XY, " plus the full name; an empty list gives an empty string.
            CoWorkerSignaturesB.Value = coWorkers == null ? null
                : string.Join(", ", coWorkers.Where(x => x.Administrator != null).Select(x => x.Administrator.Signature ?? x.Administrator.AdministratorFullName));
        }

        /// <summary>Reports the check point's new active state to the operations list.</summary>
        public void SetActive(bool isActive)
        {
            // The check point is not changed here. The subscribed OperationsVM handler sets and
            // saves the flag, and if nothing handles the event the raised change makes the binding
            // show the old value again.
            var checkPoint = OperationObjectB.Value as CheckPoint;
            if (checkPoint != null)
            {
                SetActivatedEvent?.Invoke(this, new CheckPointInstanceActiveEvent(checkPoint, isActive));
                RaisePropertyChanged(() => IsActive);
            }
        }

        private bool RemoveCanExecute()
        {
            return IsInEditMode && OperationObjectB.Value is Operation;
        }

        private void RemoveExecute()
        {
            // No is preselected, so dismissing the dialog keeps the operation.
            var answer = MessageBox.YesNo.Show(string.Format(ResourcesClientOperation.Do_You_Want_To_Delete_The_Operation, NameB.Value),
                ResourcesClientOperation.Delete_Operation, MessageBox.YesNoDialogResult.No, DialogServiceIconEnum.User);
            if (answer == MessageBox.YesNoDialogResult.Yes)
            {
                // The command's can-execute limits this to operations.
                var operation = (Operation)OperationObjectB.Value;
                // When DeleteOperation reports failure, nothing is saved and the row stays.
                if (OperationDataFacade.DeleteOperation(Client, operation, operation.FiscalYear))
                {
                    OperationDataFacade.Save();
                    RemoveEvent?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        private bool ConfigureCoWorkerCanExecute()
        {
            return IsInEditMode && OperationObjectB.Value != null;
        }

        private void ConfigureCoWorkerExecute()
        {
            var operationBase = OperationObjectB.Value;
            // The current co-workers' administrator ids preselect the dialog.
            var unselectable = getUnselectablesTask.Do(operationBase);
            var selected = operationBase.CoWorkers.Select(x => x.AdministratorFk).ToList();

            // A cancelled dialog leaves everything unchanged.
            if (coWorkerSelectionDialogTask.Do(unselectable, selected, out var newSelected, NameB.Value))
            {
                OperationDataFacade.ConfigureCoWorker(newSelected, operationBase);
                OperationDataFacade.Save();
                CalculateCoWorkerSignatures();
                // Only direct children are updated: grandchildren inherit from their own parent
                // row, whose co-workers did not change.
                foreach (var child in ChildrenRowsB.Value)
                {
                    child.UpdateInheritedCoWorkers(this);
                }
            }
        }

        private bool ChangeAdminOnTemplateCanExecute()
        {
            return IsInEditMode && OperationObjectB.Value is Operation;
        }

        /// <summary>
        /// Sets the responsible administrator; with inheritance, the rows below get the same one.
        /// </summary>
        private void ChangeAdminOnTemplateExecute()
        {
            var operationBase = OperationObjectB.Value;
            var task = configurator.Resolve<IAdministratorSelectionDialogTask>();
            // Preselects the current administrator, else the logged-in user.
            if (task.Do(operationBase.AdministratorFk ?? appServices.LoggedInUserId, out var administratorFk, out var needInheritance))
            {
                // Sets both the key and the navigation, so the administrator's name can be shown
                // before saving.
                SetAdministrator(operationBase, administratorFk);
                if (needInheritance)
                {
                    // Walks every descendant row built so far, check points included.
                    SetAdminOnOperationInstances(this, administratorFk);
                }
                // One Save covers this row and all changed descendants.
                OperationDataFacade.Save();
                // Descendant rows already updated their names in SetAdminOnOperationInstances.
                OperationBaseAdminNameB.Value = operationBase.Administrator?.AdministratorFullName;
            }
        }

        private void SetAdministrator(OperationBase operationBase, int administratorFk)
        {
            operationBase.AdministratorFk = administratorFk;
            // People.Find gives a null Administrator when no person has that key.
            operationBase.Administrator = OperationDataFacade.Context.People.Find(administratorFk);
        }

        private void SetAdminOnOperationInstances(IOperationRowVM row, int administratorFk)
        {
            foreach (var child in row.ChildrenRowsB.Value)
            {
                SetAdministrator(child.OperationObjectB.Value, administratorFk);
                child.OperationBaseAdminNameB.Value = child.OperationObjectB.Value.Administrator?.AdministratorFullName;
                SetAdminOnOperationInstances(child, administratorFk);
            }
        }

        /// <summary>Gives the operation the check points of its type's active check-point types it lacks.</summary>
        private void ReCreateOperationExecute()
        {
            var operation = (Operation)OperationObjectB.Value;
            // The check-point type ids this operation already has, read from the store through the
            // facade.
            var existing = OperationDataFacade.GetCheckPointsQueryable().Where(x => x.OperationFk == operation.Id).Select(x => x.CheckPointTypeFk).ToList();
            var entityFactory = configurator.Resolve<IEntityFactory>();
            // For example, with active types 1, 2 and 3 and an existing check point of type 2,
            // check points are created for 1 and 3 only.
            foreach (var checkPointType in operation.OperationType.CheckPointTypes.Where(x => x.IsActive && !x.IsDeleted && !existing.Contains(x.Id)))
            {
                var checkPoint = entityFactory.Create<CheckPoint>();
                checkPoint.Operation = operation;
                checkPoint.OperationFk = operation.Id;
                checkPoint.CheckPointType = checkPointType;
                checkPoint.CheckPointTypeFk = checkPointType.Id;
                // Only added to the context; the single Save below writes them all.
                OperationDataFacade.Context.OperationBases.Add(checkPoint);
            }
            OperationDataFacade.Save();
            Log.InfoFormat("Check points of operation {0} re-created", operation.Id);
            // The new check points are not added as rows here; the list view model, which
            // subscribes on its rows, rebuilds the whole list instead.
            AddOperationEventOnCommandExecute?.Invoke(this, EventArgs.Empty);
        }
    }
}
