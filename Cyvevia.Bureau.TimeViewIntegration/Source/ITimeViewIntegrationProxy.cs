using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;

namespace Cyvevia.Bureau.TimeViewIntegration.Source
{
    /// <summary>
    /// The connection to the TimeView integration service that the facades share.
    /// </summary>
    public interface ITimeViewIntegrationProxy
    {
        /// <summary>The service client; null until one of the Init methods has run.</summary>
        SyverexIntegrationServiceContractClient ServiceClient { get; }

        /// <summary>Connects as the given TimeView user on the given server.</summary>
        void InitServiceClientForAdminAndServer(string username, string password, string servername);

        /// <summary>Connects as the bureau administrator with this signature.</summary>
        void InitServiceClientForAdmin(string signature);
    }
}
