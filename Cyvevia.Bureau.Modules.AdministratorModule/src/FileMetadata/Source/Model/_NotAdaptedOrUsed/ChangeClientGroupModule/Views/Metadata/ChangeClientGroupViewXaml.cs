/*
 * Gives relative and absolute pack URIs for one XAML resource, a BitmapImage made from the
 * absolute URI, and one key string, with every getter allocating on each read.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Views.Metadata
{
    public static class ChangeClientGroupViewXaml
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/_NotAdaptedOrUsed/ChangeClientGroupModule/Views/ChangeClientGroupView.xaml", UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/_NotAdaptedOrUsed/ChangeClientGroupModule/Views/ChangeClientGroupView.xaml"); } }
        public static BitmapImage Source { get { return new BitmapImage(PackUri); } }
        /// <summary>
        /// The same literal also appears in EditorManagerViewXaml, so both classes return equal key
        /// text.
        /// </summary>
        public static string defaultMarginKey { get { return "defaultMargin"; } }
    }
}
