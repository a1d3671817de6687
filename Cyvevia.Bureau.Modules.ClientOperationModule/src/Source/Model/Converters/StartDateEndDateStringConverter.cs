/*
 * Shows a fiscal year as text for one-way bindings; ConvertBack throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Converters
{
    public class StartDateEndDateStringConverter : IValueConverter
    {
        /// <summary>A fiscal year as "start - end" in short dates; anything else as it is.</summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var fiscalYear = value as FiscalYear;
            if (fiscalYear == null)
            {
                // Null and other types pass through unchanged.
                return value;
            }

            // The d format takes the binding culture's short date pattern, so the text follows
            // that culture.
            return string.Format(culture, "{0:d} - {1:d}", fiscalYear.StartDate, fiscalYear.EndDate);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
