/*
 * Holds six string constants, each valued with its own identifier. Three are folder descriptions
 * for add, rename and delete. The other three begin with Get and cover the connected-clients
 * message, the delete header and a visibility value.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.ViewModel.Impl.Metadata
{
    public static class TemplateFolderHelperMetadata
    {
        public const string AddFolderDescription = "AddFolderDescription";
        public const string RenameFolderDescription = "RenameFolderDescription";
        public const string DeleteFolderDescription = "DeleteFolderDescription";
        public const string GetConnectedClientsMessage = "GetConnectedClientsMessage";
        public const string GetDeleteFolderHeader = "GetDeleteFolderHeader";
        public const string GetHasConnectedClientsVisibility = "GetHasConnectedClientsVisibility";
    }
}
