/*
 * Maps a bound value to a Visibility, showing a tool tip only for a non-empty string; as a markup
 * extension it can be used inline in XAML without a resource entry.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.Model {
    public class ToolTipVisibilityConverter : MarkupExtension, IValueConverter {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            if (value == null) {
                return Visibility.Collapsed;
            }

            // A value that is not a string, such as the integer 5, becomes null here and so is
            // collapsed.
            var objectAsString = value as string;

            if (string.IsNullOrEmpty(objectAsString)) {
                return Visibility.Collapsed;
            } else {
                return Visibility.Visible;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            // Throws, so only one-way bindings can use this converter.
            throw new NotImplementedException("ToolTipVisibilityConverter ConvertBack");
        }

        public override object ProvideValue(IServiceProvider serviceProvider) {
            return this;
        }
    }
}
