namespace Cyvevia.Bureau.Base
{
    /// <summary>
    /// The running program's state that modules read: who is logged in and acting, and in which
    /// office. The host program provides it.
    /// </summary>
    public interface IAppServices
    {
        int LoggedInUserId { get; }

        int? ActiveAdministratorId { get; }

        int? ActiveAdministratorOfficeId { get; }

        /// <summary>Whether the bureau prepares to synchronise with TimeView.</summary>
        bool IsPrepareToSyncWithTimeView { get; }

        /// <summary>Whether the logged-in user has the right with this key.</summary>
        bool CheckAuthorization(string authorizationKey);

        /// <summary>The logged-in user's e-mail address.</summary>
        string LoggedInUserEmailId { get; }

        /// <summary>The list filter the user chose for the whole program.</summary>
        Cyvevia.Bureau.Data.Enums.SystemFilterEnum GetCurrentSystemFilter();

        /// <summary>The value of the setting (for the owner, or the bureau when null), or defaultValue.</summary>
        string GetSetting(object owner, string key, string defaultValue);

        /// <summary>Opens the client's detail tab in the client module.</summary>
        void OpenClientDetailTab(int clientId);

        /// <summary>Lets the user choose the person's tax office.</summary>
        void ShowTaxOfficeDialog(Cyvevia.Bureau.Data.Entities.Impl.Person person);

        /// <summary>
        /// The widest scanning filter the user's rights allow (the scanning module's rights:
        /// all, my offices, office; none of them gives the user's own files).
        /// </summary>
        Cyvevia.Bureau.Data.Enums.DocumentSavingFilter GetHighestAuthorizedDocumentSavingFilter();
    }
}
