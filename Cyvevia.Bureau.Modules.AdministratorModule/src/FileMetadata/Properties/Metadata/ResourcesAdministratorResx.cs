/*
 * Gives ResourcesAdministrator.resx, the variant without a culture suffix, from this module's
 * assembly as a relative pack URI, an absolute pack URI and a BitmapImage, with no state shared
 * between the three getters.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Properties.Metadata
{
    public static class ResourcesAdministratorResx
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Properties/ResourcesAdministrator.resx", System.UriKind.Relative); } }
        /// <summary>
        /// Unlike RelativePackUri, this absolute form can be used without a base URI.
        /// </summary>
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Properties/ResourcesAdministrator.resx"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Properties/ResourcesAdministrator.resx")); } }
    }
}
