using System;
using System.Runtime.CompilerServices;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Services.DbFacades;
using PRILANO.TimeView.Integration.ElriTra;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;
using Unity;

[assembly: InternalsVisibleTo("Cyvevia.Bureau.TimeViewIntegration.Tests")]
[assembly: InternalsVisibleTo("Cyvevia.Bureau.Modules.ClientOperationModule.Tests")]
[assembly: InternalsVisibleTo("TimeViewImporter.Tests")]

namespace Cyvevia.Bureau.TimeViewIntegration.Source.Impl
{
    /// <summary>
    /// Builds the TimeView service client through the integration's Factory, signed in either with
    /// the credentials and server typed in the importer, or as a bureau administrator on the server
    /// that the bureau export stored (setting TimeViewServerName).
    /// </summary>
    public class TimeViewIntegrationProxy : ITimeViewIntegrationProxy
    {
        /// <summary>
        /// Builds the client from server, user name and password. Tests swap it for a client of their
        /// own, since Factory's Message-secured binding cannot run under Mono.
        /// </summary>
        internal static Func<string, string, string, SyverexIntegrationServiceContractClient> CreateClient = Factory.GetClient;

        private readonly IUnityContainer container;

        public TimeViewIntegrationProxy(IUnityContainer container)
        {
            this.container = container;
        }

        public SyverexIntegrationServiceContractClient ServiceClient { get; private set; }

        public void InitServiceClientForAdminAndServer(string username, string password, string servername)
        {
            ServiceClient = CreateClient(servername, username, password);
        }

        /// <summary>
        /// The administrators are TimeView users under their signatures since the bureau export, so
        /// the administrator signs in with the signature and the password the bureau keeps for it.
        /// </summary>
        public void InitServiceClientForAdmin(string signature)
        {
            string servername = container.Resolve<ISettingDbFacade>().Get(null, SettingKeys.TimeViewServerName);
            using (var dbContext = container.Resolve<IBureauDbContext>())
            {
                var administrator = container.Resolve<IAdminDbFacade>().GetActiveAdminBySignature(dbContext, signature);
                InitServiceClientForAdminAndServer(signature, administrator?.Password, servername);
            }
        }
    }
}
