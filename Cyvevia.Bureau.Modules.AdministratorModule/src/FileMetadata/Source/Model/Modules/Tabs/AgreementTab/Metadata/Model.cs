/*
 * Names one resource path of the module assembly as a relative URI, an absolute pack URI, and a
 * BitmapImage opened from the absolute form, all rebuilt on every property read.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Model.Modules.Tabs.AgreementTab.Metadata {
    public static class Model {
        public static System.Uri RelativePackUri {
            get {
                return new System.Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/AgreementTab/Model", System.UriKind.Relative);
            }
        }

        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/AgreementTab/Model");
            }
        }

        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/AgreementTab/Model"));
            }
        }
    }
}
