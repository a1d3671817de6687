/*
 * Supplies two URI forms and a freshly built BitmapImage for one XAML resource path, all computed
 * on each read rather than cached.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Views.Editors.Metadata
{
    public static class CheckBoxEditorViewXaml
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/_NotAdaptedOrUsed/ChangeClientGroupModule/Views/Editors/CheckBoxEditorView.xaml", UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/_NotAdaptedOrUsed/ChangeClientGroupModule/Views/Editors/CheckBoxEditorView.xaml"); } }
        /// <summary>
        /// Each read creates a new BitmapImage from PackUri, so callers that keep the result get a
        /// separate instance every time.
        /// </summary>
        public static BitmapImage Source { get { return new BitmapImage(PackUri); } }
    }
}
