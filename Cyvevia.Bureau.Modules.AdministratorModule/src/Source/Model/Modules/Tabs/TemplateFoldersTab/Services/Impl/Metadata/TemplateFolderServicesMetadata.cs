/*
 * Holds string constants for the template folder services, each equal to its identifier.
 * OpenAdminFolderTemplates matches the one method of ITemplateFolderServices, and
 * GetAuthorizations carries the same text as its namesake in the template client constants.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services.Impl.Metadata
{
    public static class TemplateFolderServicesMetadata
    {
        public const string container = "container";
        public const string defaultDatabaseView = "defaultDatabaseView";
        public const string ReturnDefaultView = "ReturnDefaultView";
        public const string EnsureDefaultIsInitiated = "EnsureDefaultIsInitiated";
        public const string GetAuthorizations = "GetAuthorizations";
        public const string OpenAdminFolderTemplates = "OpenAdminFolderTemplates";
    }
}
