using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades;

namespace Cyvevia.Bureau.TimeViewIntegration.Helpers
{
    /// <summary>
    /// Adds the bureau's internal operations (vacation, extra leave and the like) to TimeView's
    /// internal customer, through the two facades set on it.
    /// </summary>
    public interface IInternalOperationBase
    {
        ITimeViewOperationTypeIntegrationFacade OperationTypeDataFacadeTimeView { get; set; }

        ITimeViewClientOperationIntegrationFacade ClientOperationDataFacadeTimeView { get; set; }

        /// <summary>Adds the internal operations of one calendar year; failures are added to reportHtml.</summary>
        bool AddInternalOperations(ref string reportHtml, string internalCustomerGuid, int calendarYear,
            FiscalYearType vacationYearType, FiscalYearType extraLeaveYearType, string responsibleAdminGuid);
    }
}
