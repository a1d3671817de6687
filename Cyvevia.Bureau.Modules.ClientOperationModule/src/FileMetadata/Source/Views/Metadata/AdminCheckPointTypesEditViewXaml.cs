/*
 * Holds the fixed locations of one WPF view's XAML inside the module's assembly, as relative and
 * absolute pack URIs, so callers need not repeat the path strings.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.FileMetadata.Source.Views.Metadata
{
    public static class AdminCheckPointTypesEditViewXaml
    {
        /// <summary>
        /// This is the relative form, with no pack authority, so it has to be resolved against a
        /// base, as Application.LoadComponent does.
        /// </summary>
        public static Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Bureau.Modules.ClientOperationModule;component/Source/Views/AdminCheckPointTypesEditView.xaml", UriKind.Relative);
            }
        }

        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/Source/Views/AdminCheckPointTypesEditView.xaml");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/Source/Views/AdminCheckPointTypesEditView.xaml"));
            }
        }
    }
}
