/*
 * WPF converter for radio-style bindings: checked when the bound value equals the parameter, and
 * writes the parameter back when checked.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Studio.Base.DocumentSavingModule.Source.Converters
{
    public class EnumToBooleanConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value.Equals(parameter);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unchecking returns Binding.DoNothing so the source keeps its value; the newly
            // checked control writes its own parameter.
            return value.Equals(true) ? parameter : Binding.DoNothing;
        }

        #endregion
    }
}
