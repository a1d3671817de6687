/*
 * Names MetadataGeneration.tt under Properties as a resource of the AdministratorModule assembly,
 * through a relative pack URI, an absolute pack URI and a BitmapImage built from that absolute
 * URI.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Properties.Metadata
{
    public static class MetadataGenerationTt
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Properties/MetadataGeneration.tt", System.UriKind.Relative); } }
        /// <summary>
        /// "application:,,," is the pack authority for the running application, with the commas
        /// standing in for slashes.
        /// </summary>
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Properties/MetadataGeneration.tt"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Properties/MetadataGeneration.tt")); } }
    }
}
