/*
 * Returns fixed relative and absolute pack URIs for one WPF view's XAML in the module assembly;
 * every property builds a fresh object per call and the class holds no state.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.FileMetadata.Source.Views.Metadata
{
    public static class AssignmentRowViewXaml
    {
        /// <summary>
        /// It is created with UriKind.Relative, so it needs a base URI before it can be resolved.
        /// </summary>
        public static Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Bureau.Modules.ClientOperationModule;component/Source/Views/AssignmentRowView.xaml", UriKind.Relative);
            }
        }

        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/Source/Views/AssignmentRowView.xaml");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/Source/Views/AssignmentRowView.xaml"));
            }
        }
    }
}
