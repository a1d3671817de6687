namespace Cyvevia.Bureau.Modules.ClientOperationModule.FileMetadata.Properties.Metadata
{
    using System;
    using System.Reflection;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Supplies a set of file URI resource patterns
    /// from the assembly AssemblyTitle.
    /// </summary>
    public static class SettingsSettings
    {
        /// <summary>
        /// Specifies an application relative URI
        /// (/AssemblyTitle;component/Properties/Settings.settings)
        /// </summary>
        /// <returns>
        /// Relative application pack URI
        /// </returns>
        public static System.Uri RelativePackUri
        {
            // Each read returns a new relative Uri for the settings file in the module assembly.
            get
            {
                // The path below component/ must follow the file's folder in the project, here
                // Properties.
                return new Uri(
                    "/Cyvevia.Bureau.Modules.ClientOperationModule;component/Properties/Settings.settings",
                    UriKind.Relative);
            }
        }

        /// <summary>
        /// Specifies an absolute application pack URI
        /// from the referenced assembly title.
        /// (pack://application:,,,/AssemblyTitle;component/Properties/Settings.settings)
        /// </summary>
        /// <returns>
        /// Absolute application pack URI
        /// </returns>
        public static System.Uri PackUri
        {
            get
            {
                // Absolute pack URI; parsing it needs the pack scheme that a running WPF
                // application registers.
                return new Uri(
                    "pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/Properties/Settings.settings");
            }
        }

        /// <summary>
        /// Access an image source from the absolute pack-URI resource.
        /// (pack://application:,,,/AssemblyTitle;component/Properties/Settings.settings)
        /// </summary>
        /// <returns>
        /// Bitmap image source based on embedded image file.
        /// </returns>
        public static System.Windows.Media.Imaging.BitmapImage Source
        {
            // Each read creates a new BitmapImage that decodes the URI target as an image.
            get
            {
                return new BitmapImage(new Uri(
                    "pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/Properties/Settings.settings"));
            }
        }
    }
}
