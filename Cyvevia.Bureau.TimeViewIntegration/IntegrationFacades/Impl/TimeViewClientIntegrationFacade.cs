/*
 * Turns a bureau client (Person) into a TimeView customer and saves it through the shared service
 * client, with the outcome mapped by ToResult to Ok or Error. The client's own GUID becomes the
 * customer's Identification, so saving the same client again sends the same identification rather
 * than a new one.
 */
using System;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;
using Unity;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl
{
    /// <summary>
    /// Clients are TimeView customers: client number as customer code, social security
    /// (organisation) number as CVR.
    /// </summary>
    public class TimeViewClientIntegrationFacade : TimeViewIntegrationFacadeBase, ITimeViewClientIntegrationFacade
    {
        public TimeViewClientIntegrationFacade(IUnityContainer container, ITimeViewIntegrationProxy timeViewIntegrationProxy)
            : base(container, timeViewIntegrationProxy)
        {
        }

        /// <summary>
        /// clientGuid must parse as a GUID: new Guid throws FormatException on other text and
        /// ArgumentNullException on null, before anything is sent. A null or empty
        /// responsibleAdminGuid sends no responsible; any other value must parse too. Only the
        /// first phone number is sent.
        /// </summary>
        public BureauIntegrationResultEnum SaveClient(string clientGuid, Person client, string responsibleAdminGuid)
        {
            var customer = new TimeViewCustomer
            {
                Identification = new Guid(clientGuid),
                CustomerName = client.ClientFullName,
                CustomerCode = client.ClientNumber,
                CVR = client.Ssn,
                EmailAddress = client.Email,
                Phone = client.Phone1,
                CustomerResponsible = string.IsNullOrEmpty(responsibleAdminGuid) ? (Guid?)null : new Guid(responsibleAdminGuid),
                CustomerState = client.IsActiveClient ? CustomerState.Active : CustomerState.Inactive
            };
            return ToResult(ServiceClient.SaveCustomer(customer), "SaveCustomer");
        }
    }
}
