/*
 * Publishes the pack URIs of one WPF view's XAML and three resource key strings, so code can refer
 * to them through properties instead of repeating literals.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.FileMetadata.Source.Views.Metadata
{
    public static class AdminOperationTypesViewXaml
    {
        public static Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Bureau.Modules.ClientOperationModule;component/Source/Views/AdminOperationTypesView.xaml", UriKind.Relative);
            }
        }

        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/Source/Views/AdminOperationTypesView.xaml");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientOperationModule;component/Source/Views/AdminOperationTypesView.xaml"));
            }
        }

        /// <summary>
        /// Each key getter returns a literal, so a resource lookup with it succeeds only where the
        /// XAML resources declare exactly the same key string.
        /// </summary>
        public static string CheckBoxStyleKey
        {
            get
            {
                return "CheckBoxStyle";
            }
        }

        public static string BooleanToVisibilityConverterKey
        {
            get
            {
                return "BooleanToVisibilityConverter";
            }
        }

        /// <summary>
        /// The property name is the key text with Key appended, so the key BoolToNotBoolConverter
        /// becomes the property BoolToNotBoolConverterKey.
        /// </summary>
        public static string BoolToNotBoolConverterKey
        {
            get
            {
                return "BoolToNotBoolConverter";
            }
        }
    }
}
