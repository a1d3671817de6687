/*
 * Gives packages.config in this module's assembly as relative and absolute pack URIs and as a
 * BitmapImage, each rebuilt on every property read rather than cached.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Metadata
{
    public static class PackagesConfig
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/packages.config", System.UriKind.Relative); } }
        /// <summary>
        /// All three properties repeat the same path string, so renaming the file means editing
        /// each of them.
        /// </summary>
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/packages.config"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/packages.config")); } }
    }
}
