
/*
 * Groups string constants into two nested classes: one with names for the admin list settings, and
 * one with a Name entry plus authorization names. Every value equals its identifier text.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Setup.Metadata
{
    public static class ConstantsMetadata
    {
        public static class AdministratorListMetadata
        {
            public const string ListType = "ListType";
            public const string KeyColumnName = "KeyColumnName";
        }
        /// <summary>
        /// The Auth entries cover changing password, user type, office and branch organization;
        /// creating, editing and merging administrators; and administering regions and offices.
        /// </summary>
        public static class ConstantsForAdministratorModuleMetadata
        {
            public const string Name = "Name";
            public const string AuthChangePassword = "AuthChangePassword";
            public const string AuthChangeUserType = "AuthChangeUserType";
            public const string AuthCreateNewAdministrator = "AuthCreateNewAdministrator";
            public const string AuthEditAdministrator = "AuthEditAdministrator";
            public const string AuthChangeOffice = "AuthChangeOffice";
            public const string AuthAdministrateRegionsAndOffices = "AuthAdministrateRegionsAndOffices";
            public const string AuthChangeBranchOrganization = "AuthChangeBranchOrganization";
            public const string AuthMergeAdministrator = "AuthMergeAdministrator";
        }
    }
}
