/*
 * Checks that an operation type marked time-tracked, and a client operation using it, reach
 * TimeView through the integration facade resolved from the container. The constructor points the
 * proxy's client factory at the local server host, so both facade calls talk to it. The test then
 * seeds that server with the administrator as a user and the client as a customer under the GUIDs
 * the bureau stores. It asserts that one task type and one task arrive, with the task carrying the
 * type's name, the fiscal year and the client's GUID.
 */
using System;
using System.Linq;
using System.ServiceModel;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Data.DataFacades;
using Cyvevia.Bureau.TimeViewIntegration.Source.Impl;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;
using TimeViewServer;
using Unity;
using Xunit;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Tests
{
    /// <summary>
    /// The TimeView side of saving an operation type (what AdminOperationTypesViewModel's save
    /// calls through IIntegrationDataFacade), against the TimeView stand-in on loopback.
    /// </summary>
    [Collection("DialogProvider")]
    public class TimeViewSyncTests : ModuleFixture
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each fact, so each test gets its own host
        /// and address.
        /// </summary>
        private readonly TimeViewServerHost server = new TimeViewServerHost();

        public TimeViewSyncTests()
        {
            // The factory is static: it ignores the name, user and password arguments, and every
            // client built afterwards targets this instance's address until another test replaces
            // it.
            TimeViewIntegrationProxy.CreateClient = (name, user, password) =>
                new SyverexIntegrationServiceContractClient(TimeViewServerHost.CreateBinding(), new EndpointAddress(server.Address));
        }

        [Fact]
        public void A_time_tracked_type_and_its_client_operation_are_sent_to_TimeView()
        {
            var admin = Admin(1);
            admin.Signature = "AA";
            admin.GuidIdentifier = Guid.NewGuid().ToString();
            var client = new Person { Id = 10, GuidIdentifier = Guid.NewGuid().ToString(), ClientFullName = "Kund AB" };
            Db.People.Add(client);
            // The user's identification is the administrator's GUID, so both sides refer to the
            // administrator by the same value.
            server.Service.SaveUser(new TimeViewUser { Identification = new Guid(admin.GuidIdentifier), UserName = "AA", IsActive = true });
            server.Service.SaveCustomer(new TimeViewCustomer { Identification = new Guid(client.GuidIdentifier), CustomerName = client.ClientFullName });
            var type = Type(1, "Bokslut");
            type.IsTimeTracked = true;
            var operation = Operation(20, type, admin);
            operation.ClientFk = 10;
            // The fiscal year starts and ends in the same calendar year, and the final assertion
            // expects that year on the task.
            operation.FiscalYear = new FiscalYear { Id = 1, StartDate = new DateTime(2026, 1, 1), EndDate = new DateTime(2026, 12, 31) };
            var facade = Container.Resolve<IIntegrationDataFacade>();

            // The type is sent before the operation that uses it, and null is passed as the first
            // argument of both calls.
            var typeResult = facade.CreateOrUpdateOperationType(null, type);
            var operationResult = facade.CreateOrUpdateClientOperation(null, operation, false, true, true, type.Name);

            Assert.True(typeResult.Result);
            Assert.True(operationResult.Result);
            Assert.Equal(new[] { "Bokslut" }, server.Service.TaskTypes.Select(x => x.Name));
            var task = server.Service.Tasks.Single();
            // Name, year and customer are compared as one tuple, so a failure shows all three
            // values together.
            Assert.Equal(Tuple.Create("Bokslut", 2026, new Guid(client.GuidIdentifier)), Tuple.Create(task.Name, task.Year, task.CustomerId));
        }
    }
}
