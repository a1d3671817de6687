/*
 * Exposes one resource location of the module assembly in three forms, each rebuilt on every read:
 * a relative pack URI, an absolute pack URI, and a BitmapImage loaded from the absolute one.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Model.Modules.Regions.Metadata {
    public static class Model {
        /// <summary>
        /// The leading slash, the assembly name and ";component" let WPF resolve this against the
        /// application's pack base to the same part that PackUri names.
        /// </summary>
        public static System.Uri RelativePackUri {
            get {
                return new System.Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Regions/Model", System.UriKind.Relative);
            }
        }

        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Regions/Model");
            }
        }

        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Regions/Model"));
            }
        }
    }
}
