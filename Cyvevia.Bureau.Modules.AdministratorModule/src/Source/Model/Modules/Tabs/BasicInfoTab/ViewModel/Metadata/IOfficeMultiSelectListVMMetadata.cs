/*
 * Names three members as constants equal to their identifiers and exposes a WPF PropertyPath for
 * each one, rebuilt per read. The identifiers are copied into the values exactly as spelled, so
 * the paths address members by that same spelling.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModel.Metadata {
    public static class IOfficeMultiSelectListVMMetadata
    {
        public const string AllOfficies = "AllOfficies";
        public const string MyOfficies = "MyOfficies";
        public const string MainOffice = "MainOffice";

        /// <summary>
        /// The value is copied exactly from the identifier, so the source property must carry this
        /// same spelling for the path to resolve.
        /// </summary>
        public static System.Windows.PropertyPath AllOfficiesPath {
            get {
                return new System.Windows.PropertyPath(AllOfficies, new object[0]);
            }
        }
        public static System.Windows.PropertyPath MyOfficiesPath {
            get {
                return new System.Windows.PropertyPath(MyOfficies, new object[0]);
            }
        }
        public static System.Windows.PropertyPath MainOfficePath {
            get {
                return new System.Windows.PropertyPath(MainOffice, new object[0]);
            }
        }
    }
}
