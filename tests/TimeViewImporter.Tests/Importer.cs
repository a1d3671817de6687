using System;
using System.Collections.Generic;
using System.ServiceModel;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.Impl;
using Cyvevia.Bureau.Integration.Common;
using Cyvevia.Bureau.Modules.AdministratorModule.Setup;
using Cyvevia.Bureau.TimeViewIntegration;
using Cyvevia.Bureau.TimeViewIntegration.Source.Impl;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;
using TestSupport;
using TimeViewImporter;
using TimeViewServer;
using Unity;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TimeViewImporter.Tests
{
    /// <summary>
    /// The importer's container as the program joins it (importer, base, data, administrator
    /// module, integration and TimeView integration registrations), over an in-memory bureau
    /// database and the TimeView stand-in on a free loopback port. The proxy's client factory is
    /// pointed at the stand-in (Factory's Message security cannot run under Mono); each sign-in is
    /// recorded.
    /// </summary>
    public sealed class Importer : IDisposable
    {
        public readonly TimeViewServerHost Server = new TimeViewServerHost();
        public readonly InMemoryBureauDbContext Db = new InMemoryBureauDbContext();
        public readonly IUnityContainer Container = new UnityContainer();
        /// <summary>Server, user name and password of each client built.</summary>
        public readonly List<Tuple<string, string, string>> SignIns = new List<Tuple<string, string, string>>();

        public Importer()
        {
            TimeViewIntegrationProxy.CreateClient = (server, username, password) =>
            {
                SignIns.Add(Tuple.Create(server, username, password));
                return new SyverexIntegrationServiceContractClient(TimeViewServerHost.CreateBinding(), new EndpointAddress(Server.Address));
            };
            UnityForTimeViewImporter.Mgr.Decorate(Container);
            UnityForBureauBase.Mgr.Decorate(Container);
            UnityForData.Mgr.Decorate(Container);
            UnityForAdministrator.Mgr.Decorate(Container);
            UnityForBureauIntegrationCommon.Mgr.Decorate(Container);
            UnityForTimeViewIntegration.Mgr.Decorate(Container);
            Container.RegisterInstance<IBureauDbContext>(Db);
            UnityForData.Mgr.GetDecoratedContainer().RegisterInstance<IBureauDbContext>(Db);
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

        public void Dispose()
        {
            Server.Dispose();
        }
    }
}
