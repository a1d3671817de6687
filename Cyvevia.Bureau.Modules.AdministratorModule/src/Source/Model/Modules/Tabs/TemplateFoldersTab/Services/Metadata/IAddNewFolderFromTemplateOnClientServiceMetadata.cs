/*
 * Mirrors the two method names of IAddNewFolderFromTemplateOnClientService as string constants
 * with identical values.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services.Metadata
{
    public static class IAddNewFolderFromTemplateOnClientServiceMetadata
    {
        public const string AddRegularFolder = "AddRegularFolder";
        public const string AddYearFolder = "AddYearFolder";
    }
}
