/*
 * Declares how one time registration is sent to TimeView: administrator, client and task by GUID,
 * with a start time that may be null.
 */
using System;
using Cyvevia.Bureau.Integration.Common.Enums;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades
{
    public interface ITimeViewTimeRegistrationFacade
    {
        BureauIntegrationResultEnum AddTimeRegistration(Guid adminGuid, Guid clientGuid, Guid taskGuid, DateTime? timeFrom, DateTime timeTo,
            bool isInvoiced, string companyName, double? invoiceRate, bool isBillable);
    }
}
