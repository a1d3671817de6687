/*
 * Keeps one WPF view's XAML location as relative and absolute pack URIs, so the path strings live
 * in a single class.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.FileMetadata.Source.Views.Metadata
{
    public static class AssignmentsViewXaml
    {
        public static Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Bureau.Modules.ClientOperationModule;component/Source/Views/AssignmentsView.xaml", UriKind.Relative);
            }
        }

        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/Source/Views/AssignmentsView.xaml");
            }
        }

        /// <summary>
        /// Creates a new BitmapImage from the absolute pack URI on each read.
        /// </summary>
        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/Source/Views/AssignmentsView.xaml"));
            }
        }
    }
}
