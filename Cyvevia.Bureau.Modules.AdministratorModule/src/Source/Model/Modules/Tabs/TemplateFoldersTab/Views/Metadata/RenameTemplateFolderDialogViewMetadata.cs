/*
 * Holds one constant whose value is the text txtNewFolderName_Loaded, the same as its identifier.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Views.Metadata
{
    public static class RenameTemplateFolderDialogViewMetadata
    {
        public const string txtNewFolderName_Loaded = "txtNewFolderName_Loaded";
    }
}
