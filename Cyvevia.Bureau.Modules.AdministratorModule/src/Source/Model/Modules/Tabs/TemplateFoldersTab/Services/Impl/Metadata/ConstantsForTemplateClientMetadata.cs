/*
 * Holds two string constants, Name and AuthTemplateCompany, each valued with its own identifier.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services.Impl.Metadata
{
    public static class ConstantsForTemplateClientMetadata
    {
        public const string Name = "Name";
        public const string AuthTemplateCompany = "AuthTemplateCompany";
    }
}
