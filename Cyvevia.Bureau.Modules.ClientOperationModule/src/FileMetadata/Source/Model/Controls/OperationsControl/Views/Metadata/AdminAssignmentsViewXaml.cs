namespace Cyvevia.Bureau.Modules.ClientOperationModule.FileMetadata.Source.Model.Controls.OperationsControl.Views.Metadata
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Media.Imaging;
    
    
    [GeneratedCodeAttribute("WPF Metadata Generator", "1.0.0.0")]
    public static class AdminAssignmentsViewXaml
    {
        
        public static System.Uri RelativePackUri
        {
            get
            {
                return new System.Uri(@"/Cyvevia.Bureau.Modules.ClientOperationModule;component/Source/Model/Controls/OperationsControl/Views/AdminAssignmentsView.xaml", System.UriKind.Relative);
            }
        }
        
        public static System.Uri PackUri
        {
            get
            {
                return new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/Source/Model/Controls/OperationsControl/Views/AdminAssignmentsView.xaml");
            }
        }
        
        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/Source/Model/Controls/OperationsControl/Views/AdminAssignmentsView.xaml"));
            }
        }
        
        public static string boolToVisKey
        {
            get
            {
                return "boolToVis";
            }
        }
        
        public static string GridBlockStyleKey
        {
            get
            {
                return "GridBlockStyle";
            }
        }
        
        public static string GridEditStyleKey
        {
            get
            {
                return "GridEditStyle";
            }
        }
    }
}
