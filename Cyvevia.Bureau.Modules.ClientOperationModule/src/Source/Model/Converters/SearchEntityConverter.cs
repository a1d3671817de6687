using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Converters
{
    /// <summary>
    /// A combo's selected item over a list read elsewhere: values are the bound entity and the
    /// list (further values only make it read again); gives the list's entity with the same Id.
    /// Back, the picked entity goes to the first binding alone.
    /// </summary>
    public class SearchEntityConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var id = Id(values[0]);
            return id == null ? null : (values[1] as IEnumerable)?.Cast<object>().FirstOrDefault(x => Equals(Id(x), id));
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return targetTypes.Select((x, i) => i == 0 ? value : Binding.DoNothing).ToArray();
        }

        private static object Id(object entity) => entity?.GetType().GetProperty("Id")?.GetValue(entity);
    }
}
