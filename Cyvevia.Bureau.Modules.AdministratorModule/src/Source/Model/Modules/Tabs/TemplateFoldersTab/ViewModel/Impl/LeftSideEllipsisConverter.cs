using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.ViewModel.Impl
{
    /// <summary>
    /// Converter has the responsibility to set the ellipsis left if the parameter length of string exceeds the length provided
    /// </summary>
    public class LeftSideEllipsisConverter :  MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            const int defaultLength = 25; // number of chars to show    
            int length;

            // A missing parameter, or one that is not an integer, falls back to 25 characters.
            if (parameter == null || !int.TryParse(parameter.ToString(), out length))
            {
                // if not specify use this default value
                length = defaultLength;
            }

            var str = value.ToString();

            if (str.Length > length)
            {
                // Keeps the rightmost characters. With 30 characters and a length of 25, it skips
                // the first 5 and returns "..." plus the last 25, which is 28 characters in all.
                var startFrom = str.Length - length;
                str = "..." + str.Substring(startFrom, length);
            }

            return str;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException("");
        }

        /// <summary>
        /// Returning itself lets XAML use the converter inline as a markup extension, without
        /// declaring a resource.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
