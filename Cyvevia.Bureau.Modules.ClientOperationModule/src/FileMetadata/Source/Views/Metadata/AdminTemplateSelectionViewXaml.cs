/*
 * Supplies the relative and absolute pack URIs of one WPF view's XAML, plus one resource key
 * string, as read-only static properties.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.FileMetadata.Source.Views.Metadata
{
    public static class AdminTemplateSelectionViewXaml
    {
        public static Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Bureau.Modules.ClientOperationModule;component/Source/Views/AdminTemplateSelectionView.xaml", UriKind.Relative);
            }
        }

        /// <summary>
        /// This is the absolute pack URI, and the same string feeds the BitmapImage built by
        /// Source.
        /// </summary>
        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/Source/Views/AdminTemplateSelectionView.xaml");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/Source/Views/AdminTemplateSelectionView.xaml"));
            }
        }

        /// <summary>
        /// This is the same literal as CoWorkerSelectionViewXaml.SearchEntityConverterKey, but the
        /// two classes keep separate copies of it.
        /// </summary>
        public static string SearchEntityConverterKey
        {
            get
            {
                return "SearchEntityConverter";
            }
        }
    }
}
