namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Metadata
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Xaml;
    
    
    [GeneratedCodeAttribute("WPF Metadata Generator", "1.0.0.0")]
    public static class IAdminAssignmentsTypeRowViewModelMetadata
    {
        
        public const string OperationAssignmentTypeObjectB = "OperationAssignmentTypeObjectB";
        
        public static System.Windows.PropertyPath OperationAssignmentTypeObjectBPath
        {
            get
            {
                return new System.Windows.PropertyPath(OperationAssignmentTypeObjectB);
            }
        }
    }
}
