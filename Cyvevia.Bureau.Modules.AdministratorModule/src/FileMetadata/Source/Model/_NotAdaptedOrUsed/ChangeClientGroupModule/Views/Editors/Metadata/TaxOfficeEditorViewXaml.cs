/*
 * Holds the location of one XAML part in three forms, each newly created per read: a relative pack
 * URI, an absolute pack URI and a BitmapImage opened from the absolute URI. The getters share no
 * state, so calling order does not matter.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Views.Editors.Metadata {
    public static class TaxOfficeEditorViewXaml {
        public static System.Uri RelativePackUri {
            get {
                return new System.Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/_NotAdaptedOrUsed/ChangeClientGroupModule/Views/Editors/TaxOfficeEditorView.xaml", System.UriKind.Relative);
            }
        }

        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/_NotAdaptedOrUsed/ChangeClientGroupModule/Views/Editors/TaxOfficeEditorView.xaml");
            }
        }

        /// <summary>
        /// The BitmapImage is built from a freshly constructed absolute Uri, the same string
        /// PackUri returns, so this getter and PackUri always refer to the same part.
        /// </summary>
        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/_NotAdaptedOrUsed/ChangeClientGroupModule/Views/Editors/TaxOfficeEditorView.xaml"));
            }
        }
    }
}
