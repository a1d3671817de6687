/*
 * Exposes where one XAML resource lives, as a relative and an absolute pack URI, and wraps the
 * absolute one in a BitmapImage on demand.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Views.Editors.Metadata
{
    public static class NotImplementedEditorViewXaml
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/_NotAdaptedOrUsed/ChangeClientGroupModule/Views/Editors/NotImplementedEditorView.xaml", UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/_NotAdaptedOrUsed/ChangeClientGroupModule/Views/Editors/NotImplementedEditorView.xaml"); } }
        /// <summary>
        /// Built from PackUri, the absolute form, and a fresh instance is returned on each read.
        /// </summary>
        public static BitmapImage Source { get { return new BitmapImage(PackUri); } }
    }
}
