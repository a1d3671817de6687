/*
 * A client's operations list view model: it builds one OperationRowVM per top operation and puts
 * it into a period-bound or another collection. All rows share one OperationDataFacade, resolved
 * lazily on first use. PerformQuery sets the edit mode and then rebuilds the rows, so Client and
 * CurrentFiscalYear or ShowAllYears must be set before it is called. Row events flow back here: a
 * removal unsubscribes and drops the row, an activation writes the check point and saves, and a
 * re-creation runs the query again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels.Impl
{
    /// <summary>
    /// The operations tree of one client: the top operations (those that are no period instance
    /// of another) of the current fiscal year, or of all years, split into period-bound (monthly or
    /// quarterly types) and other rows.
    /// </summary>
    public class OperationsVM : ViewModelBase, IOperationsVM
    {
        private readonly ISetupConfigurator configurator;
        private IOperationDataFacade operationDataFacade;

        public OperationsVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            PeriodRowsB = configurator.Create(new ObservableCollection<IOperationRowVM>());
            NonPeriodRowsB = configurator.Create(new ObservableCollection<IOperationRowVM>());
            IsInEditModeB = configurator.Create<bool>();
            IsInEditModeB.After = x => AfterSetIsInEditMode();
        }

        public IBoundProperty<ObservableCollection<IOperationRowVM>> PeriodRowsB { get; set; }
        public IBoundProperty<ObservableCollection<IOperationRowVM>> NonPeriodRowsB { get; set; }
        public IBoundProperty<bool> IsInEditModeB { get; set; }
        public Person Client { get; set; }
        public FiscalYear CurrentFiscalYear { get; set; }
        public bool ShowAllYears { get; set; }
        public IClientDataFacade DataFacade { get; set; }
        public Action RemoveRowCallback { get; set; }

        /// <summary>The rows' administrator choices: none (a check point then has its operation's) and the active administrators.</summary>
        public List<Person> ActiveAdministratorsForClient { get; private set; } = new List<Person>();

        /// <summary>The facade whose context the rows' entities belong to.</summary>
        public IOperationDataFacade OperationDataFacade
        {
            // Resolved once, on first use, unless a facade was assigned before.
            get { return operationDataFacade ?? (operationDataFacade = configurator.Resolve<IOperationDataFacade>()); }
            set { operationDataFacade = value; }
        }

        public void PerformQuery(bool isInEditMode = false)
        {
            IsInEditModeB.Value = isInEditMode;
            // The new rows take the edit mode that was just set.
            CreateOperationListRows();
        }

        private void AfterSetIsInEditMode()
        {
            foreach (var row in PeriodRowsB.Value.Concat(NonPeriodRowsB.Value))
            {
                row.IsInEditMode = IsInEditModeB.Value;
            }
        }

        private void CreateOperationListRows()
        {
            PeriodRowsB.Value.Clear();
            NonPeriodRowsB.Value.Clear();
            // With no client, or no fiscal year while all years are hidden, both lists stay empty.
            if (Client == null || (CurrentFiscalYear == null && !ShowAllYears))
            {
                return;
            }

            // The null first entry is the "none" choice. For example, active administrators B and
            // A give [null, A, B].
            ActiveAdministratorsForClient = new Person[] { null }.Concat(OperationDataFacade.Context.Administrators
                .Where(x => x.IsActiveAdministrator).OrderBy(x => x.AdministratorFullName)).ToList();
            // Null when all years are shown without a current year; the ShowAllYears test then
            // skips the comparison.
            var fiscalYearId = CurrentFiscalYear?.Id;
            // Period instances have a template key, so only their templates appear here and the
            // instances appear as children. The sorting runs in memory, with a missing type
            // counting as 0.
            var operations = OperationDataFacade.GetOperationsQueryable()
                .Where(x => x.ClientFk == Client.Id && x.OperationTemplateFk == null && (ShowAllYears || x.FiscalYearFk == fiscalYearId))
                .ToList()
                .OrderBy(x => x.OperationType?.Order ?? 0);

            foreach (var operation in operations)
            {
                AddSingleOperationListItem(operation);
            }
        }

        private void AddSingleOperationListItem(Operation operation)
        {
            var rowItemVM = configurator.Resolve<IOperationRowVM>();
            var row = rowItemVM as OperationRowVM;
            if (row != null)
            {
                // Set before OperationObjectB below, so the row can build its children.
                row.OperationDataFacade = OperationDataFacade;
            }
            rowItemVM.DataFacade = DataFacade;
            rowItemVM.Client = Client;
            rowItemVM.DepthB.Value = 0;
            rowItemVM.ShowAllYearsB.Value = ShowAllYears;
            rowItemVM.OperationObjectB.Value = operation;
            rowItemVM.IsInEditMode = IsInEditModeB.Value;
            rowItemVM.RemoveEvent += rowItemVM_RemoveEvent;
            rowItemVM.SetActivatedEvent += rowItemVM_SetActivatedEvent;
            rowItemVM.AddOperationEventOnCommandExecute += RowItemVMAddOperationEventOnCommandExecute;

            var periodType = operation.OperationType?.OperationPeriodTypeFk;
            // Monthly or quarterly types go to PeriodRowsB; a missing type goes to NonPeriodRowsB.
            var isPeriodBound = periodType == (int)global::Cyvevia.Bureau.Data.Enums.OperationPeriodType.Monthly || periodType == (int)global::Cyvevia.Bureau.Data.Enums.OperationPeriodType.Quarterly;
            (isPeriodBound ? PeriodRowsB : NonPeriodRowsB).Value.Add(rowItemVM);
        }

        private void rowItemVM_SetActivatedEvent(object sender, CheckPointInstanceActiveEvent e)
        {
            // Rows only report the change; the flag is written and saved here.
            e.CheckPoint.IsActive = e.IsActive;
            OperationDataFacade.Save();
        }

        private void rowItemVM_RemoveEvent(object sender, EventArgs e)
        {
            RemoveRowItemFromList((IOperationRowVM)sender);
            // Called after the row has left both lists.
            RemoveRowCallback?.Invoke();
        }

        private void RemoveRowItemFromList(IOperationRowVM row)
        {
            // The handlers are removed so the dropped row no longer calls into this view model.
            row.RemoveEvent -= rowItemVM_RemoveEvent;
            row.SetActivatedEvent -= rowItemVM_SetActivatedEvent;
            row.AddOperationEventOnCommandExecute -= RowItemVMAddOperationEventOnCommandExecute;
            // A row is in just one of the lists; Remove on the other finds nothing.
            PeriodRowsB.Value.Remove(row);
            NonPeriodRowsB.Value.Remove(row);
        }

        private void RowItemVMAddOperationEventOnCommandExecute(object sender, EventArgs e)
        {
            // Rebuilds all rows and keeps the current edit mode.
            PerformQuery(IsInEditModeB.Value);
        }
    }
}
