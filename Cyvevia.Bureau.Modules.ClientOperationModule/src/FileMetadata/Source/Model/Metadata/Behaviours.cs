/*
 * Exposes one packaged component location three ways: RelativePackUri as a relative URI, PackUri
 * as the absolute pack URI, and Source as a BitmapImage built from that same absolute URI. Each
 * read constructs a new object, and the path text is repeated in all three literals.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.FileMetadata.Source.Model.Metadata
{
    public static class Behaviours
    {
        public static System.Uri RelativePackUri
        {
            get { return new System.Uri("/Cyvevia.Bureau.Modules.ClientOperationModule;component/Source/Model/Behaviours", System.UriKind.Relative); }
        }

        public static System.Uri PackUri
        {
            get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/Source/Model/Behaviours"); }
        }

        public static System.Windows.Media.Imaging.BitmapImage Source
        {
            get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/Source/Model/Behaviours")); }
        }
    }
}
