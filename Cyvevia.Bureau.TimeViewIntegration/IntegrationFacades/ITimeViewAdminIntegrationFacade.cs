using System;
using System.Collections.Generic;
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
    }
}
