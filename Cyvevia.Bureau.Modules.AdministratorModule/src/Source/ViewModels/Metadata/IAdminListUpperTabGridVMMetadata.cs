/*
 * Names a detail view property and two methods as constants, with a fresh PropertyPath for
 * CurrentDetailVM on each read.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.ViewModels.Metadata
{
    using System.Windows;

    public static class IAdminListUpperTabGridVMMetadata
    {
        public const string CurrentDetailVM = "CurrentDetailVM";
        public const string GetDetailTabItem = "GetDetailTabItem";
        public const string ShowAdminList = "ShowAdminList";

        public static PropertyPath CurrentDetailVMPath => new PropertyPath(CurrentDetailVM);
    }
}
