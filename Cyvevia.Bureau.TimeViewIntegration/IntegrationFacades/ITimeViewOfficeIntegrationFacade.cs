using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Common.Enums;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades
{
    public interface ITimeViewOfficeIntegrationFacade
    {
        BureauIntegrationResultEnum GetTimeViewInternalCustomerGuid(out string internalCustomerGuid);

        /// <summary>Makes the office TimeView's internal customer (the bureau itself).</summary>
        BureauIntegrationResultEnum UpdateInternalCustomer(string officeGuid, Office office, string responsibleAdminGuid);

        IEnumerable<string> GetOfficesNames();

        /// <summary>Adds the office to TimeView, or updates it, under the office's GUID.</summary>
        BureauIntegrationResultEnum SaveOffice(string officeGuid, Office office);
    }
}
