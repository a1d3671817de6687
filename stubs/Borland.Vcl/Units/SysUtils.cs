// Stands in for the VCL for .NET unit class Borland.Vcl.Units.SysUtils: number and date
// conversions, StringReplace, the date/time format settings (Delphi format tokens: "MM" right after
// "HH" means minutes), FreeAndNil, FileExists/DeleteFile, and Format for the exception helpers.
using global::System;
using global::System.Globalization;
using global::System.IO;
using global::System.Text;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    public static class SysUtils
    {
        public const string EmptyStr = "";

        /// <summary>Short date format in Delphi tokens (Y, M, D; "/" stands for DateSeparator).</summary>
        public static string ShortDateFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
        /// <summary>Long time format in Delphi tokens (H, N or M after H, S, AMPM; ":" stands for TimeSeparator).</summary>
        public static string LongTimeFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern.Replace("tt", "AMPM");
        public static string DateSeparator = CultureInfo.CurrentCulture.DateTimeFormat.DateSeparator;
        public static string TimeSeparator = CultureInfo.CurrentCulture.DateTimeFormat.TimeSeparator;

        /// <summary>The integer in S (optional sign, "$" for hex); FormatException when S is none.</summary>
        public static int StrToInt(string S)
        {
            string s = (S ?? "").Trim();
            bool negative = s.StartsWith("-");
            string digits = s.StartsWith("-") || s.StartsWith("+") ? s.Substring(1) : s;
            if (digits.StartsWith("$") && int.TryParse(digits.Substring(1), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out int hex)) return negative ? -hex : hex;
            if (digits.Length > 0 && char.IsDigit(digits[0]) && int.TryParse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out int value)) return value;
            // Throws FormatException, where Delphi's StrToInt raises EConvertError. StrToFloat,
            // StrToDateTime and Format here also throw FormatException instead of EConvertError.
            throw new FormatException("'" + S + "' is not a valid integer value");
        }

        public static string IntToStr(int Value) => Value.ToString(CultureInfo.InvariantCulture);

        /// <summary>The floating-point number in S (current culture's decimal separator); FormatException when S is none.</summary>
        public static double StrToFloat(string S)
        {
            if (double.TryParse((S ?? "").Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out double value)) return value;
            throw new FormatException("'" + S + "' is not a valid floating point value");
        }

        public static string StringReplace(string S, string OldPattern, string NewPattern, TReplaceFlags Flags)
        {
            S = S ?? "";
            if (string.IsNullOrEmpty(OldPattern)) return S;
            StringComparison comparison = (Flags & TReplaceFlags.rfIgnoreCase) != 0 ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            StringBuilder result = new StringBuilder();
            int start = 0;
            while (true)
            {
                int found = S.IndexOf(OldPattern, start, comparison);
                if (found < 0) break;
                result.Append(S, start, found - start).Append(NewPattern);
                start = found + OldPattern.Length;
                if ((Flags & TReplaceFlags.rfReplaceAll) == 0) break;
            }
            return result.Append(S, start, S.Length - start).ToString();
        }

        public static TDateTime Date() => DateTime.Today;

        public static TDateTime Now() => DateTime.Now;

        public static void DecodeDate(TDateTime Date, ref ushort Year, ref ushort Month, ref ushort Day)
        {
            DateTime d = Date;
            Year = (ushort)d.Year;
            Month = (ushort)d.Month;
            Day = (ushort)d.Day;
        }

        /// <summary>The date of Year, Month and Day; false when they name no day.</summary>
        public static bool TryEncodeDate(ushort Year, ushort Month, ushort Day, out TDateTime Date)
        {
            Date = default(TDateTime);
            if (Year < 1 || Year > 9999 || Month < 1 || Month > 12 || Day < 1 || Day > DateTime.DaysInMonth(Year, Month)) return false;
            Date = new DateTime(Year, Month, Day);
            return true;
        }

        /// <summary>The date in ShortDateFormat, followed by the time in LongTimeFormat unless it is midnight.</summary>
        public static string DateTimeToStr(TDateTime DateTime)
        {
            global::System.DateTime d = DateTime;
            string text = FormatDateTime(ShortDateFormat, d);
            if (d.TimeOfDay != TimeSpan.Zero) text += " " + FormatDateTime(LongTimeFormat, d);
            return text;
        }

        /// <summary>Reads a date (order of Y, M, D as in ShortDateFormat, parts split by DateSeparator)
        /// and an optional time (hours, minutes, seconds split by TimeSeparator).</summary>
        public static TDateTime StrToDateTime(string S)
        {
            string s = (S ?? "").Trim();
            int space = s.IndexOf(' ');
            string datePart = space < 0 ? s : s.Substring(0, space);
            string timePart = space < 0 ? "" : s.Substring(space + 1).Trim();
            string[] parts = datePart.Split(new[] { DateSeparator }, StringSplitOptions.None);
            string order = DateOrder();
            // Only a date of exactly three parts is read here. Delphi's StrToDateTime also takes a
            // two-part date and fills in the current year.
            if (parts.Length != 3) throw new FormatException("'" + S + "' is not a valid date and time");
            int year = StrToInt(parts[order.IndexOf('Y')]), month = StrToInt(parts[order.IndexOf('M')]), day = StrToInt(parts[order.IndexOf('D')]);
            // Years below 100 always land in 2000 to 2099 in this stub. Delphi places them by
            // TwoDigitYearCenturyWindow.
            if (year < 100) year += 2000;
            if (!TryEncodeDate((ushort)year, (ushort)month, (ushort)day, out TDateTime date)) throw new FormatException("'" + S + "' is not a valid date and time");
            double time = 0;
            if (timePart.Length > 0)
            {
                string[] t = timePart.Split(new[] { TimeSeparator }, StringSplitOptions.None);
                int h = StrToInt(t[0]), m = t.Length > 1 ? StrToInt(t[1]) : 0, sec = t.Length > 2 ? StrToInt(t[2]) : 0;
                if (h > 23 || m > 59 || sec > 59) throw new FormatException("'" + S + "' is not a valid date and time");
                time = new TimeSpan(h, m, sec).TotalDays;
            }
            return new TDateTime((double)date + time);
        }

        /// <summary>"YMD", "DMY" or "MDY" as ShortDateFormat orders its parts.</summary>
        private static string DateOrder()
        {
            StringBuilder order = new StringBuilder();
            foreach (char c in ShortDateFormat.ToUpperInvariant())
            {
                if ((c == 'Y' || c == 'M' || c == 'D') && order.ToString().IndexOf(c) < 0) order.Append(c);
            }
            return order.Length == 3 ? order.ToString() : "YMD";
        }

        /// <summary>Delphi FormatDateTime for the tokens Y, M, D, H, N (or M after H), S, AMPM, "/" and ":".</summary>
        private static string FormatDateTime(string Format, DateTime d)
        {
            StringBuilder result = new StringBuilder();
            string f = Format ?? "";
            bool afterHour = false;
            int i = 0;
            while (i < f.Length)
            {
                char c = char.ToUpperInvariant(f[i]);
                int run = 1;
                while (i + run < f.Length && char.ToUpperInvariant(f[i + run]) == c) run++;
                switch (c)
                {
                    case 'Y': result.Append(run <= 2 ? (d.Year % 100).ToString("00") : d.Year.ToString("0000")); afterHour = false; break;
                    case 'M':
                        if (afterHour && run <= 2) result.Append(run == 1 ? d.Minute.ToString() : d.Minute.ToString("00"));
                        else result.Append(run == 1 ? d.Month.ToString() : run == 2 ? d.Month.ToString("00") : d.ToString(run == 3 ? "MMM" : "MMMM"));
                        afterHour = false;
                        break;
                    // Runs of five or six D give day names here. In Delphi, ddddd gives the short
                    // date format and dddddd the long date format.
                    case 'D': result.Append(run == 1 ? d.Day.ToString() : run == 2 ? d.Day.ToString("00") : d.ToString(run == 3 ? "ddd" : "dddd")); afterHour = false; break;
                    case 'H':
                        int hour = f.ToUpperInvariant().Contains("AMPM") ? (d.Hour % 12 == 0 ? 12 : d.Hour % 12) : d.Hour;
                        result.Append(run == 1 ? hour.ToString() : hour.ToString("00"));
                        afterHour = true;
                        break;
                    case 'N': result.Append(run == 1 ? d.Minute.ToString() : d.Minute.ToString("00")); afterHour = false; break;
                    case 'S': result.Append(run == 1 ? d.Second.ToString() : d.Second.ToString("00")); afterHour = false; break;
                    case 'A':
                        // AMPM always gives the fixed "AM" or "PM" here, where Delphi writes
                        // TimeAMString or TimePMString.
                        if (string.Compare(f, i, "AMPM", 0, 4, StringComparison.OrdinalIgnoreCase) == 0) { result.Append(d.Hour < 12 ? "AM" : "PM"); run = 4; }
                        else result.Append(f, i, run);
                        break;
                    case '/': result.Append(DateSeparator); run = 1; break;
                    case ':': result.Append(TimeSeparator); run = 1; break;
                    case '"':
                    case '\'':
                        int close = f.IndexOf(f[i], i + 1);
                        if (close < 0) close = f.Length;
                        result.Append(f, i + 1, close - i - 1);
                        run = close - i + 1;
                        break;
                    default: result.Append(f, i, run); break;
                }
                i += run;
            }
            return result.ToString();
        }

        /// <summary>Frees the object and sets the variable to null.</summary>
        public static void FreeAndNil(ref object Obj)
        {
            object temp = Obj;
            Obj = null;
            TObjectHelper.Free(temp);
        }

        public static bool FileExists(string FileName) => File.Exists(FileName);

        public static bool DeleteFile(string FileName)
        {
            if (!File.Exists(FileName)) return false;
            // File.Delete throws when the file cannot be removed, for example while it is open
            // elsewhere. Delphi's DeleteFile returns false in that case.
            File.Delete(FileName);
            return true;
        }

        /// <summary>Delphi Format: %[index:][-][width][.precision]type with d, u, x, e, f, g, n, m, s, p; %% is a percent sign.</summary>
        internal static string Format(string Fmt, object[] Args)
        {
            StringBuilder result = new StringBuilder();
            int next = 0;
            string f = Fmt ?? "";
            for (int i = 0; i < f.Length; i++)
            {
                if (f[i] != '%') { result.Append(f[i]); continue; }
                if (i + 1 < f.Length && f[i + 1] == '%') { result.Append('%'); i++; continue; }
                int j = i + 1;
                int index = -1, width = -1, precision = -1;
                bool left = false;
                int number = ReadNumber(f, ref j);
                if (j < f.Length && f[j] == ':') { index = number; j++; number = ReadNumber(f, ref j); }
                if (j < f.Length && f[j] == '-') { left = true; j++; number = ReadNumber(f, ref j); }
                width = number;
                if (j < f.Length && f[j] == '.') { j++; precision = ReadNumber(f, ref j); }
                if (j >= f.Length) throw new FormatException("Format '" + Fmt + "' invalid or incompatible with argument");
                if (index >= 0) next = index;
                object arg = Args != null && next < Args.Length ? Args[next] : throw new FormatException("Format '" + Fmt + "' invalid or incompatible with argument");
                next++;
                string text;
                switch (char.ToLowerInvariant(f[j]))
                {
                    case 'd': text = Convert.ToInt64(arg).ToString(CultureInfo.InvariantCulture); if (precision > 0) text = text.PadLeft(precision, '0'); break;
                    case 'u': text = Convert.ToUInt64(arg).ToString(CultureInfo.InvariantCulture); break;
                    case 'x': text = Convert.ToInt64(arg).ToString("X" + (precision > 0 ? precision.ToString() : "")); break;
                    case 'e': text = Convert.ToDouble(arg).ToString("E" + (precision >= 0 ? precision : 15 - 1), CultureInfo.CurrentCulture); break;
                    case 'f': text = Convert.ToDouble(arg).ToString("F" + (precision >= 0 ? precision : 2), CultureInfo.CurrentCulture); break;
                    case 'g': text = Convert.ToDouble(arg).ToString("G" + (precision >= 0 ? precision : 15), CultureInfo.CurrentCulture); break;
                    case 'n': text = Convert.ToDouble(arg).ToString("N" + (precision >= 0 ? precision : 2), CultureInfo.CurrentCulture); break;
                    case 'm': text = Convert.ToDecimal(arg).ToString("C" + (precision >= 0 ? precision.ToString() : ""), CultureInfo.CurrentCulture); break;
                    case 'p': text = Convert.ToInt64(arg).ToString("X8"); break;
                    case 's': text = Convert.ToString(arg, CultureInfo.CurrentCulture) ?? ""; if (precision >= 0 && text.Length > precision) text = text.Substring(0, precision); break;
                    // An asterisk for width or precision is not read by this stub, so it ends up
                    // here and throws. Delphi's Format takes that value from the next argument.
                    default: throw new FormatException("Format '" + Fmt + "' invalid or incompatible with argument");
                }
                if (width > text.Length) text = left ? text.PadRight(width) : text.PadLeft(width);
                result.Append(text);
                i = j;
            }
            return result.ToString();
        }

        private static int ReadNumber(string f, ref int j)
        {
            int start = j;
            while (j < f.Length && char.IsDigit(f[j])) j++;
            return j > start ? int.Parse(f.Substring(start, j - start), CultureInfo.InvariantCulture) : -1;
        }
    }
}
