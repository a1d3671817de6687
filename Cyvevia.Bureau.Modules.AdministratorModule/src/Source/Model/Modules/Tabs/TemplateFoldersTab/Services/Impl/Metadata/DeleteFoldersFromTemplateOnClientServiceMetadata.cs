/*
 * Holds string constants for the delete-folder service, each equal to its own identifier.
 * DeleteRegularFolder and DeleteYearFolder match the two methods of
 * IDeleteFoldersFromTemplateOnClientService. DeleteNode, GenerateClientString and the facade names
 * are not members of that interface.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services.Impl.Metadata
{
    public static class DeleteFoldersFromTemplateOnClientServiceMetadata
    {
        public const string configurator = "configurator";
        public const string documentFolderFacade = "documentFolderFacade";
        public const string documentFolderDbFacade = "documentFolderDbFacade";
        public const string DeleteRegularFolder = "DeleteRegularFolder";
        public const string DeleteNode = "DeleteNode";
        public const string DeleteYearFolder = "DeleteYearFolder";
        public const string GenerateClientString = "GenerateClientString";
    }
}
