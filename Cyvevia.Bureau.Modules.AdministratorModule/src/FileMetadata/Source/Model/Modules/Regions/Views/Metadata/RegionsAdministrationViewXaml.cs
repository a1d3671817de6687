/*
 * Gives callers the location of one XAML part of the module in relative, absolute and BitmapImage
 * form, plus the string key of a style. Every getter builds a fresh object or returns a constant,
 * so nothing is cached or shared between calls.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Model.Modules.Regions.Views.Metadata {
    public static class RegionsAdministrationViewXaml {
        public static System.Uri RelativePackUri {
            get {
                return new System.Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Regions/Views/RegionsAdministrationView.xaml", System.UriKind.Relative);
            }
        }

        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Regions/Views/RegionsAdministrationView.xaml");
            }
        }

        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Regions/Views/RegionsAdministrationView.xaml"));
            }
        }
        
        /// <summary>
        /// Returns the resource key "itemContainerStyle" so code can look up that style by this
        /// property instead of repeating the literal. A key that does not match any resource fails
        /// only when the lookup runs, not at compile time.
        /// </summary>
        public static string itemContainerStyleKey {
            get {
                return "itemContainerStyle";
            }
        }
    }
}
