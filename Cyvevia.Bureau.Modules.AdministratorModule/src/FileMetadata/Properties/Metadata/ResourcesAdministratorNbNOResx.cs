/*
 * Exposes the Norwegian Bokmål (nb-NO) ResourcesAdministrator.resx entry of this module's assembly
 * as relative and absolute pack URIs and as a BitmapImage, each built anew on every access.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Properties.Metadata
{
    public static class ResourcesAdministratorNbNOResx
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Properties/ResourcesAdministrator.nb-NO.resx", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Properties/ResourcesAdministrator.nb-NO.resx"); } }
        /// <summary>
        /// Source and PackUri repeat one path string, so renaming the file means updating both of
        /// them along with RelativePackUri.
        /// </summary>
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Properties/ResourcesAdministrator.nb-NO.resx")); } }
    }
}
