namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels.Impl.Metadata
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Xaml;
    
    
    [GeneratedCodeAttribute("WPF Metadata Generator", "1.0.0.0")]
    public static class OperationsVMMetadata
    {
        
        public const string configurator = "configurator";
        
        public const string client = "client";
        
        public const string currentFiscalYear = "currentFiscalYear";
        
        public const string showAllYears = "showAllYears";
        
        public const string adminDataFacade = "adminDataFacade";
        
        public const string entityGuidService = "entityGuidService";
        
        public const string operationTimes = "operationTimes";
        
        public const string integrationDataFacade = "integrationDataFacade";
        
        public const string getOperationBaseToolTipTask = "getOperationBaseToolTipTask";
        
        public const string ActiveAdministratorsForClient = "ActiveAdministratorsForClient";
        
        public const string PeriodRowsB = "PeriodRowsB";
        
        public const string NonPeriodRowsB = "NonPeriodRowsB";
        
        public const string IsInEditModeB = "IsInEditModeB";
        
        public const string Client = "Client";
        
        public const string CurrentFiscalYear = "CurrentFiscalYear";
        
        public const string ShowAllYears = "ShowAllYears";
        
        public const string DataFacade = "DataFacade";
        
        public const string RemoveRowCallback = "RemoveRowCallback";
        
        public const string PerformQuery = "PerformQuery";
        
        public const string AfterSetIsInEditMode = "AfterSetIsInEditMode";
        
        public const string CreateOperationListRows = "CreateOperationListRows";
        
        public const string AddSingleOperationListItem = "AddSingleOperationListItem";
        
        public const string rowItemVM_SetActivatedEvent = "rowItemVM_SetActivatedEvent";
        
        public const string rowItemVM_RemoveEvent = "rowItemVM_RemoveEvent";
        
        public const string RemoveRowItemFromList = "RemoveRowItemFromList";
        
        public const string RemoveTemplate = "RemoveTemplate";
        
        public const string RowItemVMAddOperationEventOnCommandExecute = "RowItemVMAddOperationEventOnCommandExecute";
        
        public static System.Windows.PropertyPath ActiveAdministratorsForClientPath
        {
            get
            {
                return new System.Windows.PropertyPath(ActiveAdministratorsForClient);
            }
        }
        
        public static System.Windows.PropertyPath PeriodRowsBPath
        {
            get
            {
                return new System.Windows.PropertyPath(PeriodRowsB);
            }
        }
        
        public static System.Windows.PropertyPath NonPeriodRowsBPath
        {
            get
            {
                return new System.Windows.PropertyPath(NonPeriodRowsB);
            }
        }
        
        public static System.Windows.PropertyPath IsInEditModeBPath
        {
            get
            {
                return new System.Windows.PropertyPath(IsInEditModeB);
            }
        }
        
        public static System.Windows.PropertyPath ClientPath
        {
            get
            {
                return new System.Windows.PropertyPath(Client);
            }
        }
        
        public static System.Windows.PropertyPath CurrentFiscalYearPath
        {
            get
            {
                return new System.Windows.PropertyPath(CurrentFiscalYear);
            }
        }
        
        public static System.Windows.PropertyPath ShowAllYearsPath
        {
            get
            {
                return new System.Windows.PropertyPath(ShowAllYears);
            }
        }
        
        public static System.Windows.PropertyPath DataFacadePath
        {
            get
            {
                return new System.Windows.PropertyPath(DataFacade);
            }
        }
        
        public static System.Windows.PropertyPath RemoveRowCallbackPath
        {
            get
            {
                return new System.Windows.PropertyPath(RemoveRowCallback);
            }
        }
    }
}
