/*
 * Keeps member names as string constants whose values match their identifiers, and builds WPF
 * PropertyPath objects for eight of them. Because the values are exact copies of identifiers, a
 * rename on either side breaks the match without a compile error. Each Path property allocates a
 * new PropertyPath on every read and shares no state with the others.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.ActivitiesTab.ViewModel.Impl.Metadata {
    public static class AdministratorActivitiesTabVMMetadata
    {
        public const string configurator = "configurator";
        public const string editAdminActivityItemTask = "editAdminActivityItemTask";
        public const string deleteAdminActivityTask = "deleteAdminActivityTask";
        /// <summary>
        /// selectedActivityItem and SelectedActivityItem differ only in letter case, so any
        /// comparison or lookup that ignores case treats them as the same name.
        /// </summary>
        public const string selectedActivityItem = "selectedActivityItem";
        public const string appServices = "appServices";
        public const string ActivityItemVMListB = "ActivityItemVMListB";
        public const string CreateNewActivityCommand = "CreateNewActivityCommand";
        public const string EditActivityCommand = "EditActivityCommand";
        public const string DeleteActivityCommand = "DeleteActivityCommand";
        public const string OpenClientCmd = "OpenClientCmd";
        /// <summary>
        /// _adminFacade and AdminFacade are distinct strings; only AdminFacade gets a PropertyPath
        /// below.
        /// </summary>
        public const string _adminFacade = "_adminFacade";
        public const string AdminFacade = "AdminFacade";
        public const string LoadAdminFacade = "LoadAdminFacade";
        public const string ActivityFacade = "ActivityFacade";
        public const string SelectedActivityItem = "SelectedActivityItem";
        public const string OnSubjectChanged = "OnSubjectChanged";
        public const string GetActivitiesList = "GetActivitiesList";
        public const string CommandsInit = "CommandsInit";
        public const string OpenClientExecute = "OpenClientExecute";
        public const string EditActivityCommandExecute = "EditActivityCommandExecute";
        public const string CreateNewActivityCommandExecute = "CreateNewActivityCommandExecute";
        public const string DeleteActivityCommandExecute = "DeleteActivityCommandExecute";

        /// <summary>
        /// The empty parameter array gives a path with no indexers, so WPF reads the string as one
        /// plain property name.
        /// </summary>
        public static System.Windows.PropertyPath ActivityItemVMListBPath {
            get {
                return new System.Windows.PropertyPath(ActivityItemVMListB, new object[0]);
            }
        }
        public static System.Windows.PropertyPath CreateNewActivityCommandPath {
            get {
                return new System.Windows.PropertyPath(CreateNewActivityCommand, new object[0]);
            }
        }
        public static System.Windows.PropertyPath EditActivityCommandPath {
            get {
                return new System.Windows.PropertyPath(EditActivityCommand, new object[0]);
            }
        }
        public static System.Windows.PropertyPath DeleteActivityCommandPath {
            get {
                return new System.Windows.PropertyPath(DeleteActivityCommand, new object[0]);
            }
        }
        public static System.Windows.PropertyPath OpenClientCmdPath {
            get {
                return new System.Windows.PropertyPath(OpenClientCmd, new object[0]);
            }
        }
        /// <summary>
        /// Built from AdminFacade, not _adminFacade, so a binding made from this path uses the
        /// capitalised name.
        /// </summary>
        public static System.Windows.PropertyPath AdminFacadePath {
            get {
                return new System.Windows.PropertyPath(AdminFacade, new object[0]);
            }
        }
        public static System.Windows.PropertyPath ActivityFacadePath {
            get {
                return new System.Windows.PropertyPath(ActivityFacade, new object[0]);
            }
        }
        public static System.Windows.PropertyPath SelectedActivityItemPath {
            get {
                return new System.Windows.PropertyPath(SelectedActivityItem, new object[0]);
            }
        }
    }
}
