/*
 * Builds, for each test, the container the synchronizer program uses, decorated with this module's
 * setup, over one in-memory database. Person 100 is seeded as the logged-in active administrator
 * with office 3. Derived test classes seed data through Admin, Type and Operation; each adds its
 * entity to Db and returns it so the test can link it or assert on it.
 * DialogProvider.MessageService is static, so the constructor points it at this fixture and
 * Dispose clears it. The derived classes share the "DialogProvider" collection so xUnit never runs
 * their tests in parallel over that static.
 */
using System;
using System.Collections.Generic;
using BureauSynchronizer;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Common.Model;
using TestSupport;
using Unity;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Tests
{
    /// <summary>
    /// The container as the program joins it (BureauSynchronizer's, with this module's setup) over
    /// one in-memory database, administrator 100 (office 3) logged in, and the message boxes
    /// answered by the test. (Dialog windows are WPF, which does not run under Mono: the dialogs'
    /// view models are driven directly.)
    /// </summary>
    public abstract class ModuleFixture : IDisposable
    {
        protected readonly InMemoryBureauDbContext Db = new InMemoryBureauDbContext();
        protected readonly IUnityContainer Container = new UnityContainer();
        /// <summary>
        /// Holds the text of every message box in the order shown, for the tests to assert on.
        /// </summary>
        protected readonly List<string> Messages = new List<string>();
        /// <summary>
        /// What every box with more than an Ok button answers; tests set it before running the
        /// command that asks.
        /// </summary>
        protected MessageAnswer Answer = MessageAnswer.Yes;

        protected ModuleFixture()
        {
            // Registering Db after Decorate makes it the container's IBureauDbContext, in place of
            // any earlier registration.
            UnityForBureauSynchronizer.Mgr.Decorate(Container);
            Container.RegisterInstance<IBureauDbContext>(Db);
            Db.People.Add(new Person { Id = 100, IsAdministrator = true, IsActiveAdministrator = true, OfficeFk = 3, AdministratorFullName = "Logged in" });
            // The module reads this id as the current user; it matches person 100 added above.
            Container.Resolve<IIntegrationAuthorizedUser>().LoggedInPersonId = 100;
            DialogProvider.MessageService = new MessageService(this);
        }

        public virtual void Dispose()
        {
            // Clears the static hook so no later test reports into a disposed fixture.
            DialogProvider.MessageService = null;
        }

        protected Person Admin(int id, bool active = true)
        {
            // Administrators made here have no office; AdministratorFullName is "Admin " plus the
            // id, as tests expect.
            var person = new Person { Id = id, IsAdministrator = true, IsActiveAdministrator = active, AdministratorFullName = "Admin " + id };
            Db.People.Add(person);
            return person;
        }

        protected OperationType Type(int id, string name)
        {
            // Order equals the id, so Type(1, ...) has Order 1 and a type created after it is
            // expected at 2.
            var type = new OperationType { Id = id, Name = name, IsActive = true, Order = id };
            Db.ClientOperationTypes.Add(type);
            return type;
        }

        protected Operation Operation(int id, OperationType type, Person administrator = null)
        {
            // The administrator is optional; without one both Administrator and AdministratorFk
            // stay null.
            var operation = new Operation { Id = id, OperationType = type, OperationTypeFk = type.Id, Administrator = administrator, AdministratorFk = administrator?.Id };
            Db.OperationBases.Add(operation);
            return operation;
        }

        private class MessageService : IMessageService
        {
            private readonly ModuleFixture owner;
            public MessageService(ModuleFixture owner) { this.owner = owner; }

            public MessageAnswer Show(string text, string caption, MessageButtons buttons, MessageAnswer defaultAnswer, DialogServiceIconEnum icon, bool autoClose)
            {
                owner.Messages.Add(text);
                // A box with only Ok answers Ok whatever Answer holds; any other box gets Answer.
                return buttons == MessageButtons.Ok ? MessageAnswer.Ok : owner.Answer;
            }
        }
    }
}
