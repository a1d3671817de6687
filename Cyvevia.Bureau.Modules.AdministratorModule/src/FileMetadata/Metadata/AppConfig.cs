/*
 * Exposes App.config as a resource of the Cyvevia.Bureau.Modules.AdministratorModule assembly in
 * three forms: a relative WPF pack URI, an absolute pack URI, and a BitmapImage built from the
 * absolute one.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Metadata
{
    public static class AppConfig
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/App.config", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/App.config"); } }
        /// <summary>
        /// Each read builds a new BitmapImage from the absolute form, so a caller that wants one
        /// instance must keep it.
        /// </summary>
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/App.config")); } }
    }
}
