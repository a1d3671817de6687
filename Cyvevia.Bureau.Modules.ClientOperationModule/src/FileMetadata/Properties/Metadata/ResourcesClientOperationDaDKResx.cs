namespace Cyvevia.Bureau.Modules.ClientOperationModule.FileMetadata.Properties.Metadata
{
    using System;
    using System.Reflection;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Supplies a set of file URI resource patterns
    /// from the assembly AssemblyTitle.
    /// </summary>
    public static class ResourcesClientOperationDaDKResx
    {
        /// <summary>
        /// Specifies an application relative URI
        /// (/AssemblyTitle;component/Properties/ResourcesClientOperation.da-DK.resx)
        /// </summary>
        /// <returns>
        /// Relative application pack URI
        /// </returns>
        public static System.Uri RelativePackUri
        {
            // Each read returns a new relative Uri for the Danish resource file in the module
            // assembly.
            get
            {
                // The culture segment da-DK is part of the file name, so renaming the file means
                // changing this string as well.
                return new Uri(
                    "/Cyvevia.Bureau.Modules.ClientOperationModule;component/Properties/ResourcesClientOperation.da-DK.resx",
                    UriKind.Relative);
            }
        }

        /// <summary>
        /// Specifies an absolute application pack URI
        /// from the referenced assembly title.
        /// (pack://application:,,,/AssemblyTitle;component/Properties/ResourcesClientOperation.da-DK.resx)
        /// </summary>
        /// <returns>
        /// Absolute application pack URI
        /// </returns>
        public static System.Uri PackUri
        {
            get
            {
                // Absolute pack URI for the same file; it parses only once WPF has registered the
                // pack scheme.
                return new Uri(
                    "pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/Properties/ResourcesClientOperation.da-DK.resx");
            }
        }

        /// <summary>
        /// Access an image source from the absolute pack-URI resource.
        /// (pack://application:,,,/AssemblyTitle;component/Properties/ResourcesClientOperation.da-DK.resx)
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
                    "pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/Properties/ResourcesClientOperation.da-DK.resx"));
            }
        }
    }
}
