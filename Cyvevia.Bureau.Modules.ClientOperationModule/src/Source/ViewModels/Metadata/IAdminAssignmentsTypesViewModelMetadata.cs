namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Metadata
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Xaml;
    
    
    [GeneratedCodeAttribute("WPF Metadata Generator", "1.0.0.0")]
    public static class IAdminAssignmentsTypesViewModelMetadata
    {
        
        public const string OkClicked = "OkClicked";
        
        public const string DataFacade = "DataFacade";
        
        public const string SaveOperationAssignments = "SaveOperationAssignments";
        
        public const string RefreshData = "RefreshData";
        
        public static System.Windows.PropertyPath OkClickedPath
        {
            get
            {
                return new System.Windows.PropertyPath(OkClicked);
            }
        }
        
        public static System.Windows.PropertyPath DataFacadePath
        {
            get
            {
                return new System.Windows.PropertyPath(DataFacade);
            }
        }
    }
}
