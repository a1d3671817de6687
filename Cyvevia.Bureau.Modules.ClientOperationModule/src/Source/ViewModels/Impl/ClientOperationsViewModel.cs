/*
 * Setting Client reloads the client's fiscal years ordered by start date, picks the year to show
 * and queries the operations tree once. Changing the year or ShowAllYears queries again. Each
 * query copies the client, year, all-years flag and DataFacade onto the shared OperationsVM and
 * runs its query in the tree's current edit mode. It then recomputes which operation types can be
 * added, from the rows the query returned. The tree, the add command and the assignments dialog
 * all use the same operation data facade, so they share one set of pending changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientOperationModule.Properties;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Views;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Impl
{
    /// <summary>
    /// The operations screen of one client: its fiscal years, the operations tree of the chosen
    /// year (or all years), adding an operation of an active type, the edit mode of the tree, and
    /// the responsible administrators per assignment type of the year. The client, its years and
    /// operations are read and saved in one operation data facade.
    /// </summary>
    public class ClientOperationsViewModel : ViewModelBase, IClientOperationsViewModel
    {
        private readonly ISetupConfigurator configurator;
        private readonly IAppServices appServices;
        private readonly IOperationDataFacade operationDataFacade;
        private readonly IAssignmentsViewModel assignmentsViewModel;
        private readonly OperationsVM operationsVm;
        private Person client;
        private FiscalYear currentFiscalYear;
        private ICollection<FiscalYear> fiscalYears = new List<FiscalYear>();
        private IEnumerable<OperationType> availableOperationTypes = new List<OperationType>();
        private string editButtonText = ResourcesClientOperation.Edit_Operation;
        private bool showAllYears;
        private bool addingOperation;

        public ClientOperationsViewModel(ISetupConfigurator configurator, IAppServices appServices)
        {
            this.configurator = configurator;
            this.appServices = appServices;
            operationDataFacade = configurator.Resolve<IOperationDataFacade>();
            assignmentsViewModel = configurator.Resolve<IAssignmentsViewModel>();
            operationsVm = (OperationsVM)configurator.Resolve<IOperationsVM>();
            operationsVm.OperationDataFacade = operationDataFacade;
            // The tree calls this back after removing a row, so a one-per-period type becomes
            // addable again without a full query.
            operationsVm.RemoveRowCallback = RemoveRowCallback;

            ShowStartDateHeaderB = configurator.Create(Visibility.Visible);
            ShowEndDateHeaderB = configurator.Create(Visibility.Visible);
            ShowCoWorkerHeaderB = configurator.Create(Visibility.Visible);
            ShowEstimatedAndCompletedHoursHeaderB = configurator.Create(Visibility.Visible);
            ShowEditOperationButtonB = configurator.Create(Visibility.Visible);

            // Disabled for a null type and while an add is in progress.
            NewOperation = configurator.CreateCommand<OperationType>(AddOperation, x => x != null && CanAddNewOperation);
            AssignmentCommand = configurator.CreateCommand(AssignmentExecute, AssignmentCanExecute);
            EditOperationCommand = configurator.CreateCommand(EditOperationExecute, EditOperationCanExecute);
        }

        public IBoundProperty<Visibility> ShowStartDateHeaderB { get; set; }
        public IBoundProperty<Visibility> ShowEndDateHeaderB { get; set; }
        public IBoundProperty<Visibility> ShowCoWorkerHeaderB { get; set; }
        public IBoundProperty<Visibility> ShowEstimatedAndCompletedHoursHeaderB { get; set; }
        public IBoundProperty<Visibility> ShowEditOperationButtonB { get; set; }
        public ICommand EditOperationCommand { get; set; }
        public ICommand NewOperation { get; set; }
        public ICommand AssignmentCommand { get; set; }
        /// <summary>
        /// Handed to the tree on every refresh, so a facade set later takes effect at the next
        /// query.
        /// </summary>
        public IClientDataFacade DataFacade { get; set; }
        /// <summary>
        /// True while RefreshFiscalYears swaps the year list, so setting CurrentFiscalYear there
        /// does not query; RefreshFiscalYears queries once at its end instead.
        /// </summary>
        public bool IsInitializing { get; set; }

        public IOperationsVM OperationsVm => operationsVm;

        public Person Client
        {
            get { return client; }
            set
            {
                client = value;
                RaisePropertyChanged(() => Client);
                RefreshFiscalYears();
            }
        }

        public ICollection<FiscalYear> FiscalYears
        {
            get { return fiscalYears; }
            set
            {
                // Null becomes an empty list, so HasFiscalYears can always enumerate.
                fiscalYears = value ?? new List<FiscalYear>();
                RaisePropertyChanged(() => FiscalYears);
                RaisePropertyChanged(() => HasFiscalYears);
            }
        }

        public bool HasFiscalYears => FiscalYears.Any();

        public FiscalYear CurrentFiscalYear
        {
            get { return currentFiscalYear; }
            set
            {
                currentFiscalYear = value;
                RaisePropertyChanged(() => CurrentFiscalYear);
                // CanAddNewOperation depends on the year, so the add command must re-evaluate.
                RaisePropertyChanged(() => CanAddNewOperation);
                if (!IsInitializing)
                {
                    RefreshOperationsView();
                }
            }
        }

        public bool ShowAllYears
        {
            get { return showAllYears; }
            set
            {
                showAllYears = value;
                RaisePropertyChanged(() => ShowAllYears);
                RefreshOperationsView();
            }
        }

        /// <summary>The active operation types of which the year has no one-per-period operation yet.</summary>
        public IEnumerable<OperationType> AvailableOperationTypes
        {
            get { return availableOperationTypes; }
            private set
            {
                availableOperationTypes = value;
                RaisePropertyChanged(() => AvailableOperationTypes);
            }
        }

        public string EditButtonText
        {
            get { return editButtonText; }
            set
            {
                editButtonText = value;
                RaisePropertyChanged(() => EditButtonText);
            }
        }

        public bool CanAddNewOperation => Client != null && CurrentFiscalYear != null && !addingOperation;

        public void RefreshFiscalYears()
        {
            // The current year's Id is taken before the list is replaced, to keep the same year
            // selected after a reload. If that year is gone or there was none, the last one by
            // start date is chosen. For example, with three years and no match, the third is
            // chosen; with no years, the result is null.
            var currentId = CurrentFiscalYear?.Id;
            IsInitializing = true;
            FiscalYears = Client == null ? new List<FiscalYear>()
                : operationDataFacade.Context.FiscalYears.Where(x => x.ClientFk == Client.Id).OrderBy(x => x.StartDate).ToList();
            CurrentFiscalYear = FiscalYears.FirstOrDefault(x => x.Id == currentId) ?? FiscalYears.LastOrDefault();
            IsInitializing = false;
            RefreshOperationsView();
        }

        public void RefreshOperationsView()
        {
            operationsVm.DataFacade = DataFacade;
            operationsVm.Client = Client;
            operationsVm.CurrentFiscalYear = CurrentFiscalYear;
            operationsVm.ShowAllYears = ShowAllYears;
            // Passing the current edit mode keeps the tree in edit mode across refreshes.
            operationsVm.PerformQuery(operationsVm.IsInEditModeB.Value);
            SetAvailableOperationTypes();
        }

        private void SetAvailableOperationTypes()
        {
            // These are the types already used by an Operation of the current year in either row
            // list. With ShowAllYears the rows of other years are filtered out by FiscalYearFk,
            // and row objects that are not Operations are dropped by the as-cast.
            var taken = operationsVm.PeriodRowsB.Value.Concat(operationsVm.NonPeriodRowsB.Value)
                .Select(x => x.OperationObjectB.Value as Operation).Where(x => x != null && x.FiscalYearFk == CurrentFiscalYear?.Id)
                .Select(x => x.OperationTypeFk).ToList();
            // Only singular types are held back by the taken list; other active types stay addable
            // any number of times.
            AvailableOperationTypes = operationDataFacade.GetOperationTypes()
                .Where(x => x.IsActive && !x.IsDeleted && !(x.IsSingular && taken.Contains(x.Id))).ToList();
        }

        private void AddOperation(OperationType operationType)
        {
            // The flag makes CanAddNewOperation false during the add and save, and finally resets
            // it even if Save throws. The refresh runs only when both succeed.
            addingOperation = true;
            try
            {
                operationDataFacade.AddOperation(Client, operationType, CurrentFiscalYear, appServices.ActiveAdministratorId);
                operationDataFacade.Save();
            }
            finally
            {
                addingOperation = false;
            }
            RefreshOperationsView();
        }

        private void RemoveRowCallback()
        {
            SetAvailableOperationTypes();
        }

        private bool EditOperationCanExecute()
        {
            return Client != null;
        }

        /// <summary>Switches the tree's edit mode; leaving it saves what was changed.</summary>
        private void EditOperationExecute()
        {
            var isInEditMode = !operationsVm.IsInEditModeB.Value;
            // Saving happens only when leaving edit mode with pending changes; entering edit mode
            // never saves.
            if (!isInEditMode && operationDataFacade.HasChanges)
            {
                operationDataFacade.Save();
            }
            operationsVm.IsInEditModeB.Value = isInEditMode;
            EditButtonText = isInEditMode ? ResourcesClientOperation.Finished : ResourcesClientOperation.Edit_Operation;
        }

        private bool AssignmentCanExecute()
        {
            return CurrentFiscalYear != null;
        }

        /// <summary>The responsible administrator per assignment type of the year; OK saves them.</summary>
        private void AssignmentExecute()
        {
            assignmentsViewModel.CurrentFiscalYear = CurrentFiscalYear;
            // The dialog works on the same facade, so its edits are pending in it; without OK
            // nothing is saved here.
            assignmentsViewModel.DataFacade = operationDataFacade;
            DialogProvider.ShowDialogDefault.ShowDialog<AssignmentsView>(assignmentsViewModel, new DialogProvider.DialogOptions
            {
                DialogTitle = ResourcesClientOperation.Assignment,
                AllowResize = true,
                DialogSize = new Size(450, 300)
            });
            if (assignmentsViewModel.OkClicked)
            {
                operationDataFacade.Save();
            }
        }
    }
}
