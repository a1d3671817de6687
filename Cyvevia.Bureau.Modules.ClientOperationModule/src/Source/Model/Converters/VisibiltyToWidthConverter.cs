/*
 * Turns a Visibility into a width for XAML bindings: a visible element gets the binding's
 * parameter as its width, and any other state gets 0.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Converters
{
    public class VisibiltyToWidthConverter : MarkupExtension, IValueConverter
    {        
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The cast needs the bound value to be a boxed Visibility.
            var visibility = (Visibility)value;

            // Hidden and Collapsed both give a width of 0.
            if (visibility != Visibility.Visible)
            {
                return 0;
            }
            
            // The parameter is passed through unchanged, so the XAML decides the visible width.
            return parameter;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Returning this lets XAML use the converter inline as a markup extension.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
