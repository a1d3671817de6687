/*
 * Holds two string constants, Name and AuthTemplateFolders, each valued with its own identifier.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services.Impl.Metadata
{
    public static class ConstantsForTemplateFoldersMetadata
    {
        public const string Name = "Name";
        public const string AuthTemplateFolders = "AuthTemplateFolders";
    }
}
