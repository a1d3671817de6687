/*
 * Holds string constants for the add-folder service, each valued with its own identifier.
 * AddRegularFolder and AddYearFolder match the two methods of
 * IAddNewFolderFromTemplateOnClientService.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services.Impl.Metadata
{
    public static class AddNewFolderFromTemplateOnClientServiceMetadata
    {
        public const string configurator = "configurator";
        public const string documentFolderFacade = "documentFolderFacade";
        public const string AddRegularFolder = "AddRegularFolder";
        public const string AddYearFolder = "AddYearFolder";
    }
}
