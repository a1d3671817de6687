using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.DocumentsTab.Views
{
    /// <summary>A width share (double) as a star column width and back.</summary>
    public class StarWidthConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var share = value is double ? (double)value : 1.0;
            return new GridLength(share > 0 ? share : 1.0, GridUnitType.Star);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is GridLength ? ((GridLength)value).Value : 1.0;
        }
    }
}
