using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Common.Enums;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades
{
    public interface ITimeViewAdminIntegrationFacade
    {
        BureauIntegrationResultEnum GetGroups(out List<TimeViewGroup> groups);

        /// <summary>Saves the groups; notSavedGroups lists those that failed.</summary>
        BureauIntegrationResultEnum SaveGroups(List<TimeViewGroup> groups, out List<TimeViewGroup> notSavedGroups);

        IEnumerable<string> GetAdminsSignatures();

        BureauIntegrationResultEnum GetAdmins(out List<TimeViewUser> admins);

        BureauIntegrationResultEnum AddAdminToGroup(Guid adminGuid, Guid groupGuid);

        /// <summary>Adds the administrator to TimeView as a user, or updates the user, under the GUID.</summary>
        BureauIntegrationResultEnum SaveAdmin(string adminGuid, Person admin);

        /// <summary>Marks the TimeView user as inactive.</summary>
        BureauIntegrationResultEnum SetAdminInactive(string adminGuid);
    }
}
