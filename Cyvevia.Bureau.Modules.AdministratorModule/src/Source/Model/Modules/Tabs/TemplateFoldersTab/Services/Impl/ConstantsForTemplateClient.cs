/*
 * Holds the key and the resource-based name that identify the create-client-templates
 * authorization, read by TemplateClientServices.
 */
using Cyvevia.Bureau.Modules.AdministratorModule.Properties;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services.Impl
{
    public static class ConstantsForTemplateClient
    {
        public const string AuthTemplateCompany = "BEEA090A-8F1E-492A-A868-17971D16AA05";
        public static string Name = ResourcesAdministrator.Create_Client_Templates;
    }
}
