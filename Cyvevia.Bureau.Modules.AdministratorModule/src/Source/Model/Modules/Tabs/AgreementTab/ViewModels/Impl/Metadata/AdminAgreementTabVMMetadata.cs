/*
 * Stores member names as string constants equal to their identifiers and wraps three of them in
 * WPF PropertyPath objects, rebuilt on each read. The remaining constants are plain strings only.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.AgreementTab.ViewModels.Impl.Metadata {
    public static class AdminAgreementTabVMMetadata
    {
        public const string configurator = "configurator";
        public const string appServices = "appServices";
        /// <summary>
        /// isShowExpired and IsShowExpired differ only in the case of the first letter; a
        /// case-insensitive match would treat them as one name, and only IsShowExpired has a
        /// PropertyPath.
        /// </summary>
        public const string isShowExpired = "isShowExpired";
        public const string OnSubjectChanged = "OnSubjectChanged";
        public const string OpenClientCmd = "OpenClientCmd";
        public const string AdminAgreementListB = "AdminAgreementListB";
        public const string IsShowExpired = "IsShowExpired";
        public const string Refresh = "Refresh";
        public const string OpenClientExecute = "OpenClientExecute";

        /// <summary>
        /// Each read returns a new PropertyPath with no indexer parameters, built from the
        /// OpenClientCmd string.
        /// </summary>
        public static System.Windows.PropertyPath OpenClientCmdPath {
            get {
                return new System.Windows.PropertyPath(OpenClientCmd, new object[0]);
            }
        }

        public static System.Windows.PropertyPath AdminAgreementListBPath {
            get {
                return new System.Windows.PropertyPath(AdminAgreementListB, new object[0]);
            }
        }

        public static System.Windows.PropertyPath IsShowExpiredPath {
            get {
                return new System.Windows.PropertyPath(IsShowExpired, new object[0]);
            }
        }
    }
}
