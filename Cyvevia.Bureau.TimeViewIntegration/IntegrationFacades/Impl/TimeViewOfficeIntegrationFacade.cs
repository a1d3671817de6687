/*
 * Mirrors bureau offices in TimeView: each office is saved as a group, names of Office groups can
 * be listed, and one office can be stored as TimeView's internal customer and its GUID read back.
 * All methods but GetOfficesNames report through ToResult; GetOfficesNames answers with a list, so
 * a failed fetch throws InvalidOperationException through EnsureSuccess instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;
using Unity;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl
{
    /// <summary>
    /// Offices are TimeView groups of type Office; the headquartered office is TimeView's internal
    /// customer (the bureau itself), under the office's name.
    /// </summary>
    public class TimeViewOfficeIntegrationFacade : TimeViewIntegrationFacadeBase, ITimeViewOfficeIntegrationFacade
    {
        public TimeViewOfficeIntegrationFacade(IUnityContainer container, ITimeViewIntegrationProxy timeViewIntegrationProxy)
            : base(container, timeViewIntegrationProxy)
        {
        }

        public BureauIntegrationResultEnum GetTimeViewInternalCustomerGuid(out string internalCustomerGuid)
        {
            TimeViewCustomer customer;
            var result = ToResult(ServiceClient.GetInternalCustomer(out customer), "GetInternalCustomer");
            // customer is read only after Ok; on Error the out value is null, never an empty GUID
            // string.
            internalCustomerGuid = result == BureauIntegrationResultEnum.Ok ? customer.Identification.ToString() : null;
            return result;
        }

        /// <summary>
        /// The office is first saved as a customer, and its id is set as the internal customer only
        /// after that save succeeds; a failed save returns at once without calling
        /// SetInternalCustomer. officeGuid must parse as a GUID.
        /// </summary>
        public BureauIntegrationResultEnum UpdateInternalCustomer(string officeGuid, Office office, string responsibleAdminGuid)
        {
            var customer = new TimeViewCustomer
            {
                Identification = new Guid(officeGuid),
                CustomerName = office.Name,
                CustomerResponsible = string.IsNullOrEmpty(responsibleAdminGuid) ? (Guid?)null : new Guid(responsibleAdminGuid),
                CustomerState = CustomerState.Active
            };
            var result = ToResult(ServiceClient.SaveCustomer(customer), "SaveCustomer");
            if (result != BureauIntegrationResultEnum.Ok)
            {
                return result;
            }
            return ToResult(ServiceClient.SetInternalCustomer(customer.Identification), "SetInternalCustomer");
        }

        public IEnumerable<string> GetOfficesNames()
        {
            List<TimeViewGroup> groups;
            EnsureSuccess(ServiceClient.GetGroups(out groups), "GetGroups");
            // Groups of any other type are dropped and the names copied into a list, so an empty
            // list means no Office group, not a failure.
            return groups.Where(x => x.GroupType == ResourcesTimeViewGroupTypeEnum.Office).Select(x => x.GroupName).ToList();
        }

        /// <summary>
        /// The office name fills both GroupName and Description; IsSystemType is not set and goes
        /// out as false.
        /// </summary>
        public BureauIntegrationResultEnum SaveOffice(string officeGuid, Office office)
        {
            var group = new TimeViewGroup
            {
                Identification = new Guid(officeGuid),
                GroupName = office.Name,
                Description = office.Name,
                GroupType = ResourcesTimeViewGroupTypeEnum.Office
            };
            return ToResult(ServiceClient.SaveGroup(group), "SaveGroup");
        }
    }
}
