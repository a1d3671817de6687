/*
 * Locates Settings.settings under Properties in the AdministratorModule assembly through relative
 * and absolute pack URIs and a BitmapImage.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Properties.Metadata
{
    public static class SettingsSettings
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Properties/Settings.settings", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Properties/Settings.settings"); } }
        /// <summary>
        /// Each read builds a new BitmapImage from the absolute pack URI; nothing is cached, so
        /// callers that want one instance must keep it.
        /// </summary>
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Properties/Settings.settings")); } }
    }
}
