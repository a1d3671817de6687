/*
 * Supplies the location of one XAML part as a relative pack URI, an absolute pack URI and a
 * BitmapImage built from the absolute URI. The two URI getters point at the same part and differ
 * only in whether a base URI is needed to open them.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Model.Modules.Tabs.AgreementTab.Views.Metadata {
    public static class AdminAgreementTabViewXaml {
        /// <summary>
        /// With UriKind.Relative the constructor rejects an absolute string, so this form has to be
        /// combined with a base URI before anything can be loaded from it.
        /// </summary>
        public static System.Uri RelativePackUri {
            get {
                return new System.Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/AgreementTab/Views/AdminAgreementTabView.xaml", System.UriKind.Relative);
            }
        }

        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/AgreementTab/Views/AdminAgreementTabView.xaml");
            }
        }

        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/AgreementTab/Views/AdminAgreementTabView.xaml"));
            }
        }
    }
}
