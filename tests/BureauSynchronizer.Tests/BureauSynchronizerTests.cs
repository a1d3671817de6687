/*
 * Tests the synchronizer's Unity container and its main view model over an in-memory bureau
 * database. The constructor saves and clears the bureau registry key and the static connection
 * string before building the container, and Dispose puts them back, so every test starts with no
 * key. WriteRegistry and WriteConfigFile then supply the inputs a test needs. Tests either resolve
 * registrations, run the registry and config-file tasks directly, or execute the importer command
 * with recording login and importer services registered over the program's own. Results are read
 * back from static state such as BureauDbContext.ConnectionString, SystemManager and
 * BureauGeneralVersionSettings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BureauSynchronizer;
using BureauSynchronizer.ViewModels;
using Cyvevia.Bureau.Base.Tasks.Impl;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Tasks.Registry.Impl;
using Cyvevia.Bureau.Integration.Common.Model;
using Cyvevia.Bureau.Modules.AuthorizationModule.Source.Modules.LoginModule.Model;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;
using Microsoft.Win32;
using TestSupport;
using TimeViewImporter.Model.Services;
using Unity;
using Xunit;

namespace BureauSynchronizer.Tests
{
    /// <summary>
    /// The program's container as App.InitStartup builds it, over an in-memory bureau database,
    /// with the bureau's registry key (HKEY_CURRENT_USER; Mono keeps it on file) and configuration
    /// file written by each test. Any values the key held before are put back afterwards.
    /// </summary>
    public class BureauSynchronizerTests : IDisposable
    {
        /// <summary>
        /// The production task's own constant, so the tests write exactly the key that
        /// ReadWkRegisterKeysAndValuesTask reads.
        /// </summary>
        private const string Key = ReadWkRegisterKeysAndValuesTask.BureauKey;
        private readonly Dictionary<string, object> savedValues = new Dictionary<string, object>();
        /// <summary>
        /// A new GUID per test instance gives each test its own path, so tests cannot read each
        /// other's configuration file.
        /// </summary>
        private readonly string configFile = Path.Combine(Path.GetTempPath(), "bureau-" + Guid.NewGuid().ToString("N") + ".config");
        private readonly InMemoryBureauDbContext db = new InMemoryBureauDbContext();
        private readonly IUnityContainer container;

        public BureauSynchronizerTests()
        {
            // OpenSubKey gives null when the key does not exist; the empty-array fallback then
            // skips the loop, so key.GetValue is never reached on null.
            using (var key = Registry.CurrentUser.OpenSubKey(Key))
            {
                foreach (var name in key?.GetValueNames() ?? new string[0])
                {
                    savedValues[name] = key.GetValue(name);
                }
            }
            // With throwOnMissing false an absent key is not an error; every test, including the
            // "no key at all" row, starts without the key.
            Registry.CurrentUser.DeleteSubKeyTree(Key, false);
            // Cleared so a connection string set by an earlier test cannot satisfy this test's
            // connection-string assertions.
            BureauDbContext.ConnectionString = null;

            container = UnityForBureauSynchronizer.Mgr.Decorate(new UnityContainer());
            // Registered after Decorate, so it replaces whatever database context the program's
            // registrations map. It also goes into the data layer's container, so services
            // resolved from either container reach the same in-memory data.
            container.RegisterInstance<IBureauDbContext>(db);
            UnityForData.Mgr.GetDecoratedContainer().RegisterInstance<IBureauDbContext>(db);
        }

        public void Dispose()
        {
            // Removes everything the test wrote first; only the saved values come back, and if
            // nothing was saved the key stays absent as it was.
            Registry.CurrentUser.DeleteSubKeyTree(Key, false);
            if (savedValues.Count > 0)
            {
                using (var key = Registry.CurrentUser.CreateSubKey(Key))
                {
                    foreach (var value in savedValues)
                    {
                        key.SetValue(value.Key, value.Value);
                    }
                }
            }
            // Tests that never write the file reach this too; File.Delete does not throw for a
            // missing file.
            File.Delete(configFile);
            BureauDbContext.ConnectionString = null;
        }

        private void WriteRegistry(params string[] nameValuePairs)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(Key))
            {
                // The arguments are name, value, name, value; an odd count makes the last name
                // read past the array.
                for (var i = 0; i < nameValuePairs.Length; i += 2)
                {
                    key.SetValue(nameValuePairs[i], nameValuePairs[i + 1]);
                }
            }
        }

        private void WriteConfigFile(string settings)
        {
            // Wraps the given add elements in appSettings, so a single Url entry becomes a file
            // whose Url the config-file task can read.
            File.WriteAllText(configFile, "<?xml version=\"1.0\"?><configuration><appSettings>" + settings + "</appSettings></configuration>");
        }

        [Fact]
        public void Container_ResolvesEveryRegistrationThatNeedsNoWpf()
        {
            // As after the login: module screens read the logged-in administrator and office.
            db.Offices.Add(new Office { Id = 1, Name = "Office" });
            // The resolved authorized user must be a shared instance, because the views resolved
            // later read this ID from it.
            db.People.Add(new Person { Id = 7, IsAdministrator = true, Signature = "ADM", OfficeFk = 1 });
            container.Resolve<IIntegrationAuthorizedUser>().LoggedInPersonId = 7;
            var failures = new List<string>();
            var resolved = 0;
            // IUnityContainer is skipped because the container registers itself, and that
            // registration is not one of the program's services.
            foreach (var registration in container.Registrations.Where(x => x.RegisteredType != typeof(IUnityContainer)).ToList())
            {
                try
                {
                    // Resolving by the registration's name also covers named registrations, not
                    // only the default ones.
                    Assert.NotNull(container.Resolve(registration.RegisteredType, registration.Name));
                    resolved++;
                }
                catch (Exception e) when (!NeedsWpf(e))
                {
                    // Records the interface, its mapping and the chain of first message lines, so
                    // a failure names both types and the cause.
                    failures.Add(registration.RegisteredType.FullName + " -> " + registration.MappedToType.FullName + ": " + Chain(e));
                }
                catch (Exception)
                {
                    // A WPF class (a window, a view or a view model made with WPF objects): Mono has no WPF.
                }
            }

            // All failures are joined into the message, so one run lists every broken registration
            // instead of stopping at the first.
            Assert.True(failures.Count == 0, string.Join(Environment.NewLine, failures));
            // A lower bound keeps the test from passing vacuously, for example if nearly every
            // registration were classed as needing WPF.
            Assert.True(resolved > 100, resolved + " registrations resolved");
        }

        /// <summary>
        /// Mono lacks PresentationCore and PresentationFramework: a class with WPF types in its
        /// members fails to load (TypeLoadException naming the assembly), or its constructor cannot
        /// find the assembly. Where a virtual method's signature fails, Mono names only the class:
        /// its interfaces' signatures then name the WPF assembly.
        /// </summary>
        private static bool NeedsWpf(Exception e)
        {
            // Walks the whole InnerException chain, since Unity wraps the real load error in its
            // own resolution exception.
            for (var x = e; x != null; x = x.InnerException)
            {
                // The FileName is added because a FileNotFoundException for a missing assembly may
                // name the assembly only there.
                var text = x.GetType().Name + " " + x.Message + " " + (x as FileNotFoundException)?.FileName;
                // Windows Forms names are excluded, so their failures are still reported as real
                // failures.
                if (text.Contains("PresentationCore") || text.Contains("PresentationFramework") || (text.Contains("System.Windows.") && !text.Contains("System.Windows.Forms"))
                    || (x is TypeLoadException t && t.Message.Contains("signature of a virtual method") && SignatureNeedsWpf(t.TypeName)))
                {
                    return true;
                }
            }
            return false;
        }

        private static bool SignatureNeedsWpf(string typeName)
        {
            // The exception carries only the type's name, so every loaded assembly is searched for
            // it.
            var type = AppDomain.CurrentDomain.GetAssemblies().Select(x => x.GetType(typeName)).FirstOrDefault(x => x != null);
            // A type that cannot be found is not counted as WPF, and its failure is reported.
            if (type == null) return false;
            try
            {
                // Touches the members of every parameter type of every interface method; ToList
                // forces the lazy query to run, and its result is not used.
                type.GetInterfaces().SelectMany(x => x.GetMethods()).SelectMany(x => x.GetParameters()).SelectMany(x => x.ParameterType.GetMembers()).ToList();
                return false;
            }
            catch (TypeLoadException e)
            {
                // The load error raised here names the assembly, so the same test that classed the
                // outer error decides.
                return NeedsWpf(e);
            }
        }

        /// <summary>The first line of each message down the chain (Unity's name the type and the cause).</summary>
        private static string Chain(Exception e) => e == null ? "" : e.Message.Split('\n')[0] + " / " + Chain(e.InnerException);

        [Fact]
        public void MainWindowVm_ReadsTheRegistryAndTheConfigurationFile()
        {
            WriteConfigFile("<add key=\"Url\" value=\"http://localhost/bureau\" />");
            WriteRegistry("Server", @"localhost\BUREAU", "Database", "Bureau", "ConfigFile", configFile);
            db.Settings.Add(new Setting { Id = 1, Key = SettingKeys.DocumentRootFolderPath, Value = @"\\server\Documents" });

            var vm = container.Resolve<IBureauSynchronizationVm>();

            Assert.Equal("Bureau Synchronization", vm.HeaderText.Value);
            Assert.True(vm.TimeViewImporterCommand.CanExecute(null));
            // Server localhost\BUREAU and Database Bureau become Data Source and Initial Catalog,
            // with integrated security and MARS added.
            Assert.Equal(@"Data Source=localhost\BUREAU;Initial Catalog=Bureau;Integrated Security=True;MultipleActiveResultSets=True", BureauDbContext.ConnectionString);
            // The document root path is copied from the database's setting into the static folder
            // path.
            Assert.Equal(@"\\server\Documents", SystemManager.RootFolderPathForDocumentManager);
        }

        [Fact]
        public void MainWindowVm_SetsTheMyOfficesSwitchFromTheBureausSetting()
        {
            container.Resolve<IBureauSynchronizationVm>();
            Assert.False(BureauGeneralVersionSettings.IsMyOfficesActive);   // missing counts as off

            db.Settings.Add(new Setting { Id = 1, Key = SettingKeys.IsMyOfficesActive, Value = "True" });
            // A second resolve reads the setting again, so the static switch follows the database
            // at each construction of the view model.
            container.Resolve<IBureauSynchronizationVm>();
            Assert.True(BureauGeneralVersionSettings.IsMyOfficesActive);
        }

        [Theory]
        [InlineData(false, null, null, null)]                       // no key at all
        [InlineData(true, "localhost", null, "file")]              // no database named
        [InlineData(true, "localhost", "Bureau", null)]            // no configuration file named
        [InlineData(true, "localhost", "Bureau", "missing")]       // the named file does not exist
        [InlineData(true, "localhost", "Bureau", "no url")]        // the file has no Url setting
        public void RegistryAndConfigTasks_OnMissingInput_GiveNoConnectionOrNoUrl(bool writeKey, string server, string database, string file)
        {
            if (writeKey)
            {
                // The unrelated value shows whether the reader returns every value of the key.
                WriteRegistry("Unrelated", "1");
                if (server != null) WriteRegistry("Server", server);
                if (database != null) WriteRegistry("Database", database);
                // "missing" names a path with ".none" appended, which no test creates.
                if (file != null) WriteRegistry("ConfigFile", file == "missing" ? configFile + ".none" : configFile);
            }
            // The file itself always exists, so only the registry's ConfigFile value decides
            // whether it is found.
            WriteConfigFile(file == "no url" ? "<add key=\"Other\" value=\"x\" />" : "<add key=\"Url\" value=\"http://localhost/bureau\" />");
            var reader = new ReadWkRegisterKeysAndValuesTask();
            var connection = new GetConnectionStringFromRegistryTask().Do(reader);

            new ReadBureauConfigFileTask().Do(reader, new GetConnectionStringFromRegistryTask(), out string url);

            Assert.Equal(writeKey ? 1 : 0, reader.Do().Count(x => x.Key == "Unrelated"));
            // A connection string is built only when both Server and Database are present; the row
            // with a server but no database gives null.
            Assert.Equal(server == "localhost" && database != null, connection != null);
            // The task also stores its result in the static; on null the static stays null from
            // the constructor.
            Assert.Equal(connection, BureauDbContext.ConnectionString);
            // Only the "file" row expects a URL, and that row has no database, so the URL is read
            // even when no connection string can be built.
            Assert.Equal(file == "file" ? "http://localhost/bureau" : null, url);
        }

        [Theory]
        [InlineData(true, "ADM", "secret", true)]      // signature and hashed password match
        [InlineData(true, "ADM", "Secret", false)]     // wrong password
        [InlineData(false, "ADM", "secret", false)]    // the login dialog is cancelled
        public void TimeViewImporterCommand_LogsTheAdministratorInAndOpensTheImporter(bool confirm, string signature, string password, bool opens)
        {
            // The stored password is the hash that the same task makes, so the login hashes the
            // typed password to compare; "Secret" fails, so case matters.
            var hash = new GetHashedStringTask().Do("secret");
            db.People.Add(new Person { Id = 7, IsAdministrator = true, Signature = "ADM", Password = hash });
            var login = new Login { Confirm = confirm, UserName = signature, Password = password };
            var importer = new Importer();
            // Registered after Decorate, these replace the program's login and importer services
            // for this resolve.
            container.RegisterInstance<ILoginManagerService>(login);
            container.RegisterInstance<ITimeViewExporterService>(importer);

            container.Resolve<IBureauSynchronizationVm>().TimeViewImporterCommand.Execute(null);

            // The import-application flag is set in every row, including the cancelled dialog, so
            // it is set before the dialog's answer is used.
            Assert.True(login.LoginFromImportApplication);
            Assert.Equal(opens ? 7 : (int?)null, importer.Opened?.Id);
            // On failure the ID stays 0, the default, because the person is never looked up.
            Assert.Equal(opens ? 7 : 0, container.Resolve<IIntegrationAuthorizedUser>().LoggedInPersonId);
            if (opens)
            {
                Assert.True(Guid.TryParse(importer.Opened.GuidIdentifier, out _));
                // The new GUID is written to the database's person as well as to the object passed
                // to the importer.
                Assert.Equal(importer.Opened.GuidIdentifier, db.People.Find(7).GuidIdentifier);
            }
        }

        private class Login : ILoginManagerService
        {
            public bool Confirm;

            public bool LoginFromImportApplication { get; set; }

            public string ImportApplicationAuthNumber { get; set; }

            public string UserName { get; set; }

            public string Password { get; set; }

            /// <summary>
            /// Answers the dialog with the row's Confirm value and keeps the user name and password
            /// the test set.
            /// </summary>
            public bool LoginShowDialog(bool allowCancel, bool keepUserName) => Confirm;
        }

        private class Importer : ITimeViewExporterService
        {
            public Person Opened;

            /// <summary>
            /// Keeps the administrator passed in; it stays null when the command never opens the
            /// importer.
            /// </summary>
            public void ShowTimeViewImporterWindow(Person loggedInAdmin) => Opened = loggedInAdmin;
        }
    }
}
