/*
 * Drives a dialog that lets the user pick an administrator for each operation assignment of a
 * fiscal year. Setting CurrentFiscalYear takes a snapshot of that year's assignments. Setting
 * DataFacade then loads all admins and assignment types and builds one row view model per
 * assignment. The fiscal year must therefore be set first, or the row list ends up empty. OK
 * copies each row's selected admin id back onto its assignment entity and raises CloseRequest with
 * OkClicked true, while Cancel raises it with OkClicked false and writes nothing back.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Base.Services;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Impl
{
    public class AssignmentsViewModel : ViewModelBase, IAssignmentsViewModel, IOkCancelCommands, ICanRequestClose
    {
        private readonly ISetupConfigurator configurator;

        public AssignmentsViewModel(ISetupConfigurator configurator)
        {
            this.configurator = configurator;


            // The bound collection gets one instance here and is afterwards only cleared and
            // refilled, so anything bound to it keeps seeing the same object.
            OperationAssignmentItemsB = configurator.Create<ObservableCollection<IAssignmentRowViewModel>>();
            OperationAssignmentItemsB.Value = new ObservableCollection<IAssignmentRowViewModel>();

            OkCommand = configurator.CreateCommand(OKCommandExecute, OKCommandCanExecute);
            CancelCommand = configurator.CreateCommand(CancelCommandExecute, CancelCommandCanExecute);

            adminDataFacade = configurator.Resolve<IAdminDataFacade>();

        }


        #region IOKCancelCommands

        public ICommand OkCommand { get; set; }
        public ICommand CancelCommand { get; set; }


        public event EventHandler CloseRequest;





        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }

        public bool OkClicked { get; set; }

        #endregion



        private ICollection<Person> administrators;
        private FiscalYear currentFiscalYear;
        private ICollection<OperationAssignmentType> operationAssignmentTypes;
        private ICollection<OperationAssignment> operationAssignments;
        private IOperationDataFacade dataFacade;

        /// <summary>
        /// Setting this starts the full load of admins, types and rows. Reading it before any set
        /// resolves a facade from the configurator once and keeps it, without loading anything.
        /// </summary>
        public IOperationDataFacade DataFacade
        {
            set
            {
                dataFacade = value;
                InitCollections();
            }
            get
            {
                if (dataFacade == null) dataFacade = configurator.Resolve<IOperationDataFacade>();
                return dataFacade;
            }
        }
        private IAdminDataFacade adminDataFacade;


        public IBoundProperty<ObservableCollection<IAssignmentRowViewModel>> OperationAssignmentItemsB { get; set; }

        public ICollection<Operation> TopOperations { get; set; }



        public FiscalYear CurrentFiscalYear
        {
            get
            {
                return currentFiscalYear;
            }
            set
            {
                // Only takes a list snapshot of the year's assignments; rows are not rebuilt here,
                // so changing the year after DataFacade has been set leaves the old rows in place.
                currentFiscalYear = value;
                SetOperationAsssignments();
                RaisePropertyChanged("CurrentFiscalYear");
            }


        }

       
        /// <summary>
        /// Writes each row's chosen admin id, which may be null, onto the assignment entity the row
        /// wraps, so entities change only on OK. It always returns true.
        /// </summary>
        public bool SaveAssignmentExecute()
        {
            foreach (var row in this.OperationAssignmentItemsB.Value)
                row.AssignmentObjectB.Value.AdministratorFk = row.SelectedAdminFkB.Value;
            return true;
        }




        private void CreateOperAssigmentRowItems(ICollection<OperationAssignment> operationAssignments, ObservableCollection<IAssignmentRowViewModel> assigRows)
        {

            // Cleared first so a rebuild never duplicates rows; a null assignment list leaves the
            // collection empty.
            assigRows.Clear();

            if (operationAssignments != null)
                foreach (var assigment in operationAssignments)
                {
                    IAssignmentRowViewModel rowItemVm = configurator.Resolve<IAssignmentRowViewModel>();
                    rowItemVm.OperationAssignmentTypeFkB.Value = assigment.OperationAssignmentType.Id;
                    // The display name is looked up in the type list loaded by InitCollections,
                    // matching on the assignment type's id.
                    rowItemVm.AssigmentTypeNameB.Value = operationAssignmentTypes.FirstOrDefault(o => o.Id == rowItemVm.OperationAssignmentTypeFkB.Value).Name;
                    // Every row shares this same administrators collection instance.
                    rowItemVm.AdministratorsB.Value = administrators;
                    rowItemVm.AssignmentObjectB.Value = assigment;
                    rowItemVm.SelectedAdminFkB.Value = assigment.AdministratorFk;
                    assigRows.Add(rowItemVm);
                }

        }




        private void SetOperationAsssignments()
        {
            operationAssignments = CurrentFiscalYear.OperationAssignments.ToList();
        }



        private void InitCollections()
        {
            administrators = new ObservableCollection<Person>(adminDataFacade.GetAllAdmins());
            operationAssignmentTypes = DataFacade.GetAssignmentTypes().ToList();
            CreateOperAssigmentRowItems(operationAssignments, OperationAssignmentItemsB.Value);
        }


        #region commads






        private void CloseWindow()
        {
            if (CloseRequest != null)
                this.CloseRequest(this, new EventArgs());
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
            var process = WaitCursor.Instance.StartTracking(null, null, 1);
            WaitCursor.Instance.Finished(process);
            if (this.SaveAssignmentExecute())
            {
                // OkClicked is set before the event is raised so CloseRequest handlers can read
                // the outcome.
                OkClicked = true;
                CloseWindow();
            }
        }

        private void CancelCommandExecute()
        {
            OkClicked = false;
            CloseWindow();
        }


        #endregion

    }
}
