/*
 * Lists ListVM and five method names as constants, with a PropertyPath only for ListVM. The same
 * strings also appear in AdminListUpperTabAdminDetailsVMMetadata.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.ViewModels.Metadata
{
    using System.Windows;

    public static class IAdminListUpperTabAdminDetailsVMMetadata
    {
        public const string ListVM = "ListVM";

        public const string ShowPersonById = "ShowPersonById";
        public const string ShowNew = "ShowNew";
        public const string ShowNewFromSubjectId = "ShowNewFromSubjectId";
        public const string DeleteCurrent = "DeleteCurrent";
        public const string OpenAsTab = "OpenAsTab";

        public static PropertyPath ListVMPath => new PropertyPath(ListVM);
    }
}
