/*
 * Maps a bool to a width for one-way bindings, and works inline in XAML because ProvideValue
 * returns the converter itself.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Converters
{
    public class BooleanToWidthConverter : MarkupExtension, IValueConverter
    {
        /// <summary>True passes the converter parameter (the width) through; false gives width 0.</summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null or a non-bool value counts as false and gives 0.
            if (value is bool && (bool)value)
            {
                return parameter;
            }

            return 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Throws, so bindings that use this converter must be one-way.
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
