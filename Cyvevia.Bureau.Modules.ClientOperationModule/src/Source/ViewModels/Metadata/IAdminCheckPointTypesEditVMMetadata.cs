namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Metadata
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Xaml;
    
    
    [GeneratedCodeAttribute("WPF Metadata Generator", "1.0.0.0")]
    public static class IAdminCheckPointTypesEditVMMetadata
    {
        
        public const string RemoveCheckPointCommand = "RemoveCheckPointCommand";
        
        public const string RemoveNjCommandFromCheckPoint = "RemoveNjCommandFromCheckPoint";
        
        public const string DataFacade = "DataFacade";
        
        public const string OriginalCheckPointTypeObjectB = "OriginalCheckPointTypeObjectB";
        
        public const string EditCheckPointTypeObjectB = "EditCheckPointTypeObjectB";
        
        public const string IsRemoveBtnVisibleB = "IsRemoveBtnVisibleB";
        
        public const string IsNewCheckPoint = "IsNewCheckPoint";
        
        public const string ParentOperationType = "ParentOperationType";
        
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
        
        public static System.Windows.PropertyPath DataFacadePath
        {
            get
            {
                return new System.Windows.PropertyPath(DataFacade);
            }
        }
        
        public static System.Windows.PropertyPath OriginalCheckPointTypeObjectBPath
        {
            get
            {
                return new System.Windows.PropertyPath(OriginalCheckPointTypeObjectB);
            }
        }
        
        public static System.Windows.PropertyPath EditCheckPointTypeObjectBPath
        {
            get
            {
                return new System.Windows.PropertyPath(EditCheckPointTypeObjectB);
            }
        }
        
        public static System.Windows.PropertyPath IsRemoveBtnVisibleBPath
        {
            get
            {
                return new System.Windows.PropertyPath(IsRemoveBtnVisibleB);
            }
        }
        
        public static System.Windows.PropertyPath IsNewCheckPointPath
        {
            get
            {
                return new System.Windows.PropertyPath(IsNewCheckPoint);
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
