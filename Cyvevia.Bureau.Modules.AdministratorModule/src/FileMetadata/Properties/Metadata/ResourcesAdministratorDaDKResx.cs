/*
 * Returns the Danish (da-DK) ResourcesAdministrator.resx path in this module's assembly as
 * relative and absolute pack URIs and as a BitmapImage; the getters hold no state and allocate a
 * new object on every call.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Properties.Metadata
{
    public static class ResourcesAdministratorDaDKResx
    {
        /// <summary>
        /// UriKind.Relative is required here because the string carries no scheme and cannot be
        /// parsed as an absolute URI.
        /// </summary>
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Properties/ResourcesAdministrator.da-DK.resx", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Properties/ResourcesAdministrator.da-DK.resx"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Properties/ResourcesAdministrator.da-DK.resx")); } }
    }
}
