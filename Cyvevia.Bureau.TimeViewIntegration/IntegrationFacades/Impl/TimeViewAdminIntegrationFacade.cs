/*
 * Carries out administrator and group operations through the service client of the base class,
 * passing each service status with the operation's name to ToResult. Saving an administrator first
 * writes the TimeView user. If the person has an office, it then adds the user to the group whose
 * GUID is the office's entity GUID. Deactivation reads the user first and saves it back with only
 * IsActive changed. Saving groups tries every group and collects the ones that fail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Base.Enums;
using Cyvevia.Bureau.Base.Modules.GuidModule.Services.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;
using Unity;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl
{
    /// <summary>
    /// Administrators are TimeView users under their signatures, members of their office's group;
    /// access groups are TimeView groups.
    /// </summary>
    public class TimeViewAdminIntegrationFacade : TimeViewIntegrationFacadeBase, ITimeViewAdminIntegrationFacade
    {
        /// <summary>
        /// These parameter names are the ones IntegrationDataFacade overrides by name when it
        /// resolves a facade.
        /// </summary>
        public TimeViewAdminIntegrationFacade(IUnityContainer container, ITimeViewIntegrationProxy timeViewIntegrationProxy)
            : base(container, timeViewIntegrationProxy)
        {
        }

        public BureauIntegrationResultEnum GetGroups(out List<TimeViewGroup> groups)
        {
            return ToResult(ServiceClient.GetGroups(out groups), "GetGroups");
        }

        public BureauIntegrationResultEnum SaveGroups(List<TimeViewGroup> groups, out List<TimeViewGroup> notSavedGroups)
        {
            // ToList runs SaveGroup once for each group. One failure makes the whole result Error,
            // while the other groups stay saved. An empty list gives Ok.
            notSavedGroups = groups.Where(group => ToResult(ServiceClient.SaveGroup(group), "SaveGroup") != BureauIntegrationResultEnum.Ok).ToList();
            return notSavedGroups.Any() ? BureauIntegrationResultEnum.Error : BureauIntegrationResultEnum.Ok;
        }

        public IEnumerable<string> GetAdminsSignatures()
        {
            List<TimeViewUser> users;
            // Unlike GetAdmins, this passes the service status to EnsureSuccess instead of
            // returning it.
            EnsureSuccess(ServiceClient.GetUsers(out users), "GetUsers");
            // Signatures are the user names, because SaveAdmin stores each administrator's
            // signature as UserName.
            return users.Select(x => x.UserName).ToList();
        }

        public BureauIntegrationResultEnum GetAdmins(out List<TimeViewUser> admins)
        {
            return ToResult(ServiceClient.GetUsers(out admins), "GetUsers");
        }

        public BureauIntegrationResultEnum AddAdminToGroup(Guid adminGuid, Guid groupGuid)
        {
            return ToResult(ServiceClient.AddUserToGroup(adminGuid, groupGuid), "AddUserToGroup");
        }

        public BureauIntegrationResultEnum SaveAdmin(string adminGuid, Person admin)
        {
            // The user's identification is the administrator's GUID, so saving again addresses the
            // same user.
            var user = new TimeViewUser
            {
                Identification = new Guid(adminGuid),
                UserName = admin.Signature,
                FirstName = admin.FirstName,
                LastName = admin.LastName,
                Email = admin.Email,
                IsActive = admin.IsActiveAdministrator
            };
            var result = ToResult(ServiceClient.SaveUser(user), "SaveUser");
            // The office group is only joined after the user was saved and when the person has an
            // office; a failed save is returned unchanged.
            if (result != BureauIntegrationResultEnum.Ok || !admin.OfficeFk.HasValue)
            {
                return result;
            }

            // the office's group has the office's GUID (see TimeViewOfficeIntegrationFacade.SaveOffice)
            string officeGuid = container.Resolve<EntityGuidService>().Get(GuidEntity.Office, admin.OfficeFk.Value);
            // The group result becomes the result of the whole save, so a user who was saved but
            // not added to the group still reports failure.
            return AddAdminToGroup(user.Identification, new Guid(officeGuid));
        }

        public BureauIntegrationResultEnum SetAdminInactive(string adminGuid)
        {
            TimeViewUser user;
            // new Guid throws on a malformed string; a failed read returns before anything is
            // changed.
            var result = ToResult(ServiceClient.GetUser(new Guid(adminGuid), out user), "GetUser");
            if (result != BureauIntegrationResultEnum.Ok)
            {
                return result;
            }
            // Changing the user as read keeps its other fields when it is saved back.
            user.IsActive = false;
            return ToResult(ServiceClient.SaveUser(user), "SaveUser");
        }
    }
}
