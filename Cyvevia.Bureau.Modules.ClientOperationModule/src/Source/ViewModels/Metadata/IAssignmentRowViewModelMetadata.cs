namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Metadata
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Xaml;
    
    
    [GeneratedCodeAttribute("WPF Metadata Generator", "1.0.0.0")]
    public static class IAssignmentRowViewModelMetadata
    {
        
        public const string AdministratorsB = "AdministratorsB";
        
        public const string AssigmentTypeNameB = "AssigmentTypeNameB";
        
        public const string SelectedAdminFkB = "SelectedAdminFkB";
        
        public const string AssignmentObjectB = "AssignmentObjectB";
        
        public const string OperationAssignmentTypeFkB = "OperationAssignmentTypeFkB";
        
        public static System.Windows.PropertyPath AdministratorsBPath
        {
            get
            {
                return new System.Windows.PropertyPath(AdministratorsB);
            }
        }
        
        public static System.Windows.PropertyPath AssigmentTypeNameBPath
        {
            get
            {
                return new System.Windows.PropertyPath(AssigmentTypeNameB);
            }
        }
        
        public static System.Windows.PropertyPath SelectedAdminFkBPath
        {
            get
            {
                return new System.Windows.PropertyPath(SelectedAdminFkB);
            }
        }
        
        public static System.Windows.PropertyPath AssignmentObjectBPath
        {
            get
            {
                return new System.Windows.PropertyPath(AssignmentObjectB);
            }
        }
        
        public static System.Windows.PropertyPath OperationAssignmentTypeFkBPath
        {
            get
            {
                return new System.Windows.PropertyPath(OperationAssignmentTypeFkB);
            }
        }
    }
}
