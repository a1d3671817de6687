/*
 * Repeats the first five method names of IAdministratorModuleServices as string constants equal to
 * their identifiers. The same five names and values also appear in
 * AdministratorModuleServicesMetadata.
 */
using Cyvevia.Bureau.Base.Services.Authorization;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Setup.Metadata
{
    using Setup;
    using System.Runtime.Remoting.Metadata;

    public static class IAdministratorModuleServicesMetadata
    {
        #region Fields

        public const string ReturnDefaultView = "ReturnDefaultView";
        public const string OpenAdministratorDetailTab = "OpenAdministratorDetailTab";
        public const string OpenNewAdministratorDetailTab = "OpenNewAdministratorDetailTab";
        public const string OpenRegionsAdmininstration = "OpenRegionsAdmininstration";
        public const string ShowAdminList = "ShowAdminList";

        #endregion Fields
    }
}
