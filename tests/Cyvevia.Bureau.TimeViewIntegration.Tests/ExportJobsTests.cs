/*
 * Runs the TimeView importer's bureau export and time-registration import through services
 * resolved from a shared setup's container against a local TimeView server, then checks what that
 * server holds. Param fills a parameter object by reflection from an anonymous object, as the
 * user-values step would. In the import tests, ExportBureau runs first, because the import uses
 * the users, customers and server settings the export creates. ImportTimeRegFile adds a version
 * entry for the current model version, writes a temporary ISO-8859-1 file, passes it through the
 * health check and then imports it.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;
using TimeViewImporter.Model.Entities.Impl;
using TimeViewImporter.Model.Services;
using TimeViewImporter.Model.Services.Impl;
using Unity;
using Xunit;

namespace Cyvevia.Bureau.TimeViewIntegration.Tests
{
    /// <summary>
    /// The importer's two jobs as the wizard runs them: values from the user-values step, the
    /// export services from the container, through the facades and 014's client to the stand-in.
    /// </summary>
    public class ExportJobsTests
    {
        /// <summary>
        /// xUnit creates a new setup per test, and the tests read its database, container, server
        /// and recorded sign-ins.
        /// </summary>
        private readonly TimeViewSetup setup = new TimeViewSetup();

        /// <summary>
        /// The values FillData takes from the user-values step (whose WPF view model cannot load
        /// under Mono), set as it sets them.
        /// </summary>
        private static T Param<T>(T param, object values)
        {
            // Each public property of the anonymous object is copied onto T's property of the same
            // name. If T has no such property, GetProperty returns null and the SetValue call
            // throws.
            foreach (var value in values.GetType().GetProperties())
            {
                typeof(T).GetProperty(value.Name).SetValue(param, value.GetValue(values));
            }
            return param;
        }

        private bool ExportBureau(out string reportHtml)
        {
            // Office 1 and fiscal year type 1 come from the setup's database, and the same year
            // type is used for both vacation and extra leave.
            var param = Param(new BureauDataParam(), new
            {
                Servername = "timeview.example", Username = "timeviewadmin", Password = "secret", InvoiceNumber = 5001, OperationSynchTimeLimit = 18,
                SelectedOffice = setup.Db.Offices.Find(1), LoggedinAdminId = 1, VacationYearType = setup.Db.FiscalYearTypes.Find(1), ExtraLeaveYearType = setup.Db.FiscalYearTypes.Find(1)
            });
            // Import returns whether the export succeeded, and reportHtml carries the report that
            // the tests use as the failure message.
            return setup.Container.Resolve<IBureauExportService>().Import(param, out reportHtml);
        }

        [Fact]
        public void BureauExport_SendsOfficesAdminsClientsOperationTypesAndTasksToTimeView()
        {
            // This static switch makes the export also send the first invoice number, which is
            // checked at the end. It stays set for later tests.
            BureauExportService.PerformSetFirstInvoiceNumber = true;

            string reportHtml;
            Assert.True(ExportBureau(out reportHtml), reportHtml);

            var tv = setup.Server.Service;
            // The first sign-in uses the server name and credentials from the parameters.
            Assert.Equal(Tuple.Create("timeview.example", "timeviewadmin", "secret"), setup.SignIns.First());
            var officeGroups = tv.Groups.Where(x => x.GroupType == ResourcesTimeViewGroupTypeEnum.Office).ToList();
            Assert.Equal(new[] { "Göteborg", "Stockholm" }, officeGroups.Select(x => x.GroupName).OrderBy(x => x));
            // The access group is found by the setup's fixed GUID, not by its name.
            var accessGroup = tv.Groups.Single(x => x.Identification == TimeViewSetup.AccessGroupGuid);
            Assert.True(accessGroup.IsSystemType);
            Assert.Equal(ResourcesBureauBase.Auth_Administrate_BureauTIme, accessGroup.GroupName);

            // every administrator is a user under its signature, in its office's group
            Assert.Equal(new[] { "AA", "BB", "CC" }, tv.Users.Select(x => x.UserName).OrderBy(x => x));
            Assert.False(tv.Users.Single(x => x.UserName == "CC").IsActive);
            Guid UserId(string signature) => tv.Users.Single(x => x.UserName == signature).Identification;
            Guid GroupId(string name) => officeGroups.Single(x => x.GroupName == name).Identification;
            // Users land in their office's group: one in the first office and two, including the
            // inactive one, in the second.
            Assert.Equal(new[] { UserId("AA") }, tv.UsersInGroup(GroupId("Stockholm")));
            Assert.Equal(new[] { UserId("BB"), UserId("CC") }.OrderBy(x => x), tv.UsersInGroup(GroupId("Göteborg")).OrderBy(x => x));

            // the active time-tracked client only, and the headquarters as internal customer
            var customer = tv.Customers.Single(x => x.Identification != tv.InternalCustomerId);
            Assert.Equal("1001", customer.CustomerCode);
            Assert.Equal(UserId("BB"), customer.CustomerResponsible);
            Assert.Equal("Stockholm", tv.Customers.Single(x => x.Identification == tv.InternalCustomerId).CustomerName);
            // Person 12 is not time-tracked and so gets no customer.
            Assert.False(setup.Person(12).IsTimeTracked);

            // the time-tracked operation type, and the client's operation as a task of its fiscal year
            Assert.Contains(tv.TaskTypes, x => x.Name == "Bokslut" && x.Description == "Årsbokslut");
            Assert.DoesNotContain(tv.TaskTypes, x => x.Name == "Deklaration");
            var task = tv.Tasks.Single(x => x.CustomerId == customer.Identification);
            // The task carries the type's name, the setup's year, the responsible user, and the
            // first and last day of the fiscal year.
            Assert.Equal(new object[] { "Bokslut", setup.Year, UserId("BB"), new DateTime(setup.Year, 1, 1), new DateTime(setup.Year, 12, 31) },
                new object[] { task.Name, task.Year, task.ResponsibleUserId, task.StartDate, task.EndDate });
            // The export writes the task's GUID back onto operation 1, and the report definition
            // named after the type holds the same GUID as its text.
            Assert.Equal(task.Identification.ToString(), setup.Db.OperationBases.Find(1).GuidIdentifier);
            Assert.Equal(task.Identification.ToString(), tv.ReportDefinitions.Single(x => x.Name == "Bokslut").Definition);

            // internal operations for last, this and next year, open to every user
            var internalTasks = tv.Tasks.Where(x => x.CustomerId == tv.InternalCustomerId).ToList();
            Assert.Equal(new[] { setup.Year - 1, setup.Year, setup.Year + 1 }, internalTasks.Where(x => x.SpecialType == SpecialTypeDesignator.Vacation).Select(x => x.Year).OrderBy(x => x));
            // Every internal task has three ACL entries, matching the three users sent.
            Assert.All(internalTasks, x => Assert.Equal(3, tv.Acls.Count(acl => acl.EntityId == x.Identification)));

            Assert.Equal(5001, tv.FirstInvoiceNumber);
            Assert.Equal("True", setup.Setting(SettingKeys.IsTimeViewBeingUsed));
            Assert.Equal("timeview.example", setup.Setting(SettingKeys.TimeViewServerName));
        }

        [Fact]
        public void BureauExport_ReportsAnAdministratorTimeViewRefuses_AndLeavesTimeViewOff()
        {
            // A user named BB already exists under another GUID, so the administrator with that
            // signature is refused.
            setup.Server.Service.SaveUser(new TimeViewUser { Identification = Guid.NewGuid(), UserName = "BB" });

            string reportHtml;
            Assert.False(ExportBureau(out reportHtml));

            // The report names the refused administrator exactly once and leaves out the other
            // one. The setting that switches TimeView on stays unwritten.
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(reportHtml, "Bo Berg"));
            Assert.DoesNotContain("Anna Andersson", reportHtml);
            Assert.Null(setup.Setting(SettingKeys.IsTimeViewBeingUsed));
        }

        /// <summary>The file's health check (which parses it) and import.</summary>
        private string ImportTimeRegFile(params string[] rows)
        {
            string reportHtml;
            // The database is stamped with the model version the code expects before the check
            // runs.
            setup.Db.VersionEntries.Add(new VersionEntry { Updated = DateTime.Now, ModelVersion = setup.Container.Resolve<IVersionTracker>().CurrentModelVersionInCode });
            string file = Path.GetTempFileName();
            // The file is a semicolon-separated header followed by the given rows, written as
            // ISO-8859-1 so the non-ASCII header letters are single bytes.
            File.WriteAllLines(file, new[] { "Datum;Reg;Kundnr;Kund;Sign;Från;Till;Tim;Fakt;FaktDatum;Koncern;OrgNr;Företag;Pris;Deb" }.Concat(rows), Encoding.GetEncoding("iso-8859-1"));
            try
            {
                var param = Param(new TimeRegDataParam(), new
                {
                    TimeRegFilePath = file, LoggedInAdminId = 1, LoggedInAdminSignature = "AA", SelectedDateTimeFormat = new[] { "dd/MM/yyyy" },
                    LoggedInAdminGuid = setup.Container.Resolve<IExternalGuidService>().FindGuid(ExternalGuidTypeEnum.PersonInternalGuid, 1)
                });
                bool warn;
                string warningHtml;
                // The health check must pass first, and the import then reads the same file.
                Assert.True(setup.Container.Resolve<ITimeRegHealthCheckService>().HealthCheck(param, out reportHtml, out warn, out warningHtml), reportHtml);
                Assert.True(setup.Container.Resolve<ITimeRegExportService>().Import(param, out reportHtml));
                return reportHtml;
            }
            finally
            {
                // The temporary file is deleted even when an assertion inside throws.
                File.Delete(file);
            }
        }

        /// <summary>
        /// Each row holds the date twice, client number 1001, the client name, signature, from, to,
        /// and hours with a decimal comma. Fixed values follow for the remaining columns, with 42
        /// in the Fakt column and 850 as the price.
        /// </summary>
        private string Row(int month, int day, string signature, string from, string to, string hours) =>
            $"{new DateTime(setup.Year, month, day):dd/MM/yyyy};{new DateTime(setup.Year, month, day):dd/MM/yyyy};1001;Kund Ett AB;{signature};{from};{to};{hours};42;;;556000-1111;Byrån AB;850;true";

        [Fact]
        public void TimeRegImport_RegistersTheFilesTimesOnTheClientsTask()
        {
            string reportHtml;
            Assert.True(ExportBureau(out reportHtml), reportHtml);
            // An empty report means nothing was refused. The two BB rows on the same day become
            // one registration of 2.5 + 1 = 3.5 hours, starting at 08:00 and ending 3.5 hours
            // later at 11:30. The AA row stays at 1.5 hours.
            Assert.Equal(string.Empty, ImportTimeRegFile(Row(1, 15, "BB", "08:00", "10:30", "2,5"), Row(1, 15, "BB", "13:00", "14:00", "1"), Row(2, 3, "AA", "09:00", "10:30", "1,5")));

            var tv = setup.Server.Service;
            // the administrator signs in on the server the bureau export stored, with the password the bureau keeps
            Assert.Equal(Tuple.Create("timeview.example", "AA", "hash-AA"), setup.SignIns.Last());
            var customer = tv.Customers.Single(x => x.CustomerCode == "1001");
            // The times go on a task named for the import under the client's customer, not on the
            // operation's task.
            var importTask = tv.Tasks.Single(x => x.CustomerId == customer.Identification && x.Name == "Imported time");
            var registrations = tv.TimeRegistrations.OrderBy(x => x.From).ToList();
            Guid UserId(string signature) => tv.Users.Single(x => x.UserName == signature).Identification;
            Assert.Equal(new[] { UserId("BB"), UserId("AA") }, registrations.Select(x => x.UserId));
            Assert.Equal(new[] { 3.5m, 1.5m }, registrations.Select(x => x.Hours));
            Assert.Equal(new DateTime(setup.Year, 1, 15, 11, 30, 0), registrations[0].To);
            Assert.All(registrations, x => Assert.Equal(importTask.Identification, x.TaskId));
            Assert.All(registrations, x => Assert.Equal(850m, x.Rate));

            // the import task is limited to the import group, which holds every user
            var group = tv.Groups.Single(x => x.GroupType == ResourcesTimeViewGroupTypeEnum.ClientOperationAcl);
            // The import group holds the three users the export sent.
            Assert.Equal(3, tv.UsersInGroup(group.Identification).Count);
            Assert.True(tv.IsAccessLimited(importTask.Identification));
            Assert.Contains(tv.Acls, x => x.EntityId == importTask.Identification && x.GroupOrUserId == group.Identification);
            Assert.NotNull(setup.Setting(SettingKeys.TimeRegExportDate));
        }

        [Fact]
        public void TimeRegImport_ListsTheTimesTimeViewRefusesInTheReport()
        {
            string reportHtml;
            Assert.True(ExportBureau(out reportHtml), reportHtml);
            // an administrator who came to the bureau after its export is no TimeView user
            setup.Db.People.Add(new Person { Id = 4, IsAdministrator = true, IsActiveAdministrator = true, Signature = "DD", Password = "hash-DD" });

            // DD's row is refused, while BB's row imports as before.
            reportHtml = ImportTimeRegFile(Row(1, 15, "BB", "08:00", "10:30", "2,5"), Row(3, 9, "DD", "08:00", "09:00", "1"));

            // A refused row is reported as client number, Fakt value and date followed by a line
            // break, and the accepted row's date does not appear.
            Assert.Contains($"1001, 42, {new DateTime(setup.Year, 3, 9)}<br>", reportHtml);
            Assert.DoesNotContain(new DateTime(setup.Year, 1, 15).ToString(), reportHtml);
            Assert.Single(setup.Server.Service.TimeRegistrations);
        }

        [Fact]
        public void BureauExport_RunAgain_UpdatesWhatTimeViewHolds()
        {
            string reportHtml;
            Assert.True(ExportBureau(out reportHtml), reportHtml);
            var tv = setup.Server.Service;
            // These are the counts of every collection the export writes, taken before and after
            // the second run.
            Func<int[]> counts = () => new[] { tv.Groups.Count, tv.Users.Count, tv.Customers.Count, tv.TaskTypes.Count, tv.Tasks.Count, tv.Acls.Count, tv.ReportDefinitions.Count };
            var first = counts();
            // Renaming the client between runs shows that the second run updates the existing
            // customer instead of adding one.
            setup.Person(10).ClientFullName = "Kund Ett Holding AB";

            Assert.True(ExportBureau(out reportHtml), reportHtml);

            Assert.Equal(first, counts());
            Assert.Contains(tv.Customers, x => x.CustomerName == "Kund Ett Holding AB");
        }
    }
}
