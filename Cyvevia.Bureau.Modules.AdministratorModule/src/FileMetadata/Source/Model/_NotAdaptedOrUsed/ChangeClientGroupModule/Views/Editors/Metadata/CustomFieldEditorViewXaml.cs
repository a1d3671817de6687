/*
 * Exposes relative and absolute pack URIs for one XAML resource, a BitmapImage built from the
 * absolute one, and a fixed key string; every getter allocates a new object on each call.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Views.Editors.Metadata
{
    public static class CustomFieldEditorViewXaml
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/_NotAdaptedOrUsed/ChangeClientGroupModule/Views/Editors/CustomFieldEditorView.xaml", UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/_NotAdaptedOrUsed/ChangeClientGroupModule/Views/Editors/CustomFieldEditorView.xaml"); } }
        public static BitmapImage Source { get { return new BitmapImage(PackUri); } }
        /// <summary>
        /// Returns the same literal on each read, so callers matching against it compare the exact
        /// text.
        /// </summary>
        public static string editorSelectorKey { get { return "editorSelector"; } }
    }
}
