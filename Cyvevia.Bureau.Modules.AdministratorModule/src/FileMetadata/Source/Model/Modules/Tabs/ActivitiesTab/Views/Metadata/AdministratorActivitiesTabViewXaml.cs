/*
 * Publishes the relative and absolute pack URIs of one XAML part, plus a BitmapImage built from
 * the absolute URI. The three getters share no state and can be read in any order.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Model.Modules.Tabs.ActivitiesTab.Views.Metadata {
    public static class AdministratorActivitiesTabViewXaml {
        public static System.Uri RelativePackUri {
            get {
                return new System.Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/ActivitiesTab/Views/AdministratorActivitiesTabView.xaml", System.UriKind.Relative);
            }
        }

        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/ActivitiesTab/Views/AdministratorActivitiesTabView.xaml");
            }
        }

        /// <summary>
        /// Each read constructs a separate BitmapImage from the absolute URI, so two reads never
        /// return the same instance and callers that compare or cache images must keep their own
        /// reference.
        /// </summary>
        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/ActivitiesTab/Views/AdministratorActivitiesTabView.xaml"));
            }
        }
    }
}
