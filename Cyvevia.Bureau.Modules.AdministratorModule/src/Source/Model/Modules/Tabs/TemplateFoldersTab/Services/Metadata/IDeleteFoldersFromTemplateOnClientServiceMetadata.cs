/*
 * Mirrors the two method names of IDeleteFoldersFromTemplateOnClientService as string constants
 * whose values equal those names.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services.Metadata
{
    public static class IDeleteFoldersFromTemplateOnClientServiceMetadata
    {
        public const string DeleteRegularFolder = "DeleteRegularFolder";
        public const string DeleteYearFolder = "DeleteYearFolder";
    }
}
