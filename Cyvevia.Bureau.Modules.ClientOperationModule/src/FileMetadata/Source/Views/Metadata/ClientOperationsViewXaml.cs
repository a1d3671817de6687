/*
 * Exposes the pack URIs of one WPF view's XAML and four resource key strings, turning each key
 * into a static property so code can use a shared name instead of a literal.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.FileMetadata.Source.Views.Metadata
{
    public static class ClientOperationsViewXaml
    {
        public static Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Bureau.Modules.ClientOperationModule;component/Source/Views/ClientOperationsView.xaml", UriKind.Relative);
            }
        }

        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/Source/Views/ClientOperationsView.xaml");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/Source/Views/ClientOperationsView.xaml"));
            }
        }

        /// <summary>
        /// Key strings keep their exact case, and this one starts lower-case, so any lookup must
        /// match it as written.
        /// </summary>
        public static string firstLastNameConverterKey
        {
            get
            {
                return "firstLastNameConverter";
            }
        }

        /// <summary>
        /// This key is also lower-case, like firstLastNameConverterKey.
        /// </summary>
        public static string startDateEndDateStringConverterKey
        {
            get
            {
                return "startDateEndDateStringConverter";
            }
        }

        /// <summary>
        /// The property name is built as the key plus Key, so the key EmpKey yields the property
        /// EmpKeyKey.
        /// </summary>
        public static string EmpKeyKey
        {
            get
            {
                return "EmpKey";
            }
        }

        public static string BooleanToWidthConverterKey
        {
            get
            {
                return "BooleanToWidthConverter";
            }
        }
    }
}
