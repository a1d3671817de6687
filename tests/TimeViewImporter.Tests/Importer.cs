using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.ServiceModel;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.Impl;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.Modules.AdministratorModule.Setup;
using Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;
using TestSupport;
using TimeViewImporter;
using Unity;

namespace TimeViewImporter.Tests
{
    /// <summary>
    /// The importer's container as the program joins it (base, data, administrator module and
    /// importer registrations), over an in-memory bureau database, with the TimeView side (proxy and
    /// the two facades the health checks ask) stood in by the fakes below.
    /// </summary>
    public class Importer
    {
        public readonly InMemoryBureauDbContext Db = new InMemoryBureauDbContext();
        public readonly IUnityContainer Container = new UnityContainer();
        public readonly FakeProxy Proxy = new FakeProxy();
        public readonly List<string> OfficeNamesInTimeView = new List<string>();
        public readonly List<string> SignaturesInTimeView = new List<string>();

        public Importer()
        {
            UnityForTimeViewImporter.Mgr.Decorate(Container);
            UnityForBureauBase.Mgr.Decorate(Container);
            UnityForData.Mgr.Decorate(Container);
            UnityForAdministrator.Mgr.Decorate(Container);
            Container.RegisterInstance<IBureauDbContext>(Db);
            UnityForData.Mgr.GetDecoratedContainer().RegisterInstance<IBureauDbContext>(Db);
            Container.RegisterInstance<ITimeViewIntegrationProxy>(Proxy);
            Container.RegisterInstance(Fake<ITimeViewOfficeIntegrationFacade>.Of(new Dictionary<string, Func<object[], object>> { ["GetOfficesNames"] = a => OfficeNamesInTimeView }));
            Container.RegisterInstance(Fake<ITimeViewAdminIntegrationFacade>.Of(new Dictionary<string, Func<object[], object>> { ["GetAdminsSignatures"] = a => SignaturesInTimeView }));
            Db.VersionEntries.Add(new VersionEntry { Id = 1, Updated = DateTime.Now, ModelVersion = VersionTracker.ModelVersion });
        }

        public T Resolve<T>() => Container.Resolve<T>();

        public Person AddAdmin(int id, string signature, bool active = true, string password = "hash")
        {
            return Db.People.Add(new Person { Id = id, IsAdministrator = true, IsActiveAdministrator = active, Signature = signature, Password = password, AdministratorFullName = "Admin " + signature });
        }

        public Person AddClient(int id, string number, string orgNr, bool timeTracked = true, bool active = true)
        {
            return Db.People.Add(new Person { Id = id, ClientNumber = number, Ssn = orgNr, IsTimeTracked = timeTracked, IsActiveClient = active, ClientFullName = "Client " + number });
        }
    }

    /// <summary>
    /// A stand-in for any interface: the named members answer with the given functions, any other
    /// member throws. Used for the parts that other modules implement.
    /// </summary>
    public class Fake<T> : RealProxy
    {
        private readonly Dictionary<string, Func<object[], object>> members;

        private Fake(Dictionary<string, Func<object[], object>> members) : base(typeof(T)) { this.members = members; }

        public static T Of(Dictionary<string, Func<object[], object>> members) => (T)new Fake<T>(members).GetTransparentProxy();

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            if (!members.TryGetValue(call.MethodName, out var member))
                return new ReturnMessage(new NotSupportedException(call.MethodName), call);
            return new ReturnMessage(member(call.InArgs), null, 0, call.LogicalCallContext, call);
        }
    }

    /// <summary>
    /// The proxy's service client: over HTTP, opening needs no server; over net.tcp to a port
    /// nobody listens on, opening fails as with a server that is down.
    /// </summary>
    public class FakeProxy : ITimeViewIntegrationProxy
    {
        public bool ServerDown;
        public string InitialisedFor;

        public SyverexIntegrationServiceContractClient ServiceClient { get; private set; }

        public void InitServiceClientForAdminAndServer(string username, string password, string servername) => Init(username + "@" + servername);

        public void InitServiceClientForAdmin(string signature) => Init(signature);

        private void Init(string user)
        {
            InitialisedFor = user;
            ServiceClient = ServerDown
                ? new SyverexIntegrationServiceContractClient(new NetTcpBinding(SecurityMode.None), new EndpointAddress("net.tcp://127.0.0.1:9/"))
                : new SyverexIntegrationServiceContractClient(new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:9/"));
        }
    }
}
