namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Metadata
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Xaml;
    
    
    [GeneratedCodeAttribute("WPF Metadata Generator", "1.0.0.0")]
    public static class IAdminSelectionViewModelMetadata
    {
        
        public const string PopulateAdmins = "PopulateAdmins";
        
        public const string SelectedAdministratorFk = "SelectedAdministratorFk";
        
        public const string NeedsInheritanceB = "NeedsInheritanceB";
        
        public static System.Windows.PropertyPath SelectedAdministratorFkPath
        {
            get
            {
                return new System.Windows.PropertyPath(SelectedAdministratorFk);
            }
        }
        
        public static System.Windows.PropertyPath NeedsInheritanceBPath
        {
            get
            {
                return new System.Windows.PropertyPath(NeedsInheritanceB);
            }
        }
    }
}
