/*
 * Holds a fixed authorization identifier string and a display name read from the localized
 * administrator resources.
 */
using Cyvevia.Bureau.Modules.AdministratorModule.Properties;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services.Impl
{
    public static class ConstantsForTemplateFolders
    {
        public const string AuthTemplateFolders = "A92048D8-EBED-4356-A577-AC11B170C447";
        public static string Name = ResourcesAdministrator.Administrate_Folder_Structure;
    }
}
