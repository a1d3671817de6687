namespace Cyvevia.Bureau.Modules.ClientOperationModule.FileMetadata.Metadata
{
    using System;
    using System.Reflection;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Supplies a set of file URI resource patterns
    /// from the assembly AssemblyTitle.
    /// </summary>
    public static class AppConfig
    {
        /// <summary>
        /// Specifies an application relative URI
        /// (/AssemblyTitle;component/App.config)
        /// </summary>
        /// <returns>
        /// Relative application pack URI
        /// </returns>
        public static System.Uri RelativePackUri
        {
            // A new Uri is built on each read, so callers never share an instance.
            get
            {
                // Relative form; it resolves only against a base pack URI, for example when used
                // from XAML or Application resource lookups.
                return new Uri(
                    "/Cyvevia.Bureau.Modules.ClientOperationModule;component/App.config",
                    UriKind.Relative);
            }
        }

        /// <summary>
        /// Specifies an absolute application pack URI
        /// from the referenced assembly title.
        /// (pack://application:,,,/AssemblyTitle;component/App.config)
        /// </summary>
        /// <returns>
        /// Absolute application pack URI
        /// </returns>
        public static System.Uri PackUri
        {
            get
            {
                // Absolute form; the pack scheme must be registered, which a running WPF
                // application does.
                return new Uri(
                    "pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/App.config");
            }
        }

        /// <summary>
        /// Access an image source from the absolute pack-URI resource.
        /// (pack://application:,,,/AssemblyTitle;component/App.config)
        /// </summary>
        /// <returns>
        /// Bitmap image source based on embedded image file.
        /// </returns>
        public static System.Windows.Media.Imaging.BitmapImage Source
        {
            // A new BitmapImage is created on each read and loads the URI target as image data.
            get
            {
                return new BitmapImage(new Uri(
                    "pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/App.config"));
            }
        }
    }
}
