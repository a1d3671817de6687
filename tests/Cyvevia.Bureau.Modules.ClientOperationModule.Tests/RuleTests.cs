/*
 * Checks one at a time the rules the jobs rest on: check point rows and their edit dialog, order
 * and block saves, command selection, assignment types, template operations. Tests seed through
 * the fixture helpers and the local CheckPointType helper, which adds a check point type both to
 * its operation type's collection and to Db. EditDialog sets the same edit-dialog properties that
 * JobTests sets before running OkCommand. Each test then drives one command or facade call and
 * asserts on Messages, entity fields or Db.SaveChangesCount. Yes/No confirmations are decided by
 * setting the fixture's Answer before the command runs.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientOperationModule.Properties;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Impl;
using Unity;
using Xunit;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Tests
{
    /// <summary>The rules the jobs rest on: check-point rows and their dialog, commands, assignment types.</summary>
    [Collection("DialogProvider")]
    public class RuleTests : ModuleFixture
    {
        /// <summary>
        /// Resolves a facade on each call; a test that must inspect one facade afterwards keeps it
        /// in a local.
        /// </summary>
        private IOperationDataFacade Facade() => Container.Resolve<IOperationDataFacade>();

        private CheckPointType CheckPointType(OperationType type, int id, string name)
        {
            // Order equals the id, and the type is active, unless a test changes them.
            var checkPointType = new CheckPointType { Id = id, Name = name, OperationType = type, OperationTypeFk = type.Id, IsActive = true, Order = id };
            type.CheckPointTypes.Add(checkPointType);
            Db.CheckPointTypes.Add(checkPointType);
            return checkPointType;
        }

        /// <summary>
        /// isNew defaults to false, so by default the dialog edits an existing check point type.
        /// </summary>
        private IAdminCheckPointTypesEditVM EditDialog(CheckPointType checkPointType, bool isNew = false)
        {
            var edit = Container.Resolve<IAdminCheckPointTypesEditVM>();
            edit.DataFacade = Facade();
            edit.OriginalCheckPointTypeObjectB.Value = checkPointType;
            edit.IsNewCheckPoint = isNew;
            edit.ParentOperationType = checkPointType.OperationType;
            return edit;
        }

        /// <summary>
        /// Every command made here has Id 7 and command type Id 1; only the program name varies.
        /// </summary>
        private static Command NewCommand(string program) => new Command { Id = 7, CommandType = new CommandType { Id = 1, Name = program } };

        [Fact]
        public void Removing_a_check_points_command_names_command_and_check_point()
        {
            var checkPointType = CheckPointType(Type(1, "Payroll"), 1, "Signed");
            checkPointType.Command = NewCommand("Ledger");
            // Matches the command's Id 7.
            checkPointType.CommandFk = 7;
            Db.Commands.Add(checkPointType.Command);
            var row = Container.Resolve<IAdminCheckPointTypesViewModel>();
            row.DataFacade = Facade();
            row.CheckPointTypeObjectB.Value = checkPointType;

            // The message must name both the program and the check point, and the key and the
            // command row must be gone afterwards.
            row.RemoveNjCommandFromCheckPoint.Execute(null);

            Assert.Contains("Ledger", Messages.Single());
            Assert.Contains("Signed", Messages.Single());
            Assert.Null(checkPointType.CommandFk);
            Assert.Empty(Db.Commands);
        }

        [Theory]
        [InlineData(MessageAnswer.Yes, 1)]
        [InlineData(MessageAnswer.No, 0)]
        public void A_check_point_is_removed_only_when_the_user_says_yes(MessageAnswer answer, int removed)
        {
            var checkPointType = CheckPointType(Type(1, "Payroll"), 1, "Signed");
            var row = Container.Resolve<IAdminCheckPointTypesViewModel>();
            row.CheckPointTypeObjectB.Value = checkPointType;
            object sender = null;
            row.RemoveCheckPointEvent += (s, e) => sender = s;
            // Yes raises RemoveCheckPointEvent with the row as sender; No raises nothing, leaving
            // sender null.
            Answer = answer;

            row.RemoveCheckPointCommand.Execute(null);

            // A null sender counts as 0 removed, any sender as 1.
            Assert.Equal(removed, sender == null ? 0 : 1);
            if (removed == 1)
            {
                Assert.Same(row, sender);
            }
        }

        [Fact]
        public void Toggling_a_check_points_active_flag_is_reported_once_the_row_is_set_up()
        {
            var checkPointType = CheckPointType(Type(1, "Payroll"), 1, "Signed");
            var row = Container.Resolve<IAdminCheckPointTypesViewModel>();
            var reported = 0;
            row.OkClickedEvent += (s, e) => reported++;
            // The object is set while IsInitialized is false, so only the change made after it
            // becomes true is reported, once.
            row.IsInitialized = false;
            row.CheckPointTypeObjectB.Value = checkPointType;
            row.IsInitialized = true;

            ((AdminCheckPointTypesViewModel)row).CheckPointTypeIsActiveB.Value = false;

            // The flag reaches the entity itself.
            Assert.False(checkPointType.IsActive);
            Assert.Equal(1, reported);
        }

        [Fact]
        public void A_check_point_name_that_another_check_point_of_the_type_has_is_refused()
        {
            var type = Type(1, "Payroll");
            CheckPointType(type, 1, "Signed");
            var second = CheckPointType(type, 2, "Sent");
            var edit = EditDialog(second);
            var confirmed = 0;
            edit.OkClickedEvent += (s, e) => confirmed++;

            // "signed" differs from the first check point's "Signed" only in case and is still
            // refused.
            edit.EditCheckPointTypeObjectB.Value.Name = "signed";
            edit.OkCommand.Execute(null);

            // Nothing is confirmed, the original keeps "Sent" because the edit stayed on the copy,
            // and the message quotes the entered name.
            Assert.Equal(0, confirmed);
            Assert.Equal("Sent", second.Name);
            Assert.Contains("signed", Messages.Single());
        }

        [Fact]
        public void Cancelling_a_new_check_point_adds_nothing()
        {
            var type = Type(1, "Payroll");
            var facade = Facade();
            var edit = EditDialog(facade.CreateCheckPointType(type), isNew: true);
            // Gives the dialog the facade that created the check point type, so HasChanges below
            // shows whatever the cancel left behind.
            edit.DataFacade = facade;
            var cancelled = 0;
            edit.CancelEvent += (s, e) => cancelled++;

            edit.EditCheckPointTypeObjectB.Value.Name = "Signed";
            edit.CancelCommand.Execute(null);

            Assert.Equal(1, cancelled);
            // Cancel leaves the type's list, the database set and the facade untouched.
            Assert.Empty(type.CheckPointTypes);
            Assert.Empty(Db.CheckPointTypes);
            Assert.False(facade.HasChanges);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void A_command_removed_in_the_check_point_dialog_goes_only_on_ok(bool ok)
        {
            var checkPointType = CheckPointType(Type(1, "Payroll"), 1, "Signed");
            checkPointType.Command = NewCommand("Ledger");
            Db.Commands.Add(checkPointType.Command);
            var edit = EditDialog(checkPointType);

            // The removal is staged: Ok drops the command from the check point and the database;
            // Cancel keeps both.
            edit.RemoveNjCommandFromCheckPoint.Execute(null);
            (ok ? edit.OkCommand : edit.CancelCommand).Execute(null);

            Assert.Equal(ok, checkPointType.Command == null);
            Assert.Equal(ok, !Db.Commands.Any());
        }

        [Fact]
        public void New_check_point_type_comes_after_the_type_s_listed_check_points()
        {
            var type = Type(1, "Payroll");
            // The listed check point has Order 4; the deleted one has the higher Order 9.
            CheckPointType(type, 1, "Signed").Order = 4;
            var deleted = CheckPointType(type, 2, "Old");
            deleted.Order = 9;
            deleted.IsDeleted = true;

            var created = Facade().CreateCheckPointType(type);

            // Worked example: 4 + 1 = 5, since the deleted check point's 9 is ignored.
            Assert.Equal(5, created.Order);
            Assert.True(created.IsActive);
            Assert.Same(type, created.OperationType);
        }

        [Fact]
        public void Check_points_for_many_operations_are_saved_in_blocks_of_5000()
        {
            var type = Type(1, "Payroll");
            // 5001 operations of type 1, one more than a block of 5000.
            for (var id = 1; id <= 5001; id++)
            {
                Db.OperationBases.Add(new Operation { Id = id, OperationTypeFk = 1 });
            }
            var checkPointType = CheckPointType(type, 1, "Signed");
            var saves = Db.SaveChangesCount;

            Facade().AddCheckPointTypeToPerson(type, checkPointType);

            // 5001 check points take two saves: a block of 5000, then 1.
            Assert.Equal(saves + 2, Db.SaveChangesCount);
            Assert.Equal(5001, Db.OperationBases.OfType<CheckPoint>().Count());
        }

        [Fact]
        public void The_type_list_shows_new_types_before_they_are_saved()
        {
            Type(1, "Payroll");
            var facade = Facade();

            // Not saved, yet listed: the seeded type plus the new one make 2.
            var created = facade.CreateOperationType();

            Assert.Contains(created, facade.GetOperationTypesWithCheckPointTypes());
            Assert.Equal(2, facade.GetOperationTypesWithCheckPointTypes().Count());
        }

        [Theory]
        [InlineData("", false)]
        [InlineData("personell ", false)]
        [InlineData("Tax", true)]
        public void A_new_assignment_type_needs_a_new_name(string name, bool canAdd)
        {
            // RefreshData loads this name; the cases show an empty name is refused and "personell
            // " matches it despite case and the trailing space.
            Db.OperationAssignmentTypes.Add(new OperationAssignmentType { Id = 1, Name = "Personell" });
            var vm = (AdminAssignmentTypesViewModel)Container.Resolve<IAdminAssignmentsTypesViewModel>();
            vm.DataFacade = Facade();
            vm.RefreshData();

            vm.NewOperationTypeName = name;

            Assert.Equal(canAdd, vm.AddNewCustomFieldValue.CanExecute(null));
        }

        [Fact]
        public void An_assignment_type_that_operation_types_use_is_not_removed()
        {
            var personell = new OperationAssignmentType { Id = 1, Name = "Personell" };
            Db.OperationAssignmentTypes.Add(personell);
            // Operation type 1 uses assignment type 1 through its key, so removing it must be
            // blocked.
            Type(1, "Payroll").OperationAssignmentTypeFk = 1;
            var vm = (AdminAssignmentTypesViewModel)Container.Resolve<IAdminAssignmentsTypesViewModel>();
            vm.DataFacade = Facade();
            vm.RefreshData();

            ((AdminAssignmentsTypeRowViewModel)vm.AdminAssignmentsRows.Single()).RemoveCommand.Execute(null);
            vm.OkCommand.Execute(null);

            // Ok shows exactly one message, the type stays in Db and its row stays in the list.
            Assert.Equal(ResourcesClientOperation.Assignment_Can_Not_Be_Deleted_There_Are_Operations_That_Use_It, Messages.Single());
            Assert.Contains(personell, Db.OperationAssignmentTypes);
            Assert.Single(vm.AdminAssignmentsRows);
        }

        [Fact]
        public void A_program_without_goto_is_chosen_at_once_and_an_existing_command_is_shown()
        {
            var ledger = new CommandType { Id = 1, Name = "Ledger" };
            var payroll = new CommandType { Id = 2, Name = "Payroll", ParameterName = "A" };
            var type = Type(1, "Payroll run");
            // An existing command with program "Payroll", goto "A" and a command string.
            type.Command = new Command { CommandType = payroll, CommandTypeFk = 2, CommandString = "run.exe" };
            var vm = Container.Resolve<INjCommandSelectorViewModel>();
            vm.NjCommandTypeList = new ObservableCollection<CommandType> { ledger, payroll };
            vm.OperationTypeObject = type;
            var selector = vm.CommandTypeSelectorVMB.Value;
            // Read before any change: the selector opens on the existing command's program.
            var shown = selector.SelectedProgramNameB.Value.NameB.Value;
            var command = type.Command;

            // Ledger has no goto, so it is chosen at once: no goto can be picked and SaveChanges
            // succeeds.
            selector.SelectedProgramNameB.Value = selector.ProgramNameListB.Value.Single(x => x.NameB.Value == "Ledger");
            var saved = vm.SaveChanges();

            Assert.Equal("Payroll", shown);
            Assert.False(selector.CanSelectGotoB.Value);
            Assert.True(saved);
            // The existing Command object is reused; only its CommandType changes and
            // CommandString stays.
            Assert.Same(command, type.Command);
            Assert.Same(ledger, type.Command.CommandType);
            Assert.Equal("run.exe", type.Command.CommandString);
        }

        // "Dokument" commands are not listed as programs.
        [Fact]
        public void A_document_command_with_a_goto_is_shown_as_it_is()
        {
            // A "Dokument" command type that carries a goto.
            var document = new CommandType { Id = 3, Name = "Dokument", ParameterName = "Open" };
            var type = Type(1, "Payroll run");
            type.Command = new Command { CommandType = document, CommandTypeFk = 3 };
            var vm = Container.Resolve<INjCommandSelectorViewModel>();
            vm.NjCommandTypeList = new ObservableCollection<CommandType> { new CommandType { Id = 1, Name = "Ledger" }, document };

            vm.OperationTypeObject = type;

            // Even though "Dokument" is not listed as a program, the existing command type is
            // shown selected.
            Assert.Same(document, vm.CommandTypeSelectorVMB.Value.SelectedCommandTypeB.Value);
        }

        [Fact]
        public void No_command_is_written_before_a_program_is_chosen()
        {
            var type = Type(1, "Payroll run");
            var vm = Container.Resolve<INjCommandSelectorViewModel>();
            vm.NjCommandTypeList = new ObservableCollection<CommandType> { new CommandType { Id = 1, Name = "Ledger" } };
            vm.OperationTypeObject = type;

            // With no program chosen, Ok cannot run and SaveChanges returns false without writing
            // a command.
            Assert.False(vm.OkCommand.CanExecute(null));
            Assert.False(vm.SaveChanges());
            Assert.Null(type.Command);
        }

        [Fact]
        public void An_added_operation_is_a_template_whose_responsible_its_co_workers_exclude()
        {
            Admin(5);
            var client = new Person { Id = 20, IsActiveClient = true };
            Db.People.Add(client);
            var type = Type(1, "Payroll");
            // One check point type, so adding the operation creates exactly one check point, read
            // by Single below.
            CheckPointType(type, 1, "Signed");
            var year = new FiscalYear { Id = 2026, ClientFk = 20 };
            var facade = Facade();
            var task = Container.Resolve<IGetUnselectablesTask>();

            // The last argument makes administrator 5 responsible for the new operation.
            var operation = facade.AddOperation(client, type, year, 5);
            facade.Save();

            // The operation is a template, so administrator 5 is the one unselectable co-worker
            // for it and for its check point.
            Assert.True(operation.IsTemplate);
            Assert.Equal("Admin 5", operation.Administrator.AdministratorFullName);
            Assert.Equal(new[] { 5 }, task.Do(operation));
            Assert.Equal(new[] { 5 }, task.Do(Db.OperationBases.OfType<CheckPoint>().Single()));
        }

        [Fact]
        public void Deleting_a_template_operation_removes_the_operations_made_from_it_for_each_period()
        {
            var client = new Person { Id = 20, IsActiveClient = true };
            var type = Type(1, "VAT");
            // Operation 10 is the template; 11 and 12 are made from it and get check points 21 and
            // 22; 30 has the same client and type but no link.
            var template = Operation(10, type);
            template.IsTemplate = true;
            var operations = new[] { template, Operation(11, type), Operation(12, type), Operation(30, type) };
            foreach (var operation in operations)
            {
                operation.Client = client;
                operation.ClientFk = 20;
            }
            foreach (var instance in operations.Skip(1).Take(2))
            {
                instance.OperationTemplate = template;
                instance.OperationTemplateFk = 10;
                Db.OperationBases.Add(new CheckPoint { Id = instance.Id + 10, Operation = instance, OperationFk = instance.Id });
            }

            // Deleting the template returns true and removes 10, 11, 12 and their check points,
            // leaving only 30.
            Assert.True(Facade().DeleteOperation(client, template, null));
            Assert.Equal(new[] { 30 }, Db.OperationBases.Select(x => x.Id));
        }
    }
}
