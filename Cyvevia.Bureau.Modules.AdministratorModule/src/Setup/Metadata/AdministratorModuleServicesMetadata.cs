/*
 * Holds string constants whose values equal their own identifiers. ReturnDefaultView through
 * ShowAdminList repeat the method names of IAdministratorModuleServices. The others, such as
 * container, adminListView, Loaded and TrySetIsCurrentlyShowing, name items that interface does
 * not declare. Renaming a constant does not change its string, so a rename needs both edited.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Setup.Metadata
{
    public static class AdministratorModuleServicesMetadata
    {
        #region Fields

        public const string container = "container";
        public const string adminListContainerVM = "adminListContainerVM";
        public const string adminListView = "adminListView";
        public const string ReturnDefaultView = "ReturnDefaultView";
        public const string OpenAdministratorDetailTab = "OpenAdministratorDetailTab";
        public const string OpenNewAdministratorDetailTab = "OpenNewAdministratorDetailTab";
        public const string OpenRegionsAdmininstration = "OpenRegionsAdmininstration";
        public const string ShowAdminList = "ShowAdminList";
        public const string GetAuthorizations = "GetAuthorizations";
        public const string EnsureDefaultIsInitiated = "EnsureDefaultIsInitiated";
        public const string Unloaded = "Unloaded";
        public const string Loaded = "Loaded";
        public const string TrySetIsCurrentlyShowing = "TrySetIsCurrentlyShowing";

        #endregion Fields
    }
}
