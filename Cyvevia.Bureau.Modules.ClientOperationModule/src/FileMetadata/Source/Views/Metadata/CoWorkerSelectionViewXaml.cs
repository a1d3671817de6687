/*
 * Lists where one WPF view's XAML sits in the module assembly, as relative and absolute pack URIs,
 * and names two resource keys, one for a template and one for a converter.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.FileMetadata.Source.Views.Metadata
{
    public static class CoWorkerSelectionViewXaml
    {
        public static Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Bureau.Modules.ClientOperationModule;component/Source/Views/CoWorkerSelectionView.xaml", UriKind.Relative);
            }
        }

        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/Source/Views/CoWorkerSelectionView.xaml");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/Source/Views/CoWorkerSelectionView.xaml"));
            }
        }

        /// <summary>
        /// This is the key for a template resource; the getter returns the literal and checks
        /// nothing.
        /// </summary>
        public static string DeleteButtonTemplateKey
        {
            get
            {
                return "DeleteButtonTemplate";
            }
        }

        /// <summary>
        /// This is the same string as AdminTemplateSelectionViewXaml.SearchEntityConverterKey, held
        /// separately here.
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
