namespace Cyvevia.Bureau.Data.Constants
{
    /// <summary>
    /// Keys of the Settings table.
    /// </summary>
    public static class SettingKeys
    {
        public const string TimeViewOperationSynchTimeLimit = "TimeViewOperationSynchTimeLimit";
        public const string IsTimeViewBeingUsed = "IsTimeViewBeingUsed";
        public const string TimeViewServerName = "TimeViewServerName";
        public const string TimeViewVacationPeriod = "TimeViewVacationPeriod";
        public const string TimeViewExtraLeavePeriod = "TimeViewExtraLeavePeriod";
        public const string TimeRegExportDate = "TimeRegExportDate";
        /// <summary>"True" folds a mass mail into one row of an administrator's communication list.</summary>
        public const string ShowMassMailAsOneCommunicationRowForAdmin = "ShowMassMailAsOneCommunicationRowForAdmin";
        public const string IsMyOfficesActive = "IsMyOfficesActive";
        /// <summary>The folder a scanner drops its files into (the scanning screen lists it).</summary>
        public const string TransitFolderPath = "TransitFolderPath";
        /// <summary>The root folder of the clients' document folders (SystemManager.RootFolderPathForDocumentManager).</summary>
        public const string DocumentRootFolderPath = "DocumentRootFolderPath";
    }
}
