/*
 * Collects member names as string constants, together with WPF PropertyPath objects for a subset
 * of them and nested classes of message and title keys. The constant values match their
 * identifiers, so a string from here can stand in wherever a member name is expected as text. The
 * Path properties wrap some of those same constants, so a binding made from a path and a
 * comparison against the bare constant use identical text. Everything is static and immutable
 * apart from the PropertyPath instances, which are rebuilt on each read.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Regions.ViewModels.Impl.Metadata {
    public static class RegionsAdministrationVMMetadata
    {
        /// <summary>
        /// Every value here equals its identifier. If the value and the member it names drift
        /// apart, nothing fails at compile time; the mismatch shows up only when the string is used
        /// at run time.
        /// </summary>
        public const string facade = "facade";
        public const string entityFactory = "entityFactory";
        public const string configurator = "configurator";
        public const string externalGuidService = "externalGuidService";
        public const string addedOffices = "addedOffices";
        public const string deletedOffices = "deletedOffices";
        public const string appServices = "appServices";
        /// <summary>
        /// From RegionListB through CreateNewOfficeCommand, plus RegionList and OfficeList, each
        /// constant has a matching Path property below; the remaining constants are exposed only as
        /// plain strings.
        /// </summary>
        public const string RegionListB = "RegionListB";
        public const string OfficeListB = "OfficeListB";
        public const string CurrentRegionB = "CurrentRegionB";
        public const string CurrentOfficeB = "CurrentOfficeB";
        public const string SaveCommand = "SaveCommand";
        public const string RefreshCommand = "RefreshCommand";
        public const string DeleteRegionCommand = "DeleteRegionCommand";
        public const string DeleteOfficeCommand = "DeleteOfficeCommand";
        public const string CreateNewRegionCommand = "CreateNewRegionCommand";
        public const string CreateNewOfficeCommand = "CreateNewOfficeCommand";
        public const string RegionList = "RegionList";
        public const string OfficeList = "OfficeList";
        public const string CanSave = "CanSave";
        /// <summary>
        /// The outer Save and TitlesMetadata.Save both hold the string "Save", so anything keyed
        /// only by the string value cannot tell them apart; only the qualified C# names differ.
        /// </summary>
        public const string Save = "Save";
        public const string CanCreateNewOffice = "CanCreateNewOffice";
        public const string CanCreateNewRegion = "CanCreateNewRegion";
        public const string CanDeleteOffice = "CanDeleteOffice";
        public const string CanDeleteRegion = "CanDeleteRegion";
        public const string CreateNewOffice = "CreateNewOffice";
        public const string GetNewBureauInformation = "GetNewBureauInformation";
        public const string CreateNewRegion = "CreateNewRegion";
        public const string DeleteOffice = "DeleteOffice";
        public const string DeleteRegion = "DeleteRegion";
        public const string RefreshData = "RefreshData";
        public const string OnRegionChanged = "OnRegionChanged";
        public const string RefreshEntries = "RefreshEntries";

        /// <summary>
        /// The empty object array means the path has no indexed parameters, so the string is taken
        /// as a plain property name. A new PropertyPath is allocated on each read, so callers that
        /// need one shared instance must store it themselves.
        /// </summary>
        public static System.Windows.PropertyPath RegionListBPath {
            get {
                return new System.Windows.PropertyPath(RegionListB, new object[0]);
            }
        }
        public static System.Windows.PropertyPath OfficeListBPath {
            get {
                return new System.Windows.PropertyPath(OfficeListB, new object[0]);
            }
        }
        public static System.Windows.PropertyPath CurrentRegionBPath {
            get {
                return new System.Windows.PropertyPath(CurrentRegionB, new object[0]);
            }
        }
        public static System.Windows.PropertyPath CurrentOfficeBPath {
            get {
                return new System.Windows.PropertyPath(CurrentOfficeB, new object[0]);
            }
        }
        public static System.Windows.PropertyPath SaveCommandPath {
            get {
                return new System.Windows.PropertyPath(SaveCommand, new object[0]);
            }
        }
        public static System.Windows.PropertyPath RefreshCommandPath {
            get {
                return new System.Windows.PropertyPath(RefreshCommand, new object[0]);
            }
        }
        public static System.Windows.PropertyPath DeleteRegionCommandPath {
            get {
                return new System.Windows.PropertyPath(DeleteRegionCommand, new object[0]);
            }
        }
        public static System.Windows.PropertyPath DeleteOfficeCommandPath {
            get {
                return new System.Windows.PropertyPath(DeleteOfficeCommand, new object[0]);
            }
        }
        public static System.Windows.PropertyPath CreateNewRegionCommandPath {
            get {
                return new System.Windows.PropertyPath(CreateNewRegionCommand, new object[0]);
            }
        }
        public static System.Windows.PropertyPath CreateNewOfficeCommandPath {
            get {
                return new System.Windows.PropertyPath(CreateNewOfficeCommand, new object[0]);
            }
        }
        /// <summary>
        /// RegionList and RegionListB are separate constants with separate paths; a binding built
        /// from one does not observe the other.
        /// </summary>
        public static System.Windows.PropertyPath RegionListPath {
            get {
                return new System.Windows.PropertyPath(RegionList, new object[0]);
            }
        }
        public static System.Windows.PropertyPath OfficeListPath {
            get {
                return new System.Windows.PropertyPath(OfficeList, new object[0]);
            }
        }

        /// <summary>
        /// Nested key set, reached as RegionsAdministrationVMMetadata.MessagesMetadata.X. The
        /// values are keys equal to their identifiers, not the message texts themselves.
        /// </summary>
        public static class MessagesMetadata
        {
            public const string DefaultSaveErrorMessage = "DefaultSaveErrorMessage";
            public const string UsedRegionCannotBeRemoved = "UsedRegionCannotBeRemoved";
            public const string UsedOfficeCannotBeRemoved = "UsedOfficeCannotBeRemoved";
            public const string DuplicateRegionsFound = "DuplicateRegionsFound";
            public const string DuplicateOfficesFound = "DuplicateOfficesFound";
            public const string DoYouWantToRemove = "DoYouWantToRemove";

            /// <summary>
            /// Title keys nested one level deeper than the message keys, so the full qualified name
            /// is needed when a title and a message share a meaning.
            /// </summary>
            public static class TitlesMetadata
            {
                public const string Save = "Save";
                public const string RemoveRegion = "RemoveRegion";
                public const string RemoveOffice = "RemoveOffice";
            }
        }

    }
}
