/*
 * Names one command and three methods as constants and wraps the command's name in a PropertyPath.
 * ShowAdminList here equals the constant of that name in IAdminListUpperTabGridVMMetadata.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.ViewModels.Metadata
{
    using System.Windows;

    public static class IAdminListVMMetadata
    {
        public const string CloseCurrentTabCmd = "CloseCurrentTabCmd";
        public const string OpenDetailTab = "OpenDetailTab";
        public const string OpenSubjectAsNewDetailTab = "OpenSubjectAsNewDetailTab";
        public const string ShowAdminList = "ShowAdminList";

        public static PropertyPath CloseCurrentTabCmdPath => new PropertyPath(CloseCurrentTabCmd);
    }
}
