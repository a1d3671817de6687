using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;

namespace Cyvevia.Bureau.Modules.DocumentManagerModule.Source.OutlookInteraction.Model.Impl
{
    /// <summary>
    /// Writes the activity as an iCalendar appointment (.ics) and opens it, which the calendar
    /// program registered for .ics files (Outlook) shows as a new appointment.
    /// </summary>
    public class ExportActivityTask : IExportActivityTask
    {
        public void Do(object owner, DateTime start, int? clientId, string subject, string text)
        {
            var file = Path.Combine(Path.GetTempPath(), "Activity_" + Guid.NewGuid().ToString("N") + ".ics");
            File.WriteAllText(file, CreateCalendar(start, subject, text), Encoding.UTF8);
            Process.Start(new ProcessStartInfo(file) { UseShellExecute = true });
        }

        /// <summary>One all-day event on the start date, with the subject and the text.</summary>
        private static string CreateCalendar(DateTime start, string subject, string text)
        {
            return "BEGIN:VCALENDAR\r\nVERSION:2.0\r\nPRODID:-//Bureau//Activities//EN\r\nBEGIN:VEVENT\r\n"
                   + "UID:" + Guid.NewGuid().ToString("N") + "\r\n"
                   + "DTSTAMP:" + DateTime.UtcNow.ToString("yyyyMMdd'T'HHmmss'Z'", CultureInfo.InvariantCulture) + "\r\n"
                   + "DTSTART;VALUE=DATE:" + start.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "\r\n"
                   + "SUMMARY:" + Escape(subject) + "\r\n"
                   + "DESCRIPTION:" + Escape(text) + "\r\n"
                   + "END:VEVENT\r\nEND:VCALENDAR\r\n";
        }

        private static string Escape(string value)
        {
            return (value ?? string.Empty).Replace("\\", "\\\\").Replace(";", "\\;").Replace(",", "\\,").Replace("\r\n", "\\n").Replace("\n", "\\n");
        }
    }
}
