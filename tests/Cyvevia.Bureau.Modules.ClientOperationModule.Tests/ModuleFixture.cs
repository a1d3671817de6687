using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientOperationModule.Setup;
using TestSupport;
using Unity;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Tests
{
    /// <summary>
    /// The container as the program joins it (data, bureau base and this module's setups) over one
    /// in-memory database, with the host's and the administrator module's services played by
    /// small fakes and the message boxes answered by the test. (Dialog windows are WPF, which does
    /// not run under Mono: the dialogs' view models are driven directly.)
    /// </summary>
    public abstract class ModuleFixture : IDisposable
    {
        protected readonly InMemoryBureauDbContext Db = new InMemoryBureauDbContext();
        protected readonly IUnityContainer Container = new UnityContainer();
        protected readonly List<string> Messages = new List<string>();
        protected MessageAnswer Answer = MessageAnswer.Yes;

        protected ModuleFixture()
        {
            UnityForData.Mgr.Decorate(Container);
            UnityForBureauBase.Mgr.Decorate(Container);
            UnityForOperation.Mgr.Decorate(Container);
            Container.RegisterInstance<IBureauDbContext>(Db);
            Container.RegisterInstance(Fake<IAppServices>.Create(new Dictionary<string, Func<object[], object>>
            {
                ["get_LoggedInUserId"] = x => 1,
                ["get_ActiveAdministratorId"] = x => (int?)1,
                ["get_ActiveAdministratorOfficeId"] = x => (int?)3
            }));
            Container.RegisterInstance(Fake<IAdminDataFacade>.Create(new Dictionary<string, Func<object[], object>>
            {
                ["GetAllAdmins"] = x => Db.Administrators.ToList()
            }));
            DialogProvider.MessageService = new MessageService(this);
        }

        public virtual void Dispose()
        {
            DialogProvider.MessageService = null;
        }

        protected Person Admin(int id, bool active = true)
        {
            var person = new Person { Id = id, IsAdministrator = true, IsActiveAdministrator = active, AdministratorFullName = "Admin " + id };
            Db.People.Add(person);
            return person;
        }

        protected OperationType Type(int id, string name)
        {
            var type = new OperationType { Id = id, Name = name, IsActive = true, Order = id };
            Db.ClientOperationTypes.Add(type);
            return type;
        }

        protected Operation Operation(int id, OperationType type, Person administrator = null)
        {
            var operation = new Operation { Id = id, OperationType = type, OperationTypeFk = type.Id, Administrator = administrator, AdministratorFk = administrator?.Id };
            Db.OperationBases.Add(operation);
            return operation;
        }

        /// <summary>
        /// A fake of another module's interface: the named members answer through the handlers,
        /// the others give their type's default (so the fake keeps up as the interface grows).
        /// </summary>
        private class Fake<T> : RealProxy
        {
            private readonly Dictionary<string, Func<object[], object>> handlers;

            private Fake(Dictionary<string, Func<object[], object>> handlers) : base(typeof(T))
            {
                this.handlers = handlers;
            }

            public static T Create(Dictionary<string, Func<object[], object>> handlers) => (T)new Fake<T>(handlers).GetTransparentProxy();

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                var returnType = ((MethodInfo)call.MethodBase).ReturnType;
                var result = handlers.TryGetValue(call.MethodName, out var handler) ? handler(call.Args)
                    : returnType.IsValueType && returnType != typeof(void) ? Activator.CreateInstance(returnType) : null;
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }

        private class MessageService : IMessageService
        {
            private readonly ModuleFixture owner;
            public MessageService(ModuleFixture owner) { this.owner = owner; }

            public MessageAnswer Show(string text, string caption, MessageButtons buttons, MessageAnswer defaultAnswer, DialogServiceIconEnum icon, bool autoClose)
            {
                owner.Messages.Add(text);
                return buttons == MessageButtons.Ok ? MessageAnswer.Ok : owner.Answer;
            }
        }
    }
}
