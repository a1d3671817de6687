/*
 * Provides the relative and pack-scheme URIs of one XAML resource, plus a BitmapImage built from
 * the absolute URI, each created anew whenever a getter runs.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Views.Editors.Metadata
{
    public static class DateEditorViewXaml
    {
        /// <summary>
        /// The relative form starts with a slash and carries the assembly name plus ;component, so
        /// it resolves inside that assembly.
        /// </summary>
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/_NotAdaptedOrUsed/ChangeClientGroupModule/Views/Editors/DateEditorView.xaml", UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/_NotAdaptedOrUsed/ChangeClientGroupModule/Views/Editors/DateEditorView.xaml"); } }
        public static BitmapImage Source { get { return new BitmapImage(PackUri); } }
    }
}
