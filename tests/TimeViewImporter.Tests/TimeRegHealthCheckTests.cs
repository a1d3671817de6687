/*
 * These tests check the time-registration health check. Each test writes a delimited export to a
 * temp file, points a TimeRegDataParam at it, and reads back the result, report, warning and
 * merged TimebookReportedTimes. The fixture has admins AA (id 1, logged in) and BB (id 2),
 * time-tracked client 100 (id 10) and untracked client 101 (id 11). Row builds one 15-column line,
 * and Check adds a matching header and writes the file as ISO-8859-1.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Cyvevia.Bureau.Data.Entities.Impl;
using TimeViewImporter.Model.Entities.Impl;
using TimeViewImporter.Model.Services;
using Xunit;

namespace TimeViewImporter.Tests
{
    public class TimeRegHealthCheckTests : IDisposable
    {
        /// <summary>
        /// Dates are built from the current year, so the cutoff at the start of last year gives the
        /// same outcome whenever the tests run.
        /// </summary>
        private static readonly int Year = DateTime.Now.Year;
        /// <summary>
        /// These formats allow optional leading zeros and an optional time. A dotted day-first date
        /// matches none of them, and the invalid-row test depends on that.
        /// </summary>
        private static readonly string[] IsoFormats = { "yyyy-MM-dd HH:mm", "yyyy-M-d HH:mm", "yyyy-MM-dd H:mm", "yyyy-M-d H:mm", "yyyy-MM-dd", "yyyy-M-d" };
        private readonly Importer importer = new Importer();
        /// <summary>
        /// GetTempFileName creates the empty file at once; Dispose deletes it after each test.
        /// </summary>
        private readonly string file = Path.GetTempFileName();
        private Person admin;

        public TimeRegHealthCheckTests()
        {
            admin = importer.AddAdmin(1, "AA");
            importer.AddAdmin(2, "BB");
            importer.AddClient(10, "100", "5560001");
            importer.AddClient(11, "101", "5560002", timeTracked: false);
        }

        public void Dispose()
        {
            File.Delete(file);
        }

        /// <summary>Columns: date, registration date, client number, client name, signature, from, to,
        /// hours, invoice number, invoice date, holding, org. number, company, cost price, billable.</summary>
        private static string Row(string date, string client, string orgNr, string signature, string from, string hours,
            string invoiceNr = "", string invoiceDate = "", string holding = "H1", string billable = "1", char d = ';')
        {
            // date fills both date columns, the client number also forms the client name, To stays
            // empty and cost is fixed at 500.
            return string.Join(d.ToString(), date, date, client, "Client " + client, signature, from, "", hours, invoiceNr, invoiceDate, holding, orgNr, "Company", "500", billable);
        }

        private bool Check(TimeRegDataParam param, out string report, out bool warn, out string warning, params string[] rows)
        {
            var header = "Date;RegDate;ClientNr;ClientName;Sign;From;To;Hours;InvNr;InvDate;Holding;OrgNr;Company;Cost;Billable";
            // The header follows the first row's delimiter. A comma row has 14 commas and no
            // semicolons, so the header switches to commas, while a semicolon row with hours "1,5"
            // has 14 semicolons to 1 comma and keeps semicolons.
            if (rows.Length > 0 && rows[0].Count(x => x == ',') > rows[0].Count(x => x == ';'))
                header = header.Replace(';', ',');
            File.WriteAllText(file, header + "\r\n" + string.Join("\r\n", rows) + "\r\n", Encoding.GetEncoding("iso-8859-1"));
            // The logged-in admin is id 1 with signature AA, the fixture's first admin.
            BureauHealthCheckTests.Set(BureauHealthCheckTests.Set(BureauHealthCheckTests.Set(param, "TimeRegFilePath", file), "LoggedInAdminId", admin.Id), "LoggedInAdminSignature", "AA");
            // Set directly rather than through the reflection helper.
            param.SelectedDateTimeFormat = IsoFormats;
            return importer.Resolve<ITimeRegHealthCheckService>().HealthCheck(param, out report, out warn, out warning);
        }

        [Fact]
        public void A_good_file_passes_with_its_times_handed_on_and_non_billable_rows_only_warned_of()
        {
            var param = new TimeRegDataParam();
            var ok = Check(param, out var report, out var warn, out var warning,
                Row($"{Year}-03-02", "100", "5560001", "BB", "08:00", "2"),
                Row($"{Year}-03-03", "100", "5560001", "BB", "08:00", "1", billable: "0"));
            Assert.True(ok, report);
            Assert.True(warn);
            // The billable "0" row is dropped with only a warning. The remaining time belongs to
            // BB (person 2), not to the logged-in admin, and to client 100 (person 10).
            Assert.Contains("Cannot import 1 times because times are not billable", warning);
            var time = Assert.Single(param.TimebookReportedTimes);
            Assert.Equal(importer.Db.People.Find(2).GuidIdentifier, time.AdministratorGuid);
            Assert.Equal(importer.Db.People.Find(10).GuidIdentifier, time.ClientGuid);
            // Item2 of the recorded sign-in is the user, here the logged-in signature.
            Assert.Equal("AA", importer.SignIns.Single().Item2);
        }

        /// <summary>
        /// Each delimiter is paired with the other decimal mark, so the hours value never contains
        /// the delimiter.
        /// </summary>
        [Theory]
        [InlineData(';', "1,5")]
        [InlineData(',', "1.5")]
        public void Rows_are_merged_per_admin_client_day_holding_and_invoice(char d, string hours)
        {
            // Five rows become four times: AA's two rows on the 2nd (hours 1.5 and 1, holdings H1
            // and H1NULL) merge into 2.5, while the invoiced row, BB's row and the row on the 4th
            // stay separate.
            var param = new TimeRegDataParam();
            Assert.True(Check(param, out var report, out _, out _,
                Row($"{Year}-03-02", "100", "5560001", "AA", "08:00", hours, d: d),
                Row($"{Year}-3-2 13:00", "100", "5560001", "AA", "13:00", "1", holding: "H1NULL", d: d),
                Row($"{Year}-03-02", "100", "5560001", "AA", "15:00", "1", "7", $"{Year}-03-31", d: d),
                Row($"{Year}-03-02", "100", "5560001", "BB", "15:00", "1", d: d),
                Row($"{Year}-03-04", "100", "5560001", "AA", "9:15", "1", d: d)), report);
            var times = param.TimebookReportedTimes;
            Assert.Equal(new[] { 2.5, 1, 1, 1 }, times.Select(x => x.BillableHours));
            // The merged time keeps the first row's start, 08:00, not the 13:00 carried in the
            // second row's date.
            Assert.Equal(new DateTime(Year, 3, 2, 8, 0, 0), times[0].TimeFrom);
            Assert.True(times[1].IsInvoiced);
            // "9:15" parses only through the H:mm formats.
            Assert.Equal(new DateTime(Year, 3, 4, 9, 15, 0), times[3].TimeFrom);
        }

        [Fact]
        public void Old_unknown_untracked_and_invalid_rows_and_unknown_admins_are_reported_and_fail_the_check()
        {
            // Each row fails for one reason: older than the start of last year, unknown client
            // 999, untracked client 101, unknown signature ZZ, and a date in no accepted format.
            // Each is counted on its own line.
            var ok = Check(new TimeRegDataParam(), out var report, out _, out _,
                Row($"{Year - 2}-12-31", "100", "5560001", "AA", "08:00", "1"),
                Row($"{Year}-01-10", "999", "5569999", "AA", "08:00", "1"),
                Row($"{Year}-01-10", "101", "5560002", "AA", "08:00", "1"),
                Row($"{Year}-01-10", "100", "5560001", "ZZ", "08:00", "1"),
                Row("10.01.2024", "100", "5560001", "AA", "08:00", "1"));
            Assert.False(ok);
            Assert.Contains($"Cannot import 1 times because times are older than {new DateTime(Year - 1, 1, 1).ToShortDateString()}", report);
            Assert.Contains("Cannot import 1 times because of clients missing in bureau", report);
            Assert.Contains("999, 0, ", report);
            Assert.Contains("Cannot import 1 times because of clients are not timetracked in bureau", report);
            Assert.Contains("logged in administrator (1)<br>ZZ;", report);
            Assert.Contains("Cannot import 1 rows because they are invalid", report);
        }

        [Fact]
        public void A_second_time_registration_export_is_refused()
        {
            // An existing TimeRegExportDate setting marks an earlier export, so even one good row
            // fails the check.
            importer.Db.Settings.Add(new Setting { Key = "TimeRegExportDate", Value = "2024-05-01" });
            Assert.False(Check(new TimeRegDataParam(), out var report, out _, out _, Row($"{Year}-03-02", "100", "5560001", "AA", "08:00", "1")));
            Assert.Contains("Not able to make second TimeReg export", report);
        }
    }
}
