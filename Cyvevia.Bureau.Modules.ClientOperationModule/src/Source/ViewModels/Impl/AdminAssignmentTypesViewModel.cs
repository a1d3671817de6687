/*
 * The view model keeps two parallel collections: the OperationAssignmentType entities, and one row
 * view model per entity. AddRow fills both together and the remove handler empties both together,
 * so they stay in step. DataFacade must be set before RefreshData, which resets the lists, the OK
 * flag and the name box and reloads the types from the facade. Adding and removing go to the
 * facade at once; only OK calls DataFacade.Save. Each row's RemoveEvent is routed to one handler,
 * which refuses types still used by operation types and asks before removing any other.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientOperationModule.Properties;
using MessageBox = Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Impl
{
    /// <summary>
    /// The assignment-types dialog: lists the types, adds one by name, removes one after asking;
    /// OK saves the changes through DataFacade, Cancel drops them.
    /// </summary>
    public class AdminAssignmentTypesViewModel : ViewModelBase, IAdminAssignmentsTypesViewModel
    {
        private readonly ISetupConfigurator configurator;
        private string newOperationTypeName;
        private ObservableCollection<OperationAssignmentType> operationAssignmentTypeList;
        private ObservableCollection<IAdminAssignmentsTypeRowViewModel> operationAssignmentTypeRowViewModelList;

        public AdminAssignmentTypesViewModel(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            OkCommand = configurator.CreateCommand(OKCommandExecute, OKCommandCanExecute);
            CancelCommand = configurator.CreateCommand(CancelCommandExecute, CancelCommandCanExecute);
            AddNewCustomFieldValue = configurator.CreateCommand(AddNewCustomFieldValueExcecute, AddCustomFieldValueCanExecute);
            operationAssignmentTypeList = new ObservableCollection<OperationAssignmentType>();
            operationAssignmentTypeRowViewModelList = new ObservableCollection<IAdminAssignmentsTypeRowViewModel>();
        }

        public ICommand OkCommand { get; set; }
        public ICommand CancelCommand { get; set; }
        public ICommand AddNewCustomFieldValue { get; set; }
        public event EventHandler CloseRequest;
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }
        /// <summary>
        /// Set true only by OK after saving; RefreshData and Cancel reset it to false, so the
        /// opener can read it once the dialog has closed.
        /// </summary>
        public bool OkClicked { get; set; }
        public IOperationDataFacade DataFacade { get; set; }

        public ObservableCollection<OperationAssignmentType> OperationAssignmentTypeList => operationAssignmentTypeList;

        public ObservableCollection<IAdminAssignmentsTypeRowViewModel> AdminAssignmentsRows => operationAssignmentTypeRowViewModelList;

        public string NewOperationTypeName
        {
            get { return newOperationTypeName; }
            set
            {
                newOperationTypeName = value;
                RaisePropertyChanged(() => NewOperationTypeName);
            }
        }

        public void RefreshData()
        {
            // Both lists are cleared before reloading, so calling RefreshData again for a new
            // opening does not duplicate rows.
            operationAssignmentTypeList.Clear();
            operationAssignmentTypeRowViewModelList.Clear();
            OkClicked = false;
            NewOperationTypeName = string.Empty;

            foreach (var assignmentType in DataFacade.GetOperationAssignmentTypes())
            {
                AddRow(assignmentType);
            }
        }

        private void AddRow(OperationAssignmentType assignmentType)
        {
            operationAssignmentTypeList.Add(assignmentType);
            var rowVM = configurator.Resolve<IAdminAssignmentsTypeRowViewModel>();
            // The remove handler reads the type back from this bound property of the sender row.
            rowVM.OperationAssignmentTypeObjectB.Value = assignmentType;
            // Subscribed here and unsubscribed when the row is removed, so a removed row no longer
            // reaches this view model.
            rowVM.RemoveEvent += rowVM_RemoveEvent;
            operationAssignmentTypeRowViewModelList.Add(rowVM);
        }

        public bool SaveOperationAssignments()
        {
            // Returns true whenever Save returns; if Save throws, the exception propagates and OK
            // neither sets OkClicked nor closes.
            DataFacade.Save();
            return true;
        }

        private void AddNewCustomFieldValueExcecute()
        {
            // Trimmed here as in the uniqueness check, so " Audit " is stored as "Audit", and the
            // name that was checked is the one that is added.
            var assignmentType = new OperationAssignmentType { Name = NewOperationTypeName.Trim() };
            DataFacade.AddOperationAssignmentType(assignmentType);
            AddRow(assignmentType);
            // Clearing the name disables Add again until a new name is typed.
            NewOperationTypeName = string.Empty;
        }

        /// <summary>A new type needs a name that no listed type has.</summary>
        private bool AddCustomFieldValueCanExecute()
        {
            // IsNullOrWhiteSpace runs first, so Trim is never reached while the name is null or
            // blank. The comparison ignores case in the current culture, so "audit" clashes with a
            // listed "Audit", including types added in this session and not yet saved.
            return !string.IsNullOrWhiteSpace(NewOperationTypeName) &&
                   operationAssignmentTypeList.All(x => !string.Equals(x.Name, NewOperationTypeName.Trim(), StringComparison.CurrentCultureIgnoreCase));
        }

        private void rowVM_RemoveEvent(object sender, EventArgs e)
        {
            var rowVM = (IAdminAssignmentsTypeRowViewModel)sender;
            var assignmentType = rowVM.OperationAssignmentTypeObjectB.Value;

            // Usage is checked before asking, so the question is never shown for a type that an
            // operation type still refers to.
            if (DataFacade.Context.ClientOperationTypes.Any(x => x.OperationAssignmentTypeFk == assignmentType.Id))
            {
                MessageBox.Ok.Show(ResourcesClientOperation.Assignment_Can_Not_Be_Deleted_There_Are_Operations_That_Use_It, ResourcesClientOperation.Administrate_Assignment_Types, DialogServiceIconEnum.Warning);
                return;
            }

            // No is the preselected answer, so confirming needs an explicit Yes.
            var answer = MessageBox.YesNo.Show(string.Format(ResourcesClientOperation.Do_You_Really_Wnat_To_Remove_The_Assignment, assignmentType.Name),
                ResourcesClientOperation.Administrate_Assignment_Types, MessageBox.YesNoDialogResult.No, DialogServiceIconEnum.User);

            if (answer == MessageBox.YesNoDialogResult.Yes)
            {
                rowVM.RemoveEvent -= rowVM_RemoveEvent;
                DataFacade.RemoveOperationAssignmentType(assignmentType);
                operationAssignmentTypeList.Remove(assignmentType);
                operationAssignmentTypeRowViewModelList.Remove(rowVM);
            }
        }

        private void CloseWindow()
        {
            // With no listener attached, nothing closes.
            CloseRequest?.Invoke(this, EventArgs.Empty);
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
            if (SaveOperationAssignments())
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
    }
}
