/*
 * Holds the name of the single method of ITemplateFolderServices as a string constant.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services.Metadata
{
    public static class ITemplateFolderServicesMetadata
    {
        public const string OpenAdminFolderTemplates = "OpenAdminFolderTemplates";
    }
}
