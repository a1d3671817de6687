/*
 * Turns one span of work by an administrator on a client's task into a TimeView time registration
 * and saves it, with the outcome mapped by ToResult.
 */
using System;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;
using Unity;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl
{
    public class TimeViewTimeRegistrationFacade : TimeViewIntegrationFacadeBase, ITimeViewTimeRegistrationFacade
    {
        public TimeViewTimeRegistrationFacade(IUnityContainer container, ITimeViewIntegrationProxy timeViewIntegrationProxy)
            : base(container, timeViewIntegrationProxy)
        {
        }

        /// <summary>
        /// Registers the hours from timeFrom to timeTo on the task, by the administrator, for the
        /// client; a missing invoice rate is sent as 0.
        /// </summary>
        public BureauIntegrationResultEnum AddTimeRegistration(Guid adminGuid, Guid clientGuid, Guid taskGuid, DateTime? timeFrom, DateTime timeTo,
            bool isInvoiced, string companyName, double? invoiceRate, bool isBillable)
        {
            // Each call makes a new Identification, so sending the same span twice sends two
            // registrations with different ids.
            var timeRegistration = new TimeViewTimeRegistration
            {
                Identification = Guid.NewGuid(),
                UserId = adminGuid,
                CustomerId = clientGuid,
                TaskId = taskGuid,
                From = timeFrom.Value,
                To = timeTo,
                Hours = (decimal)(timeTo - timeFrom.Value).TotalHours,
                Invoiced = isInvoiced,
                CompanyName = companyName,
                Rate = (decimal)invoiceRate.GetValueOrDefault(),
                Billable = isBillable
            };
            return ToResult(ServiceClient.SaveTimeregistration(timeRegistration), "SaveTimeregistration");
        }
    }
}
