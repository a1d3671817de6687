using System.Linq;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Authorization;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Integration.Common.Model;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;
using Studio.Base.DocumentSavingModule.Setup;
using Unity;

namespace BureauSynchronizer.Services.Impl
{
    /// <summary>
    /// The program's state that the modules read, as BureauSynchronizer holds it: the logged-in
    /// user is the administrator whom the login recorded in IIntegrationAuthorizedUser (none, id 0,
    /// before the login). The program shows no client screens, no tax office dialog and no list
    /// filter choice.
    /// </summary>
    public class SynchronizerAppServices : IAppServices
    {
        private readonly IUnityContainer container;
        private readonly IIntegrationAuthorizedUser authorizedUser;

        public SynchronizerAppServices(IUnityContainer container, IIntegrationAuthorizedUser authorizedUser)
        {
            this.container = container;
            this.authorizedUser = authorizedUser;
        }

        public int LoggedInUserId => authorizedUser.LoggedInPersonId;

        public int? ActiveAdministratorId => LoggedInUserId == 0 ? (int?)null : LoggedInUserId;

        public int? ActiveAdministratorOfficeId => LoggedInPerson()?.OfficeFk;

        public string LoggedInUserEmailId => LoggedInPerson()?.Email;

        /// <summary>Whether the bureau has been switched to TimeView (its IsTimeViewBeingUsed setting).</summary>
        public bool IsPrepareToSyncWithTimeView
        {
            get
            {
                bool value;
                return bool.TryParse(GetSetting(null, SettingKeys.IsTimeViewBeingUsed, "false"), out value) && value;
            }
        }

        public bool CheckAuthorization(string authorizationKey)
        {
            return LoggedInUserId != 0
                && container.Resolve<IAuthorizationKeysService>().GetUserAuthorizationKeys(LoggedInUserId).Contains(authorizationKey);
        }

        public SystemFilterEnum GetCurrentSystemFilter()
        {
            return SystemFilterEnum.None;
        }

        /// <summary>The bureau's setting: the Settings table holds no per-owner values.</summary>
        public string GetSetting(object owner, string key, string defaultValue)
        {
            using (var context = container.Resolve<IBureauDbContext>())
            {
                return container.Resolve<ISettingDbFacade>().SafeGet(context, key, defaultValue);
            }
        }

        public void OpenClientDetailTab(int clientId)
        {
        }

        public void ShowTaxOfficeDialog(Person person)
        {
        }

        /// <summary>The widest of the scanning screen's filters that its rights let the user choose.</summary>
        public DocumentSavingFilter GetHighestAuthorizedDocumentSavingFilter()
        {
            if (!CheckAuthorization(ConstantsForDocumentSavingModule.ScanningOffice))
            {
                return DocumentSavingFilter.User;
            }
            var myOffices = CheckAuthorization(ConstantsForDocumentSavingModule.ScanningMyOffices);
            if ((!BureauGeneralVersionSettings.IsMyOfficesActive || myOffices) && CheckAuthorization(ConstantsForDocumentSavingModule.ScanningAll))
            {
                return DocumentSavingFilter.Any;
            }
            return BureauGeneralVersionSettings.IsMyOfficesActive && myOffices ? DocumentSavingFilter.MyOffices : DocumentSavingFilter.MainOffice;
        }

        private Person LoggedInPerson()
        {
            if (LoggedInUserId == 0)
            {
                return null;
            }

            using (var context = container.Resolve<IBureauDbContext>())
            {
                return context.People.Find(LoggedInUserId);
            }
        }
    }
}
