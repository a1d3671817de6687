namespace Cyvevia.Bureau.Modules.ClientOperationModule.FileMetadata.Properties.Metadata
{
    using System;
    using System.Reflection;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Supplies a set of file URI resource patterns
    /// from the assembly AssemblyTitle.
    /// </summary>
    public static class MetadataGenerationTt
    {
        /// <summary>
        /// Specifies an application relative URI
        /// (/AssemblyTitle;component/Properties/MetadataGeneration.tt)
        /// </summary>
        /// <returns>
        /// Relative application pack URI
        /// </returns>
        public static System.Uri RelativePackUri
        {
            // Each read returns a new relative Uri for this file inside the module assembly.
            get
            {
                // The path below component/ must match the file's location in the project,
                // including the Properties folder.
                return new Uri(
                    "/Cyvevia.Bureau.Modules.ClientOperationModule;component/Properties/MetadataGeneration.tt",
                    UriKind.Relative);
            }
        }

        /// <summary>
        /// Specifies an absolute application pack URI
        /// from the referenced assembly title.
        /// (pack://application:,,,/AssemblyTitle;component/Properties/MetadataGeneration.tt)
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
                    "pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/Properties/MetadataGeneration.tt");
            }
        }

        /// <summary>
        /// Access an image source from the absolute pack-URI resource.
        /// (pack://application:,,,/AssemblyTitle;component/Properties/MetadataGeneration.tt)
        /// </summary>
        /// <returns>
        /// Bitmap image source based on embedded image file.
        /// </returns>
        public static System.Windows.Media.Imaging.BitmapImage Source
        {
            // Each read builds a new BitmapImage that treats the URI target as image data.
            get
            {
                return new BitmapImage(new Uri(
                    "pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/Properties/MetadataGeneration.tt"));
            }
        }
    }
}
