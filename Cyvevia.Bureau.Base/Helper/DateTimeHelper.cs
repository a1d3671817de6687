using System;
using System.Globalization;

namespace Cyvevia.Bureau.Base.Helper
{
    public static class DateTimeHelper
    {
        /// <summary>
        /// Parses the text with the first of the exact formats that fits (invariant culture, so
        /// "/" and ":" are literal). Empty or unparsable text gives null.
        /// </summary>
        public static DateTime? GetDateTime(string text, string[] formats)
        {
            DateTime result;
            if (!string.IsNullOrWhiteSpace(text)
                && DateTime.TryParseExact(text.Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
            {
                return result;
            }
            return null;
        }
    }
}
