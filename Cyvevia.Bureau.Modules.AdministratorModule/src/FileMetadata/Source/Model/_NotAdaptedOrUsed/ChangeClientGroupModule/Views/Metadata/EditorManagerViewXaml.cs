/*
 * Returns the relative and absolute pack URIs of one XAML resource, a BitmapImage over the
 * absolute URI, and two fixed key strings; nothing is cached, so each access constructs its value
 * again.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Views.Metadata
{
    public static class EditorManagerViewXaml
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/_NotAdaptedOrUsed/ChangeClientGroupModule/Views/EditorManagerView.xaml", UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/_NotAdaptedOrUsed/ChangeClientGroupModule/Views/EditorManagerView.xaml"); } }
        public static BitmapImage Source { get { return new BitmapImage(PackUri); } }
        public static string defaultMarginKey { get { return "defaultMargin"; } }
        /// <summary>
        /// Second key exposed here; its text differs from editorSelectorKey in
        /// CustomFieldEditorViewXaml.
        /// </summary>
        public static string editorTemplateSelectorKey { get { return "editorTemplateSelector"; } }
    }
}
