/*
 * Collects the member names of ClientOperationsViewModel (fields, properties and methods) as
 * string constants, each value spelled like its identifier. Many property names also have a static
 * getter that builds a new System.Windows PropertyPath from the constant on every read, so callers
 * receive a separate object each time. The class holds no state. As with any const, consumers
 * compile the literal in, so changing a value requires rebuilding the code that refers to it.
 */
using System.Windows;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Events;
using Cyvevia.Bureau.Base.Source.Services;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Impl.Metadata
{
    /// <summary>
    /// Metadata for ClientOperationsViewModel
    /// </summary>
    public static class ClientOperationsViewModelMetadata
    {
        #region Private members

        /// <summary>
        /// Field-style names with lower-case initials. Several have upper-case counterparts below,
        /// such as fiscalYears and FiscalYears or client and Client, and these are distinct
        /// strings.
        /// </summary>
        public const string assignmentsViewModel = "assignmentsViewModel";
        public const string configurator = "configurator";
        public const string workYearDbFacade = "workYearDbFacade";
        public const string operationTypesRefData = "operationTypesRefData";
        public const string appServices = "appServices";        
        public const string addingOperation = "addingOperation";
        public const string availableOperationTypes = "availableOperationTypes";
        public const string client = "client";
        public const string currentFiscalYear = "currentFiscalYear";
        public const string editButtonText = "editButtonText";
        public const string fiscalYears = "fiscalYears";
        public const string operationsVm = "operationsVm";
        public const string showAllYears = "showAllYears";
        public const string topOperations = "topOperations";        
        #endregion

        #region Properties

        /// <summary>
        /// ShowStartDateHeaderB is declared before its getter, while the getters for the other
        /// header flags and for EditOperationCommand through ShowAllYears come before their
        /// constants. Declaration order has no effect on constant values.
        /// </summary>
        public const string ShowStartDateHeaderB = "ShowStartDateHeaderB";
        public static PropertyPath ShowStartDateHeaderBPath { get { return new PropertyPath(ShowStartDateHeaderB); } }
        public static PropertyPath ShowEndDateHeaderBPath { get { return new PropertyPath(ShowEndDateHeaderB); } }
        public static PropertyPath ShowCoWorkerHeaderBPath { get { return new PropertyPath(ShowCoWorkerHeaderB); } }
        public static PropertyPath ShowEditOperationButtonBPath { get { return new PropertyPath(ShowEditOperationButtonB); } }
        public static PropertyPath ShowEstimatedAndCompletedHoursHeaderBPath { get { return new PropertyPath(ShowEstimatedAndCompletedHoursHeaderB); } }
        public static PropertyPath EditOperationCommandPath { get { return new PropertyPath(EditOperationCommand); } }
        public static PropertyPath FiscalYearsPath { get { return new PropertyPath(FiscalYears); } }
        public static PropertyPath AvailableOperationTypesPath { get { return new PropertyPath(AvailableOperationTypes); } }
        public static PropertyPath EditButtonTextPath { get { return new PropertyPath(EditButtonText); } }
        public static PropertyPath OperationsVmPath { get { return new PropertyPath(OperationsVm); } }
        public static PropertyPath ShowAllYearsPath { get { return new PropertyPath(ShowAllYears); } }
        public const string ShowEndDateHeaderB = "ShowEndDateHeaderB";        
        
        public const string ShowCoWorkerHeaderB = "ShowCoWorkerHeaderB";        
        
        public const string ShowEditOperationButtonB = "ShowEditOperationButtonB";        
        
        public const string ShowEstimatedAndCompletedHoursHeaderB = "ShowEstimatedAndCompletedHoursHeaderB";        
                
        public const string EditOperationCommand = "EditOperationCommand";                        

        public const string FiscalYears = "FiscalYears";                

        public const string AvailableOperationTypes = "AvailableOperationTypes";                 
                
        public const string EditButtonText = "EditButtonText";                

        public const string OperationsVm = "OperationsVm";                

        public const string ShowAllYears = "ShowAllYears";                
        
        /// <summary>
        /// From here on, each property name is followed directly by its Path getter.
        /// </summary>
        public const string NewOperation = "NewOperation";        
        public static PropertyPath NewOperationPath { get { return new PropertyPath(NewOperation); } }
                
        public const string AssignmentCommand = "AssignmentCommand";                
        public static PropertyPath AssignmentCommandPath { get { return new PropertyPath(AssignmentCommand); } }
                                
        public const string DataFacade = "DataFacade";                
        public static PropertyPath DataFacadePath { get { return new PropertyPath(DataFacade); } }

        #endregion

        #region Properties

        /// <summary>
        /// A second region with the same Properties label as the first.
        /// </summary>
        public const string CanAddNewOperation = "CanAddNewOperation";        
        public static PropertyPath CanAddNewOperationPath { get { return new PropertyPath(CanAddNewOperation); } }
        /// <summary>
        /// IsAllowedToAddAndEditOperation has no Path getter, unlike the names around it.
        /// </summary>
        public const string IsAllowedToAddAndEditOperation = "IsAllowedToAddAndEditOperation";
        public const string CurrentFiscalYear = "CurrentFiscalYear";
        public static PropertyPath CurrentFiscalYearPath { get { return new PropertyPath(CurrentFiscalYear); } }
        public const string Client = "Client";
        public static PropertyPath ClientPath { get { return new PropertyPath(Client); } }
        /// <summary>
        /// HasFiscalYearsPath reads HasFiscalYears, which is declared in the Methods region below.
        /// The path text is therefore the same string as that method name.
        /// </summary>
        public static PropertyPath HasFiscalYearsPath { get { return new PropertyPath(HasFiscalYears); } }

        #endregion

        #region Methods

        /// <summary>
        /// Method names without Path getters, apart from HasFiscalYears as noted above.
        /// </summary>
        public const string SetAvailableOperationTypes = "SetAvailableOperationTypes";

        public const string IsTaxOperation = "IsTaxOperation";
        public const string GetFiscalYears = "GetFiscalYears";
        public const string SetFiscalYears = "SetFiscalYears";
        public const string SetCurrentFiscalYear = "SetCurrentFiscalYear";

        /// <summary>
        /// RefreshOperationsView and RemoveRowCallback are names only. Nothing in this class calls
        /// or checks them.
        /// </summary>
        public const string RefreshOperationsView = "RefreshOperationsView";
        
        public const string RemoveRowCallback = "RemoveRowCallback";
        
        public const string AddOperation = "AddOperation";
        
        public const string AssignmentExecute = "AssignmentExecute";
        
        public const string EditOperationExecute = "EditOperationExecute";
        
        public const string AssignmentCanExecute = "AssignmentCanExecute";
        
        public const string EditOperationCanExecute = "EditOperationCanExecute";

        /// <summary>
        /// GetCurrentFiscalYear, HasFiscalYears and RefreshFiscalYears close the list. Like the
        /// rest, each value equals its identifier exactly.
        /// </summary>
        public const string GetCurrentFiscalYear = "GetCurrentFiscalYear";

        public const string HasFiscalYears = "HasFiscalYears";

        public const string RefreshFiscalYears = "RefreshFiscalYears";
        #endregion
    }
}
