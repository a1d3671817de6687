namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Metadata
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Xaml;
    
    
    [GeneratedCodeAttribute("WPF Metadata Generator", "1.0.0.0")]
    public static class IAdminOperationTypesViewModelMetadata
    {
        
        public const string DataFacade = "DataFacade";
        
        public const string SaveCommand = "SaveCommand";
        
        public const string CancelCommand = "CancelCommand";
        
        public const string DeleteOperation = "DeleteOperation";
        
        public const string NewOperationType = "NewOperationType";
        
        public const string NewCheckPointType = "NewCheckPointType";
        
        public const string CopyOperationType = "CopyOperationType";
        
        public const string AddNewAssignment = "AddNewAssignment";
        
        public const string SelectNjCommand = "SelectNjCommand";
        
        public const string RemoveNjCommandFromOperationType = "RemoveNjCommandFromOperationType";
        
        public const string AvailableOperationAssignmentTypesCICVMB = "AvailableOperationAssignmentTypesCICVMB";
        
        public const string FiscalYearsB = "FiscalYearsB";
        
        public const string AvailableOperationTypesB = "AvailableOperationTypesB";
        
        public const string OperationPeriodTypeFk = "OperationPeriodTypeFk";
        
        public const string IsEnabledChangePeriodB = "IsEnabledChangePeriodB";
        
        public const string NoClientHasInstancesOfThisTypeB = "NoClientHasInstancesOfThisTypeB";
        
        public const string ShowActiveB = "ShowActiveB";
        
        public const string ShowCustomOperationsB = "ShowCustomOperationsB";
        
        public const string CommandTypeTooltipTextB = "CommandTypeTooltipTextB";
        
        public const string SelectedCheckPointVMB = "SelectedCheckPointVMB";
        
        public const string AdminCheckPointTypesViewModelListB = "AdminCheckPointTypesViewModelListB";
        
        public static System.Windows.PropertyPath DataFacadePath
        {
            get
            {
                return new System.Windows.PropertyPath(DataFacade);
            }
        }
        
        public static System.Windows.PropertyPath SaveCommandPath
        {
            get
            {
                return new System.Windows.PropertyPath(SaveCommand);
            }
        }
        
        public static System.Windows.PropertyPath CancelCommandPath
        {
            get
            {
                return new System.Windows.PropertyPath(CancelCommand);
            }
        }
        
        public static System.Windows.PropertyPath DeleteOperationPath
        {
            get
            {
                return new System.Windows.PropertyPath(DeleteOperation);
            }
        }
        
        public static System.Windows.PropertyPath NewOperationTypePath
        {
            get
            {
                return new System.Windows.PropertyPath(NewOperationType);
            }
        }
        
        public static System.Windows.PropertyPath NewCheckPointTypePath
        {
            get
            {
                return new System.Windows.PropertyPath(NewCheckPointType);
            }
        }
        
        public static System.Windows.PropertyPath CopyOperationTypePath
        {
            get
            {
                return new System.Windows.PropertyPath(CopyOperationType);
            }
        }
        
        public static System.Windows.PropertyPath AddNewAssignmentPath
        {
            get
            {
                return new System.Windows.PropertyPath(AddNewAssignment);
            }
        }
        
        public static System.Windows.PropertyPath SelectNjCommandPath
        {
            get
            {
                return new System.Windows.PropertyPath(SelectNjCommand);
            }
        }
        
        public static System.Windows.PropertyPath RemoveNjCommandFromOperationTypePath
        {
            get
            {
                return new System.Windows.PropertyPath(RemoveNjCommandFromOperationType);
            }
        }
        
        public static System.Windows.PropertyPath AvailableOperationAssignmentTypesCICVMBPath
        {
            get
            {
                return new System.Windows.PropertyPath(AvailableOperationAssignmentTypesCICVMB);
            }
        }
        
        public static System.Windows.PropertyPath FiscalYearsBPath
        {
            get
            {
                return new System.Windows.PropertyPath(FiscalYearsB);
            }
        }
        
        public static System.Windows.PropertyPath AvailableOperationTypesBPath
        {
            get
            {
                return new System.Windows.PropertyPath(AvailableOperationTypesB);
            }
        }
        
        public static System.Windows.PropertyPath OperationPeriodTypeFkPath
        {
            get
            {
                return new System.Windows.PropertyPath(OperationPeriodTypeFk);
            }
        }
        
        public static System.Windows.PropertyPath IsEnabledChangePeriodBPath
        {
            get
            {
                return new System.Windows.PropertyPath(IsEnabledChangePeriodB);
            }
        }
        
        public static System.Windows.PropertyPath NoClientHasInstancesOfThisTypeBPath
        {
            get
            {
                return new System.Windows.PropertyPath(NoClientHasInstancesOfThisTypeB);
            }
        }
        
        public static System.Windows.PropertyPath ShowActiveBPath
        {
            get
            {
                return new System.Windows.PropertyPath(ShowActiveB);
            }
        }
        
        public static System.Windows.PropertyPath ShowCustomOperationsBPath
        {
            get
            {
                return new System.Windows.PropertyPath(ShowCustomOperationsB);
            }
        }
        
        public static System.Windows.PropertyPath CommandTypeTooltipTextBPath
        {
            get
            {
                return new System.Windows.PropertyPath(CommandTypeTooltipTextB);
            }
        }
        
        public static System.Windows.PropertyPath SelectedCheckPointVMBPath
        {
            get
            {
                return new System.Windows.PropertyPath(SelectedCheckPointVMB);
            }
        }
        
        public static System.Windows.PropertyPath AdminCheckPointTypesViewModelListBPath
        {
            get
            {
                return new System.Windows.PropertyPath(AdminCheckPointTypesViewModelListB);
            }
        }
    }
}
