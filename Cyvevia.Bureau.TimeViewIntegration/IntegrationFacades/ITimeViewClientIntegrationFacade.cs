using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Common.Enums;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades
{
    public interface ITimeViewClientIntegrationFacade
    {
        /// <summary>
        /// Adds the client to TimeView as a customer, or updates it, under the client's GUID, with
        /// the given administrator as responsible.
        /// </summary>
        BureauIntegrationResultEnum SaveClient(string clientGuid, Person client, string responsibleAdminGuid);
    }
}
