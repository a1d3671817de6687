namespace Cyvevia.Bureau.Modules.ClientOperationModule.FileMetadata.Metadata
{
    using System;
    using System.Reflection;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Supplies a set of file URI resource patterns
    /// from the assembly AssemblyTitle.
    /// </summary>
    public static class PackagesConfig
    {
        /// <summary>
        /// Specifies an application relative URI
        /// (/AssemblyTitle;component/packages.config)
        /// </summary>
        /// <returns>
        /// Relative application pack URI
        /// </returns>
        public static System.Uri RelativePackUri
        {
            // Each read returns a new relative Uri naming this file inside the module assembly.
            get
            {
                // Resolves only against a base pack URI, so it cannot be opened on its own like a
                // file path.
                return new Uri(
                    "/Cyvevia.Bureau.Modules.ClientOperationModule;component/packages.config",
                    UriKind.Relative);
            }
        }

        /// <summary>
        /// Specifies an absolute application pack URI
        /// from the referenced assembly title.
        /// (pack://application:,,,/AssemblyTitle;component/packages.config)
        /// </summary>
        /// <returns>
        /// Absolute application pack URI
        /// </returns>
        public static System.Uri PackUri
        {
            get
            {
                // Absolute pack URI; parsing it needs the pack scheme, which WPF registers when it
                // starts.
                return new Uri(
                    "pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/packages.config");
            }
        }

        /// <summary>
        /// Access an image source from the absolute pack-URI resource.
        /// (pack://application:,,,/AssemblyTitle;component/packages.config)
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
                    "pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/packages.config"));
            }
        }
    }
}
