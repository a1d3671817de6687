/*
 * Passes a first invoice number straight to TimeView's SetFirstInvoiceNumber through the shared
 * service client, reporting Ok only on a Success answer and logging any other answer as an Error
 * through ToResult.
 */
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using Unity;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl
{
    public class TimeViewStartupValuesIntegrationFacade : TimeViewIntegrationFacadeBase, ITimeViewStartupValuesIntegrationFacade
    {
        public TimeViewStartupValuesIntegrationFacade(IUnityContainer container, ITimeViewIntegrationProxy timeViewIntegrationProxy)
            : base(container, timeViewIntegrationProxy)
        {
        }

        public BureauIntegrationResultEnum SetFirstInvoiceNumber(int invoiceNumber)
        {
            return ToResult(ServiceClient.SetFirstInvoiceNumber(invoiceNumber), "SetFirstInvoiceNumber");
        }
    }
}
