/*
 * Holds two spellings of one XAML resource location and a BitmapImage derived from the absolute
 * spelling, with no caching between reads.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Views.Editors.Metadata
{
    public static class NjReferenceComboEditorViewXaml
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/_NotAdaptedOrUsed/ChangeClientGroupModule/Views/Editors/NjReferenceComboEditorView.xaml", UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/_NotAdaptedOrUsed/ChangeClientGroupModule/Views/Editors/NjReferenceComboEditorView.xaml"); } }
        public static BitmapImage Source { get { return new BitmapImage(PackUri); } }
    }
}
