/*
 * Holds two member names as constants equal to their identifiers, each paired with a
 * single-segment WPF PropertyPath rebuilt on every read.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModel.Metadata {
    public static class IMyOfficeVMMetadata
    {
        public const string MyMainOffice = "MyMainOffice";
        public const string MyOffices = "MyOffices";

        /// <summary>
        /// MyMainOffice and MyOffices are separate names, so a binding from this path addresses
        /// only the single main-office member.
        /// </summary>
        public static System.Windows.PropertyPath MyMainOfficePath {
            get {
                return new System.Windows.PropertyPath(MyMainOffice, new object[0]);
            }
        }
        public static System.Windows.PropertyPath MyOfficesPath {
            get {
                return new System.Windows.PropertyPath(MyOffices, new object[0]);
            }
        }
    }
}
