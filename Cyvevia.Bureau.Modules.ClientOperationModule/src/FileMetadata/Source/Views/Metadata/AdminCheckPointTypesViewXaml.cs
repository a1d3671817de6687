/*
 * Gives the relative and absolute pack URIs of one WPF view's XAML in the module assembly, and
 * each getter builds a new Uri on every read.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.FileMetadata.Source.Views.Metadata
{
    public static class AdminCheckPointTypesViewXaml
    {
        public static Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Bureau.Modules.ClientOperationModule;component/Source/Views/AdminCheckPointTypesView.xaml", UriKind.Relative);
            }
        }

        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/Source/Views/AdminCheckPointTypesView.xaml");
            }
        }

        /// <summary>
        /// Wraps the same absolute URI as PackUri in a new BitmapImage on each read.
        /// </summary>
        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/Source/Views/AdminCheckPointTypesView.xaml"));
            }
        }
    }
}
