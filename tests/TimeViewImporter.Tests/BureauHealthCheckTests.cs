/*
 * These tests check the bureau health check against a shared fixture: one office with a bureau
 * name, one admin signed AA, and the user check switched on. Each test breaks one thing, calls the
 * resolved IBureauHealthCheckService through Check and asserts on the result. Failures are read
 * from the HTML fragments in the report or warning and from what the fake server recorded, such as
 * its sign-ins. The last theory resolves IHealthCheckBaseService instead and tests CheckDbVersion
 * against the version entries.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using Cyvevia.Bureau.Base.Modules.SystemCheck.ViewModels.Impl.ConnUsers;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.TimeViewIntegration.Source.Impl;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;
using TimeViewImporter.Model.Entities.Impl;
using TimeViewImporter.Model.Services;
using TimeViewImporter.Model.Services.Impl;
using TimeViewServer;
using Xunit;

namespace TimeViewImporter.Tests
{
    public class BureauHealthCheckTests
    {
        private readonly Importer importer = new Importer();
        private readonly Office office;

        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts from this fixture alone.
        /// </summary>
        public BureauHealthCheckTests()
        {
            office = importer.Db.Offices.Add(new Office { Id = 1, Name = "Main office", BureauInformation = new BureauInformation { Name = "Bureau AB" } });
            importer.AddAdmin(1, "AA");
            // The flag is static, so it stays set for any later test in the same process, not just
            // this instance.
            BureauHealthCheckService.PerformCheckOfUsersInTimeView = true;
        }

        /// <summary>
        /// Sets a public instance property by name and returns the target so calls can nest. A
        /// misspelled name makes GetProperty return null, and the call then throws
        /// NullReferenceException.
        /// </summary>
        internal static T Set<T>(T target, string property, object value)
        {
            typeof(T).GetProperty(property, BindingFlags.Public | BindingFlags.Instance).SetValue(target, value);
            return target;
        }

        private bool Check(out string report, out bool warn, out string warning)
        {
            // The innermost Set runs first; order does not matter because each call sets a
            // different property. These credentials are the ones the first test expects to find
            // recorded as the sign-in.
            var param = Set(Set(Set(Set(new BureauDataParam(), "Servername", "tv-server"), "Username", "timeviewadmin"), "Password", "pw"), "SelectedOffice", office);
            return importer.Resolve<IBureauHealthCheckService>().HealthCheck(param, out report, out warn, out warning);
        }

        [Fact]
        public void A_ready_bureau_passes_after_connecting_to_TimeView_as_the_entered_user()
        {
            // Passing report as the assertion message shows why the check failed if it does.
            Assert.True(Check(out var report, out var warn, out _), report);
            Assert.False(warn);
            // Exactly one sign-in is expected, with server, user and password taken from the
            // parameter in that order.
            Assert.Equal(Tuple.Create("tv-server", "timeviewadmin", "pw"), importer.SignIns.Single());
        }

        [Fact]
        public void Office_names_and_signatures_already_in_TimeView_are_listed_together()
        {
            // A remote office group with the office's name and a remote user with the admin's
            // signature both collide, so the test expects them in the same report.
            importer.Server.Service.SaveGroup(new TimeViewGroup { Identification = Guid.NewGuid(), GroupName = "Main office", GroupType = ResourcesTimeViewGroupTypeEnum.Office });
            importer.Server.Service.SaveUser(new TimeViewUser { Identification = Guid.NewGuid(), UserName = "AA" });
            Assert.False(Check(out var report, out _, out _));
            Assert.Contains("Main office", report);
            // The trailing br shows that listed entries are separated by HTML line breaks.
            Assert.Contains("AA<br>", report);
        }

        [Fact]
        public void Inactive_clients_and_inactive_admins_with_time_tracked_work_only_warn()
        {
            // Admin 2 is inactive but is still responsible for client 100, and client 101 is
            // inactive. Both only warn, so the check passes with warn set.
            importer.AddAdmin(2, "OLD", active: false);
            importer.AddClient(10, "100", "5560001").ClientResponsibleFk = 2;
            importer.AddClient(11, "101", "5560002", active: false);
            Assert.True(Check(out var report, out var warn, out var warning), report);
            Assert.True(warn);
            Assert.Contains("Admin OLD<br><i>Client 100</i>", warning);
            Assert.Contains("5560002 - Client 101", warning);
        }

        [Theory]
        [InlineData("empty password", "Admin BB")]
        [InlineData("already synched", "Databases already synched")]
        [InlineData("no bureau name", "Selected office does not have bureau information name")]
        [InlineData("other users", "ws7 (sa, Bureau)")]
        [InlineData("server down", "Cannot connect to TimeView server")]
        public void Each_blocking_check_fails_the_health_check_and_says_why(string fault, string expected)
        {
            // Each case breaks exactly one precondition of the otherwise ready fixture, so the
            // expected text shows which check reported it.
            switch (fault)
            {
                // A second admin, BB, with an empty password is expected to be named in the
                // report.
                case "empty password": importer.AddAdmin(2, "BB", password: ""); break;
                case "already synched": importer.Db.Settings.Add(new Setting { Key = "IsTimeViewBeingUsed", Value = "True" }); break;
                // With no BureauInformation, the office has no bureau name.
                case "no bureau name": office.BureauInformation = null; break;
                case "other users":
                    // the sessions other than this process's (the query's parameter)
                    importer.Db.SqlQueryRows[Process.GetCurrentProcess().Id.ToString()] = new List<object> { new ConnectedUser { HostName = "ws7", LoginName = "sa", ProgramName = "Bureau" } };
                    break;
                case "server down":
                    // a client pointed at a loopback address where no host listens
                    TimeViewIntegrationProxy.CreateClient = (name, user, password) =>
                        new SyverexIntegrationServiceContractClient(TimeViewServerHost.CreateBinding(), new EndpointAddress("net.tcp://127.0.0.1:1/"));
                    break;
            }
            Assert.False(Check(out var report, out _, out _));
            Assert.Contains(expected, report);
        }

        [Theory]
        [InlineData("1.0", "0.9", true)]
        [InlineData(null, null, false)]
        public void The_newest_version_entry_must_match_the_code(string newest, string older, bool matches)
        {
            // Entry 1 from the fixture is removed first so only the entries added here count. With
            // newest null the table stays empty, and the check must fail with a report.
            importer.Db.VersionEntries.Remove(importer.Db.VersionEntries.Find(1));
            if (newest != null)
            {
                importer.Db.VersionEntries.Add(new VersionEntry { Id = 2, Updated = new DateTime(2020, 1, 1), ModelVersion = older });
                // The "1.0" case uses the code's own ModelVersion on the entry with the later
                // Updated, so a match is expected even though the earlier entry holds "0.9".
                importer.Db.VersionEntries.Add(new VersionEntry { Id = 3, Updated = new DateTime(2021, 1, 1), ModelVersion = newest == "1.0" ? Cyvevia.Bureau.Data.Services.Impl.VersionTracker.ModelVersion : newest });
            }
            var service = importer.Resolve<IHealthCheckBaseService>();
            Assert.Equal(matches, service.CheckDbVersion(out var report));
            // A report is expected exactly when the check fails, and null when it passes.
            Assert.Equal(matches, report == null);
        }
    }
}
