/*
 * Runs each job of the client operation module through the classes the synchronizer's container
 * wires together. Each test seeds the in-memory database with the ModuleFixture helpers, then
 * resolves the data facade or a dialog view model. It drives their commands as the views would and
 * checks both the view model and the database. When a dialog and a later save must act on the same
 * facade, the test keeps one resolved facade in a local and hands it to the dialog. Administrator
 * 100 appears in several expected id lists because the fixture seeds that logged-in person as an
 * active administrator.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Cyvevia.Bureau.Base.Controls.ViewModels.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientOperationModule.Setup;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Services;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Impl;
using Unity;
using Xunit;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Tests
{
    /// <summary>One test per job of the module, through its classes as the synchronizer's container joins them.</summary>
    [Collection("DialogProvider")]
    public class JobTests : ModuleFixture
    {
        /// <summary>
        /// Resolves the facade again on each call, so tests that need one facade shared between a
        /// dialog and a save store the result once.
        /// </summary>
        private IOperationDataFacade Facade() => Container.Resolve<IOperationDataFacade>();

        [Fact]
        public void New_operation_type_is_added_after_the_others_and_saved()
        {
            // The seeded type has Order 1, set by the Type helper, so the created type must come
            // after it.
            Type(1, "Annual accounts");
            var facade = Facade();

            var created = facade.CreateOperationType();
            facade.Save();

            Assert.Contains(created, Db.ClientOperationTypes);
            // Order 2 is one past the highest existing Order, 1.
            Assert.Equal(2, created.Order);
            Assert.True(created.IsActive && created.CanUserChangeCommand && !created.IsSystemDefined);
            Assert.False(string.IsNullOrEmpty(created.GuidIdentifier));
            // The created type is expected to get Id 2 after the seeded type's Id 1.
            Assert.Equal(2, created.Id);
        }

        [Fact]
        public void Deleting_an_operation_type_marks_it_deleted_and_removes_its_operations()
        {
            // Type 1 owns operation 10 with check point 11; operation 12 belongs to type 2 and
            // must survive the deletion.
            var type = Type(1, "Payroll");
            var other = Type(2, "VAT");
            var operation = Operation(10, type);
            Db.OperationBases.Add(new CheckPoint { Id = 11, OperationFk = 10, Operation = operation });
            Operation(12, other);
            var list = new ObservableCollection<OperationType> { type, other };
            var facade = Facade();

            // Checked while operation 10 still uses the type.
            Assert.True(facade.PersonHasOperationType(type));
            facade.DeleteOperationType(type, list);

            // The type is only flagged deleted, not removed from the database, but it is dropped
            // from the passed list and its operation 10 and check point 11 go, leaving only 12.
            Assert.True(type.IsDeleted);
            Assert.Equal(new[] { other }, list);
            Assert.Equal(new[] { 12 }, Db.OperationBases.Select(x => x.Id));
            // GetOperationTypes leaves out types flagged deleted.
            Assert.DoesNotContain(type, facade.GetOperationTypes());
        }

        [Fact]
        public void New_check_point_type_goes_to_its_operation_type_and_every_operation_of_it()
        {
            // Type 1 gets operations 10 and 11; operation 12 is of type 2 and must get no check
            // point.
            var type = Type(1, "Payroll");
            Operation(10, type);
            Operation(11, type);
            Operation(12, Type(2, "VAT"));
            var facade = Facade();
            // As AdminCheckPointTypesViewModel opens the edit dialog for a new check point.
            var edit = Container.Resolve<IAdminCheckPointTypesEditVM>();
            // Records the order in which the dialog raises its two events.
            var events = new List<string>();
            edit.AddNewCheckPointToList += (s, e) => events.Add("listed");
            edit.OkClickedEvent += (s, e) => events.Add("confirmed");
            edit.DataFacade = facade;
            // The created check point type is the original; IsNewCheckPoint and
            // ParentOperationType, set below, let OkCommand add it to the type and to the list.
            edit.OriginalCheckPointTypeObjectB.Value = facade.CreateCheckPointType(type);
            edit.IsNewCheckPoint = true;
            edit.ParentOperationType = type;

            // The name goes into the edit copy, and the asserts show OkCommand writes it to the
            // original.
            edit.EditCheckPointTypeObjectB.Value.Name = "Signed";
            edit.OkCommand.Execute(null);
            var checkPointType = edit.OriginalCheckPointTypeObjectB.Value;
            // The new check point type is saved before a check point is added for each of its
            // operations.
            facade.Save();
            facade.AddCheckPointTypeToPerson(type, checkPointType);

            // The list event is raised before the confirm event.
            Assert.Equal(new[] { "listed", "confirmed" }, events);
            Assert.Equal("Signed", checkPointType.Name);
            Assert.Contains(checkPointType, type.CheckPointTypes);
            Assert.Contains(checkPointType, Db.CheckPointTypes);
            var checkPoints = Db.OperationBases.OfType<CheckPoint>().ToList();
            // Only operations 10 and 11, of type 1, got a check point; 12 did not.
            Assert.Equal(new[] { 10, 11 }, checkPoints.Select(x => x.OperationFk).OrderBy(x => x));
            Assert.All(checkPoints, x => Assert.Equal(checkPointType.Id, x.CheckPointTypeFk));
        }

        [Fact]
        public void Assignment_types_are_added_and_removed_and_saved_on_ok()
        {
            // RefreshData loads this one type, so it becomes the first row.
            Db.OperationAssignmentTypes.Add(new OperationAssignmentType { Id = 1, Name = "Personell" });
            var vm = (AdminAssignmentTypesViewModel)Container.Resolve<IAdminAssignmentsTypesViewModel>();
            vm.DataFacade = Facade();
            vm.RefreshData();

            // Adding "Tax" and then removing the first row, "Personell", leaves only "Tax".
            vm.NewOperationTypeName = "Tax";
            vm.AddNewCustomFieldValue.Execute(null);
            ((AdminAssignmentsTypeRowViewModel)vm.AdminAssignmentsRows.First()).RemoveCommand.Execute(null);
            // Taken before Ok, so the last assert shows Ok saves exactly once.
            var saves = Db.SaveChangesCount;
            vm.OkCommand.Execute(null);

            // The removal reaches the database through that single save.
            Assert.Equal(new[] { "Tax" }, Db.OperationAssignmentTypes.Select(x => x.Name));
            Assert.Equal(new[] { "Tax" }, vm.AdminAssignmentsRows.Select(x => x.OperationAssignmentTypeObjectB.Value.Name));
            Assert.True(vm.OkClicked);
            Assert.Equal(saves + 1, Db.SaveChangesCount);
        }

        [Fact]
        public void Responsible_administrator_per_assignment_type_is_set_for_the_fiscal_year()
        {
            // Administrator 5 and the logged-in 100 are the active administrators the row can
            // offer.
            Admin(5);
            var type = new OperationAssignmentType { Id = 1, Name = "Personell" };
            Db.OperationAssignmentTypes.Add(type);
            var assignment = new OperationAssignment { OperationAssignmentType = type, OperationAssignmentTypeFk = 1 };
            var vm = Container.Resolve<IAssignmentsViewModel>();
            // The fiscal year holds one assignment, so exactly one row is built from it.
            vm.CurrentFiscalYear = new FiscalYear { Id = 2026, OperationAssignments = { assignment } };
            vm.DataFacade = Facade();

            var row = vm.OperationAssignmentItemsB.Value.Single();
            // The row's choice is written to the assignment's AdministratorFk when Ok runs.
            row.SelectedAdminFkB.Value = 5;
            vm.OkCommand.Execute(null);

            Assert.Equal("Personell", row.AssigmentTypeNameB.Value);
            // Offered administrators are 5 and the fixture's logged-in 100.
            Assert.Equal(new[] { 5, 100 }, row.AdministratorsB.Value.Select(x => x.Id).OrderBy(x => x));
            Assert.Equal(5, assignment.AdministratorFk);
            Assert.True(vm.OkClicked);
        }

        [Fact]
        public void Program_command_is_picked_by_program_and_goto_and_written_to_the_type()
        {
            // "Ledger" has no goto; gotoA and gotoB share program "Payroll" and document "Slip"
            // and differ only by ParameterName; "Dokument" must not appear as a program.
            var plain = new CommandType { Id = 1, Name = "Ledger" };
            var gotoA = new CommandType { Id = 2, Name = "Payroll", DocumentTypeName = "Slip", ParameterName = "A" };
            var gotoB = new CommandType { Id = 3, Name = "Payroll", DocumentTypeName = "Slip", ParameterName = "B" };
            var document = new CommandType { Id = 4, Name = "Dokument" };
            var type = Type(1, "Payroll run");
            type.CanUserChangeCommand = true;
            var vm = Container.Resolve<INjCommandSelectorViewModel>();
            vm.NjCommandTypeList = new ObservableCollection<CommandType> { plain, gotoA, gotoB, document };
            vm.OperationTypeObject = type;
            var selector = vm.CommandTypeSelectorVMB.Value;

            // Picking the "Payroll" program fills ProgramGotoListB with its two parameter names.
            selector.SelectedProgramNameB.Value = selector.ProgramNameListB.Value.Single(x => x.NameB.Value == "Payroll");
            selector.SelectedGoToNameB.Value = "B";
            vm.OkCommand.Execute(null);

            // The two Payroll command types collapse into one program entry named program, " - ",
            // the Open resource and the document type.
            Assert.Equal(new[] { "Ledger", "Payroll - " + Properties.ResourcesClientOperation.Open + " Slip" },
                selector.ProgramNameListB.Value.Select(x => x.DisplayNameB.Value));
            Assert.Equal(new[] { "A", "B" }, selector.ProgramGotoListB.Value);
            Assert.True(vm.OkClicked);
            // Ok writes the command type matching program "Payroll" and goto "B", Id 3, onto the
            // type's Command.
            Assert.Same(gotoB, type.Command.CommandType);
            Assert.Equal(3, type.Command.CommandTypeFk);
        }

        [Fact]
        public void Command_display_names_name_program_document_and_goto()
        {
            var service = Container.Resolve<IGetCommandTypeDisplayNameService>();
            // A command type with a program, a document type and a parameter name.
            var type = new OperationType { Command = new Command { CommandType = new CommandType { Name = "Payroll", DocumentTypeName = "Slip", ParameterName = "A" } } };
            var open = Properties.ResourcesClientOperation.Open;

            // Worked example: GetDisplayName gives "Payroll - " + Open + " Slip", and the
            // parameter variant appends " (A)".
            Assert.Equal("Payroll - " + open + " Slip", service.GetDisplayName(type));
            Assert.Equal("Payroll - " + open + " Slip (A)", service.GetDisplayNameWithParameterName(type));
            // With no document or parameter, only the program name is returned.
            Assert.Equal("Ledger", service.GetDisplayNameWithParameterName("Ledger", null, null));
            // A check point type with no command gives null.
            Assert.Null(service.GetDisplayName(new CheckPointType()));
        }

        [Fact]
        public void Administrator_selection_starts_at_the_original_administrator_and_ok_returns_the_picked_active_one()
        {
            Admin(5);
            Admin(6);
            // Administrator 7 is inactive and must not be offered.
            Admin(7, active: false);
            var vm = (AdminSelectionViewModel)Container.Resolve<IAdminSelectionViewModel>();
            // Administrator 5 is the original, so it is selected when the dialog opens.
            vm.PopulateAdmins(5);
            var original = vm.SelectedAdministratorFk;
            // The combo's items are the active administrators: 5, 6 and the logged-in 100, with 7
            // left out.
            var offered = ((NjComboVM)vm.ActiveAdministrators).Items.Cast<Person>().ToList();

            // As the view's combo sets it.
            vm.SelectedAdminB.Value = offered.Single(x => x.Id == 6);
            // Ok takes the id of the person picked in the combo.
            vm.OkCommand.Execute(null);

            Assert.Equal(5, original);
            Assert.Equal(new[] { 5, 6, 100 }, offered.Select(x => x.Id));
            Assert.Equal(6, vm.SelectedAdministratorFk);
            // ReturnedOnClose is true when the dialog closed through Ok.
            Assert.Equal(true, vm.ReturnedOnClose);
        }

        [Fact]
        public void Co_worker_selection_adds_and_removes_co_workers_but_offers_no_unselectable_one()
        {
            // Administrator 1 is unselectable, 2 and 3 are current co-workers, 4 is free and 6 is
            // inactive.
            Admin(1);
            Admin(2);
            var removed = Admin(3);
            var added = Admin(4);
            Admin(6, active: false);
            var vm = (CoWorkerSelectionViewModel)Container.Resolve<ICoWorkerSelectionViewModel>();
            // As the asserts show, the first list holds ids that may not be chosen and the second
            // the current co-workers, so only 4 and 100 are offered at first.
            vm.PopulateAdmins(new List<int> { 1 }, new List<int> { 2, 3 }, "Payroll");
            var offered = vm.AvailableAdministratorsB.Value.Select(a => a.Id).ToList();

            // Removing 3 puts it back among the available ones; adding 4 moves it to the selected
            // ones, so available becomes 3 and 100.
            vm.DeleteCoWorkerCommand.Execute(removed);
            vm.SelectedAdministratorB.Value = added;
            vm.AddCoWorkerCommand.Execute(null);
            vm.OkCommand.Execute(null);

            Assert.Equal(new[] { 4, 100 }, offered);
            Assert.Equal(new[] { 2, 4 }, vm.SelectedAdministrators.OrderBy(x => x));
            Assert.Equal(new[] { 3, 100 }, vm.AvailableAdministratorsB.Value.Select(a => a.Id));
            Assert.Equal(true, vm.ReturnedOnClose);
        }

        [Fact]
        public void Unselectable_co_workers_are_the_responsible_administrators()
        {
            // Do returns the ids of administrators that may not be chosen as co-workers.
            var task = Container.Resolve<IGetUnselectablesTask>();
            var own = Admin(1);
            var templateAdmin = Admin(2);
            var template = new Operation { IsTemplate = true, Administrator = templateAdmin };
            var operation = new Operation { OperationTemplate = template };
            var checkPoint = new CheckPoint { Operation = operation };

            // An operation with its own administrator gives that administrator's id.
            Assert.Equal(new[] { 1 }, task.Do(new Operation { Administrator = own }));
            // An operation made from a template gives the template's administrator, and a check
            // point goes through its operation to the same id.
            Assert.Equal(new[] { 2 }, task.Do(operation));
            Assert.Equal(new[] { 2 }, task.Do(checkPoint));
            // A null item gives an empty result.
            Assert.Empty(task.Do(null));
        }

        [Fact]
        public void Co_workers_of_an_operation_are_set_to_the_chosen_administrators()
        {
            var one = Admin(1);
            var two = Admin(2);
            Admin(3);
            // Operation 10 starts with co-workers 1 and 2, each in the operation's collection and
            // in the database set.
            var operation = Operation(10, Type(1, "Payroll"));
            foreach (var admin in new[] { one, two })
            {
                var coWorker = new CoWorker { Administrator = admin, AdministratorFk = admin.Id };
                operation.CoWorkers.Add(coWorker);
                Db.CoWorkers.Add(coWorker);
            }

            // Choosing 2 and 3 keeps 2, adds 3 and drops 1.
            Facade().ConfigureCoWorker(new[] { 2, 3 }, operation);

            Assert.Equal(new[] { 2, 3 }, operation.CoWorkers.Select(x => x.Administrator.Id).OrderBy(x => x));
            // The dropped co-worker leaves the database set too, not just the operation.
            Assert.DoesNotContain(Db.CoWorkers, x => x.Administrator == one);
        }
    }
}
