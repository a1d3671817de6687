/*
 * Describes where one XAML part lives, as a relative pack URI, an absolute pack URI with the
 * application authority, and a BitmapImage opened from that absolute URI. Every property builds a
 * new object each time it is read.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Views.Editors.Metadata {
    public static class TextBoxEditorViewXaml {
        /// <summary>
        /// Relative form: it carries no scheme or authority, so it only identifies the part once it
        /// is resolved against the application's pack base.
        /// </summary>
        public static System.Uri RelativePackUri {
            get {
                return new System.Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/_NotAdaptedOrUsed/ChangeClientGroupModule/Views/Editors/TextBoxEditorView.xaml", System.UriKind.Relative);
            }
        }

        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/_NotAdaptedOrUsed/ChangeClientGroupModule/Views/Editors/TextBoxEditorView.xaml");
            }
        }

        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/_NotAdaptedOrUsed/ChangeClientGroupModule/Views/Editors/TextBoxEditorView.xaml"));
            }
        }
    }
}
