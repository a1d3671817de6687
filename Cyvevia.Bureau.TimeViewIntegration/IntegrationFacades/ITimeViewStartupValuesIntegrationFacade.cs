/*
 * Sets TimeView's first invoice number and reports how the attempt went.
 */
using Cyvevia.Bureau.Integration.Common.Enums;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades
{
    public interface ITimeViewStartupValuesIntegrationFacade
    {
        BureauIntegrationResultEnum SetFirstInvoiceNumber(int invoiceNumber);
    }
}
