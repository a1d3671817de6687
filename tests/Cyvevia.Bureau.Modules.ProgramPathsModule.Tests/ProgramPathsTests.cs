/*
 * Exercises the program-path tasks and view models resolved from a container set up as the
 * administrator module sets it up, against an in-memory bureau database and the current user's
 * registry. xUnit creates a new instance per fact, so each test gets a new container and database.
 * A randomly suffixed App Paths key keeps registry writes apart between runs, and Dispose deletes
 * that key afterwards. The message service is replaced by a recorder that answers Yes to Yes/No
 * questions, so confirmations go ahead and the shown texts can be asserted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks;
using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Module;
using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.ViewModels.Impl;
using Microsoft.Win32;
using TestSupport;
using Unity;
using Xunit;

namespace Cyvevia.Bureau.Modules.ProgramPathsModule.Tests
{
    /// <summary>
    /// Program paths as the administrator module joins them: UnityForProgramPaths on the data and base
    /// setups. Registry key names are lower case, as Mono's registry keeps them.
    /// </summary>
    public class ProgramPathsTests : IDisposable
    {
        /// <summary>
        /// Each program is a subkey here, named with .exe, whose default value holds the executable
        /// path.
        /// </summary>
        private const string AppPaths = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths";
        /// <summary>
        /// The N format has no dashes, so the name is "testprogram" followed by eight hex digits,
        /// which is unlikely to clash with a program already registered.
        /// </summary>
        private readonly string name = "testprogram" + Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly InMemoryBureauDbContext db = new InMemoryBureauDbContext();
        private readonly IUnityContainer container = new UnityContainer();
        private readonly Messages messages = new Messages();

        public ProgramPathsTests()
        {
            // The setups are applied in this order, and the in-memory context is registered last
            // so that resolutions of IBureauDbContext get this instance.
            UnityForData.Mgr.Decorate(container);
            UnityForBureauBase.Mgr.Decorate(container);
            UnityForProgramPaths.Mgr.Decorate(container);
            container.RegisterInstance<IBureauDbContext>(db);
            // MessageService is static, so the recorder stays assigned after the test ends.
            DialogProvider.MessageService = messages;
        }

        public void Dispose()
        {
            // With false as the second argument, the call does nothing when a test never created
            // the key.
            Registry.CurrentUser.DeleteSubKeyTree(AppPaths + "\\" + name + ".exe", false);
        }

        private void RegisterProgram(string path)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(AppPaths + "\\" + name + ".exe"))
            {
                // The path is written in quotes as the default value, and the import tests expect
                // the stored row to hold it without them.
                key.SetValue(string.Empty, "\"" + path + "\"");
            }
        }

        private void AddRow(int id, string appName, string path, int? personId = null, bool isNjApp = false)
        {
            // A null personId makes a shared row, while a person id makes that person's own row,
            // which is how the list tests read them.
            db.ProgramPaths.Add(new ProgramPath { Id = id, AppName = appName, ApplicationPath = path, PersonId = personId, IsNjApp = isNjApp });
        }

        [Fact]
        public void SaveNjPrograms_ImportsEachRegistryProgramOnceAsSharedNjRow()
        {
            RegisterProgram(@"C:\Apps\Test.exe");
            var task = container.Resolve<ISaveNjProgramsFromRegistryToDatabaseTask>();
            // Running the import twice checks that a program already in the database is not added
            // again.
            task.Do();
            task.Do();

            var row = Assert.Single(db.ProgramPaths.Where(x => x.AppName == name));
            Assert.Equal(@"C:\Apps\Test.exe", row.ApplicationPath);
            Assert.True(row.IsNjApp);
            Assert.Null(row.PersonId);
        }

        [Fact]
        public void AddNewProgramToDatabase_AddsSharedRowUnlessNameExists()
        {
            var task = container.Resolve<IAddNewProgramToDatabaseTask>();
            task.Do("Erp", @"C:\erp.exe");
            // The same name with another path must leave the first row untouched.
            task.Do("Erp", @"C:\other.exe");

            var row = Assert.Single(db.ProgramPaths);
            Assert.Equal(@"C:\erp.exe", row.ApplicationPath);
            Assert.False(row.IsNjApp);
        }

        [Fact]
        public void ReadList_OneItemPerProgram_SharedPathAsDefault_AdminsOwnAsCustom()
        {
            // Row 1 belongs to person 8 and must not appear for person 7. Row 2 has no person and
            // becomes the default path. Row 3 is person 7's custom path.
            AddRow(1, "Erp", @"C:\someone.exe", personId: 8);
            AddRow(2, "Erp", @"C:\erp.exe");
            AddRow(3, "Erp", @"C:\mine.exe", personId: 7);

            // All three rows share one name, so they fold into a single list item.
            var item = Assert.Single(container.Resolve<IReadNjProgramsFromDatabaseTask>().DoGetList(7, db));
            Assert.Equal(@"C:\erp.exe", item.ProgramPathB.Value);
            Assert.Equal(@"C:\mine.exe", item.ProgramCustomPathB.Value);
        }

        [Fact]
        public void AdminProgramPaths_ListsTheProgramsThatAreNotNjApps()
        {
            AddRow(1, "Erp", "erp.exe");
            AddRow(2, "Nj", "nj.exe", isNjApp: true);
            var vm = container.Resolve<IAdminProgramPathsVM>();
            vm.DataContext = db;
            vm.Administrator = new Person { Id = 7, IsActiveAdministrator = true };
            // Only the row without IsNjApp is expected in the list afterwards.
            vm.Refresh();

            Assert.Equal(new[] { "Erp" }, vm.ProgramPathItemVMListB.Value.Select(x => x.ProgramNameB.Value));
        }

        [Fact]
        public void AddNewProgram_StagesTrimmedProgramAndCommandType_ThenRefusesTheName()
        {
            var vm = container.Resolve<IAddNewProgramPathVM>();
            vm.DataContext = db;
            // Both inputs have surrounding spaces, and the saved row and the new command type must
            // hold the values trimmed.
            vm.ProgramNameB.Value = " Erp ";
            vm.ProgramExePathB.Value = @"C:\erp.exe ";
            vm.OkCommand.Execute(null);

            Assert.True(vm.OkClicked);
            var row = Assert.Single(db.ProgramPaths);
            Assert.Equal("Erp", row.AppName);
            Assert.Equal(@"C:\erp.exe", row.ApplicationPath);
            Assert.Equal("Erp", Assert.Single(db.CommandTypes).Name);

            var again = container.Resolve<IAddNewProgramPathVM>();
            again.DataContext = db;
            again.ProgramNameB.Value = "Erp";
            again.ProgramExePathB.Value = "x.exe";
            // CanSave reports the clash through the message service, which is why the last
            // recorded text is asserted.
            Assert.False(again.CanSave());
            Assert.Equal("Namnet finns redan i databasen", messages.Texts.Last());
        }

        [Fact]
        public void EditProgramPath_RenamesTheProgramAndItsCommandType()
        {
            AddRow(1, "Erp", "erp.exe");
            db.CommandTypes.Add(new CommandType { Id = 1, Name = "Erp" });
            var vm = container.Resolve<IEditProgramPathViewVM>();
            vm.DataContext = db;
            // OriginalProgramName selects the row to change, and the command type with that name
            // is renamed along with it.
            vm.OriginalProgramName = "Erp";
            vm.ProgramNameB.Value = "Ledger ";
            vm.ProgramExePathB.Value = "ledger.exe";
            vm.IsERPSystemB.Value = true;
            vm.OkCommand.Execute(null);

            Assert.True(vm.OkClicked);
            var row = db.ProgramPaths.Single();
            Assert.Equal("Ledger", row.AppName);
            Assert.Equal("ledger.exe", row.ApplicationPath);
            Assert.True(row.IsERPSystem);
            Assert.Equal("Ledger", db.CommandTypes.Single().Name);
        }

        [Fact]
        public void EditProgramPath_RefusesANameInUse()
        {
            AddRow(1, "Erp", "erp.exe");
            AddRow(2, "Ledger", "ledger.exe");
            var vm = container.Resolve<IEditProgramPathViewVM>();
            vm.DataContext = db;
            vm.OriginalProgramName = "Erp";
            vm.ProgramNameB.Value = "Ledger";
            vm.ProgramExePathB.Value = "erp.exe";

            // CanSave fails before anything is written, so the first row keeps its name.
            Assert.False(vm.CanSave());
            Assert.Equal("Erp", db.ProgramPaths.First().AppName);
        }

        [Fact]
        public void RefreshProgramPath_TakesTheRegistryPathForTheSharedRow()
        {
            RegisterProgram(@"C:\New\Test.exe");
            // The row's name equals the registry subkey name without .exe, which lets the refresh
            // find its registry entry.
            AddRow(1, name, @"C:\Old\Test.exe", isNjApp: true);
            var item = container.Resolve<IReadNjProgramsFromDatabaseTask>().DoGetList(7, db).Single();
            // The refresh updates both the item's bound path and the stored row from the registry
            // value.
            item.RefreshProgramPathCommand.Execute(null);

            Assert.Equal(@"C:\New\Test.exe", item.ProgramPathB.Value);
            Assert.Equal(@"C:\New\Test.exe", db.ProgramPaths.Single().ApplicationPath);
        }

        [Fact]
        public void ItemCommandsWithoutContext_SayTheContextIsNull()
        {
            // Resolved directly with no data context, each command shows one message, and the
            // expected text ends in two newlines.
            var item = container.Resolve<ProgramPathItemVM>();
            item.DeleteProgramPathExecute();
            item.RefreshProgramPathExecute();

            Assert.Equal(new[] { "Kontexten är null\n\n", "Kontexten är null\n\n" }, messages.Texts);
        }

        [Fact]
        public void DeleteCustomPath_RemovesOnlyTheAdminsOwnRow()
        {
            AddRow(1, "Erp", "erp.exe");
            AddRow(2, "Erp", "mine.exe", personId: 7);
            var item = container.Resolve<IReadNjProgramsFromDatabaseTask>().DoGetList(7, db).Single();
            // Only the row with person 7 is removed, so the shared row remains and the item's
            // custom path is cleared.
            item.DeleteCustomProgramPathCommand.Execute(null);

            Assert.Null(Assert.Single(db.ProgramPaths).PersonId);
            Assert.Null(item.ProgramCustomPathB.Value);
        }

        /// <summary>Records the messages and answers Yes.</summary>
        private class Messages : IMessageService
        {
            /// <summary>
            /// Texts are kept in the order shown, and tests read the last one or the whole list.
            /// </summary>
            public List<string> Texts { get; } = new List<string>();

            public MessageAnswer Show(string text, string caption, MessageButtons buttons, MessageAnswer defaultAnswer,
                DialogServiceIconEnum icon, bool autoClose)
            {
                Texts.Add(text);
                // Yes/No questions get Yes, so deletions that ask first go ahead, and every other
                // kind gets Ok.
                return buttons == MessageButtons.YesNo ? MessageAnswer.Yes : MessageAnswer.Ok;
            }
        }
    }
}
