/*
 * Lists member names of the office view model as string constants and gives PropertyPath objects
 * for five of them. Names without a path, such as SharedContextName, LoadAdminFacade and
 * IsDataChanged, are plain strings only.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModel.Impl.Metadata
{
    public static class MyOfficeVMMetadata
    {
        public const string SharedContextName = "SharedContextName";
        /// <summary>
        /// The leading underscore is part of the string, so this differs from any plain
        /// configurator constant.
        /// </summary>
        public const string _configurator = "_configurator";
        public const string adminFacade = "adminFacade";

        /// <summary>
        /// adminFacade above and AdminFacade here are different strings, and only AdminFacade has a
        /// Path.
        /// </summary>
        public const string AdminFacade = "AdminFacade";
        public const string LoadAdminFacade = "LoadAdminFacade";
        public const string MainOfficeVisible = "MainOfficeVisible";
        public const string OpenOfficeListCommand = "OpenOfficeListCommand";
        public const string OpenOfficeListDialog = "OpenOfficeListDialog";

        public const string IsDataChanged = "IsDataChanged";
        public const string MyMainOffice = "MyMainOffice";
        public const string MyOffices = "MyOffices";

        public static PropertyPath AdminFacadePath
        {
            get { return new PropertyPath(AdminFacade); }
        }
        public static PropertyPath MainOfficeVisiblePath
        {
            get { return new PropertyPath(MainOfficeVisible); }
        }
        public static PropertyPath OpenOfficeListCommandPath
        {
            get { return new PropertyPath(OpenOfficeListCommand); }
        }
        public static PropertyPath MyMainOfficePath
        {
            get { return new PropertyPath(MyMainOffice); }
        }
        public static PropertyPath MyOfficesPath
        {
            get { return new PropertyPath(MyOffices); }
        }
    }
}
