/*
 * Holds two string constants, container and GetAuthorizations, each valued with its own
 * identifier.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services.Impl.Metadata
{
    public static class TemplateClientServicesMetadata
    {
        public const string container = "container";
        public const string GetAuthorizations = "GetAuthorizations";
    }
}
