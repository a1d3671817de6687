namespace Cyvevia.Bureau.Modules.ClientOperationModule.FileMetadata.Properties.Metadata
{
    using System;
    using System.Reflection;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Supplies a set of file URI resource patterns
    /// from the assembly AssemblyTitle.
    /// </summary>
    public static class ResourcesClientOperationResx
    {
        /// <summary>
        /// Specifies an application relative URI
        /// (/AssemblyTitle;component/Properties/ResourcesClientOperation.resx)
        /// </summary>
        /// <returns>
        /// Relative application pack URI
        /// </returns>
        public static System.Uri RelativePackUri
        {
            // Each read returns a new relative Uri for the neutral resource file, the one without
            // a culture segment.
            get
            {
                // Resolves only against a base pack URI; the file name must match the project item
                // exactly.
                return new Uri(
                    "/Cyvevia.Bureau.Modules.ClientOperationModule;component/Properties/ResourcesClientOperation.resx",
                    UriKind.Relative);
            }
        }

        /// <summary>
        /// Specifies an absolute application pack URI
        /// from the referenced assembly title.
        /// (pack://application:,,,/AssemblyTitle;component/Properties/ResourcesClientOperation.resx)
        /// </summary>
        /// <returns>
        /// Absolute application pack URI
        /// </returns>
        public static System.Uri PackUri
        {
            get
            {
                // Absolute pack URI; parsing it depends on the pack scheme that WPF registers.
                return new Uri(
                    "pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/Properties/ResourcesClientOperation.resx");
            }
        }

        /// <summary>
        /// Access an image source from the absolute pack-URI resource.
        /// (pack://application:,,,/AssemblyTitle;component/Properties/ResourcesClientOperation.resx)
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
                    "pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/Properties/ResourcesClientOperation.resx"));
            }
        }
    }
}
