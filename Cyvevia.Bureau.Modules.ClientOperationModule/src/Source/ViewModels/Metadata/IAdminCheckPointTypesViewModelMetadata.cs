namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Metadata
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Xaml;
    
    
    [GeneratedCodeAttribute("WPF Metadata Generator", "1.0.0.0")]
    public static class IAdminCheckPointTypesViewModelMetadata
    {
        
        public const string RemoveCheckPointCommand = "RemoveCheckPointCommand";
        
        public const string RemoveNjCommandFromCheckPoint = "RemoveNjCommandFromCheckPoint";
        
        public const string EditCheckPointTypeCommand = "EditCheckPointTypeCommand";
        
        public const string DataFacade = "DataFacade";
        
        public const string CheckPointTypeObjectB = "CheckPointTypeObjectB";
        
        public const string IsRemoveBtnVisibleB = "IsRemoveBtnVisibleB";
        
        public const string IsInitialized = "IsInitialized";
        
        public const string IsNewCheckpoint = "IsNewCheckpoint";
        
        public const string ParentOperationType = "ParentOperationType";
        
        public const string AddNewCheckPointExecute = "AddNewCheckPointExecute";
        
        public static System.Windows.PropertyPath RemoveCheckPointCommandPath
        {
            get
            {
                return new System.Windows.PropertyPath(RemoveCheckPointCommand);
            }
        }
        
        public static System.Windows.PropertyPath RemoveNjCommandFromCheckPointPath
        {
            get
            {
                return new System.Windows.PropertyPath(RemoveNjCommandFromCheckPoint);
            }
        }
        
        public static System.Windows.PropertyPath EditCheckPointTypeCommandPath
        {
            get
            {
                return new System.Windows.PropertyPath(EditCheckPointTypeCommand);
            }
        }
        
        public static System.Windows.PropertyPath DataFacadePath
        {
            get
            {
                return new System.Windows.PropertyPath(DataFacade);
            }
        }
        
        public static System.Windows.PropertyPath CheckPointTypeObjectBPath
        {
            get
            {
                return new System.Windows.PropertyPath(CheckPointTypeObjectB);
            }
        }
        
        public static System.Windows.PropertyPath IsRemoveBtnVisibleBPath
        {
            get
            {
                return new System.Windows.PropertyPath(IsRemoveBtnVisibleB);
            }
        }
        
        public static System.Windows.PropertyPath IsInitializedPath
        {
            get
            {
                return new System.Windows.PropertyPath(IsInitialized);
            }
        }
        
        public static System.Windows.PropertyPath IsNewCheckpointPath
        {
            get
            {
                return new System.Windows.PropertyPath(IsNewCheckpoint);
            }
        }
        
        public static System.Windows.PropertyPath ParentOperationTypePath
        {
            get
            {
                return new System.Windows.PropertyPath(ParentOperationType);
            }
        }
    }
}
