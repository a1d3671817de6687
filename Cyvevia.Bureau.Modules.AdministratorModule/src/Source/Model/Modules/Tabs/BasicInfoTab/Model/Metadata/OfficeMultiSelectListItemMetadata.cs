/*
 * Names the members of one list item as string constants and builds a WPF PropertyPath for each of
 * the six names. Each constant equals its identifier, and the paths are rebuilt on every read.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.Model.Metadata {
    public static class OfficeMultiSelectListItemMetadata
    {
        /// <summary>
        /// Office and Name are separate constants; a path built from Name addresses Name on the
        /// bound source, not a member of Office.
        /// </summary>
        public const string Office = "Office";
        public const string Name = "Name";
        public const string IsSelected = "IsSelected";
        public const string IsEnabled = "IsEnabled";
        public const string IsMain = "IsMain";
        public const string MainOfficeText = "MainOfficeText";

        /// <summary>
        /// A single-segment path with no indexer arguments, so it resolves Office directly on
        /// whatever object the binding uses as its source.
        /// </summary>
        public static System.Windows.PropertyPath OfficePath {
            get {
                return new System.Windows.PropertyPath(Office, new object[0]);
            }
        }
        public static System.Windows.PropertyPath NamePath {
            get {
                return new System.Windows.PropertyPath(Name, new object[0]);
            }
        }
        public static System.Windows.PropertyPath IsSelectedPath {
            get {
                return new System.Windows.PropertyPath(IsSelected, new object[0]);
            }
        }
        public static System.Windows.PropertyPath IsEnabledPath {
            get {
                return new System.Windows.PropertyPath(IsEnabled, new object[0]);
            }
        }
        public static System.Windows.PropertyPath IsMainPath {
            get {
                return new System.Windows.PropertyPath(IsMain, new object[0]);
            }
        }
        /// <summary>
        /// Built from MainOfficeText, whose value is a plain name like the others, so the path
        /// addresses one property with no sub-path.
        /// </summary>
        public static System.Windows.PropertyPath MainOfficeTextPath {
            get {
                return new System.Windows.PropertyPath(MainOfficeText, new object[0]);
            }
        }
    }
}
