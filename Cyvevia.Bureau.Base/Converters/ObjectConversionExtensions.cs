using System;
using System.Globalization;

namespace Cyvevia.Bureau.Base.Converters
{
    public static class ObjectConversionExtensions
    {
        /// <summary>
        /// The value as T?: null for null or empty text, else the value converted to T (text is read
        /// in the current culture).
        /// </summary>
        public static T? ToNullable<T>(this object value) where T : struct
        {
            if (value == null || value is DBNull) return null;
            if (value is T) return (T)value;
            var text = value as string;
            if (text != null && string.IsNullOrWhiteSpace(text)) return null;
            return (T)Convert.ChangeType(value, typeof(T), CultureInfo.CurrentCulture);
        }
    }
}
