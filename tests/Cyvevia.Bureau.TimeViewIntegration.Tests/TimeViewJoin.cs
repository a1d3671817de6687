using System;
using System.Collections.Generic;
using System.ServiceModel;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Integration.Common;
using Cyvevia.Bureau.Modules.AdministratorModule.Setup;
using Cyvevia.Bureau.TimeViewIntegration;
using Cyvevia.Bureau.TimeViewIntegration.Source.Impl;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;
using TimeViewImporter;
using TimeViewServer;
using Unity;

namespace TestSupport
{
    /// <summary>
    /// The container joined as the synchronizer joins the TimeView importer (importer, base, data,
    /// administrator module, integration and TimeView integration registrations) over the given
    /// database, with the proxy's client factory pointed at the TimeView stand-in (Factory's Message
    /// security cannot run under Mono); each sign-in (server, user name, password) is recorded.
    /// Also compiled into TimeViewImporter.Tests.
    /// </summary>
    public static class TimeViewJoin
    {
        public static void Join(IUnityContainer container, IBureauDbContext db, TimeViewServerHost server, List<Tuple<string, string, string>> signIns)
        {
            TimeViewIntegrationProxy.CreateClient = (name, username, password) =>
            {
                signIns.Add(Tuple.Create(name, username, password));
                return new SyverexIntegrationServiceContractClient(TimeViewServerHost.CreateBinding(), new EndpointAddress(server.Address));
            };
            UnityForTimeViewImporter.Mgr.Decorate(container);
            UnityForBureauBase.Mgr.Decorate(container);
            UnityForData.Mgr.Decorate(container);
            UnityForAdministrator.Mgr.Decorate(container);
            UnityForBureauIntegrationCommon.Mgr.Decorate(container);
            UnityForTimeViewIntegration.Mgr.Decorate(container);
            container.RegisterInstance(db);
            // BureauExportService takes its setting facade from the data module's own container
            UnityForData.Mgr.GetDecoratedContainer().RegisterInstance(db);
        }
    }
}
