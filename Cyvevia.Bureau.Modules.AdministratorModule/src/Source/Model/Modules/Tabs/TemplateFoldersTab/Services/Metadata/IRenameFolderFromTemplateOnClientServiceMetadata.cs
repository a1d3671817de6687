/*
 * Mirrors the two method names of IRenameFolderFromTemplateOnClientService as string constants
 * whose values equal those names.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services.Metadata
{
    public static class IRenameFolderFromTemplateOnClientServiceMetadata
    {
        public const string RenameRegularFolder = "RenameRegularFolder";
        public const string RenameYearFolder = "RenameYearFolder";
    }
}
