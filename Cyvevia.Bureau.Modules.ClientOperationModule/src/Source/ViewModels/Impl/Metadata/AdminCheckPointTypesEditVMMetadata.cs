/*
 * Collects the member-name keys of a check point type edit view model as string constants whose
 * values equal their identifiers, together with PropertyPath properties for the subset used in
 * bindings. A nested static class does the same for the Id and Name members of a separate item
 * type. Every Path property builds a new WPF PropertyPath from the matching constant on each read
 * and holds no state. Keys such as OKCommandExecute or FillComboWithCheckPointEvents are strings
 * only and have no Path counterpart.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Impl.Metadata
{
    #region <class AdminCheckPointTypesEditVMMetadata>
    public static class AdminCheckPointTypesEditVMMetadata
    {
        #region Constants
        #region from IAdminCheckPointTypesViewModelBaseMetadata
        /// <summary>
        /// configurator and getCommandTypeDisplayNameService have no Path property and are
        /// available only as strings.
        /// </summary>
        public const string configurator = "configurator";

        public const string getCommandTypeDisplayNameService = "getCommandTypeDisplayNameService";

        #region from VersionManager_BaseWindow_MetadataKeys
        public const string OkCommand = "OkCommand";
        public const string CancelCommand = "CancelCommand";
        public const string RemoveCheckPointCommand = "RemoveCheckPointCommand";
        public const string RemoveNjCommandFromCheckPoint = "RemoveNjCommandFromCheckPoint";
        #endregion
        #region from IAdminCheckPointTypesEditVMMetadata
        public const string DataFacade = "DataFacade";
        #endregion
        public const string SelectNjCommand = "SelectNjCommand";

        #region from IEditAdminCheckPointTypesViewModelMetadata
        public const string CheckPointTypeTextB = "CheckPointTypeTextB";

        public const string CommandTypeTooltipTextB = "CommandTypeTooltipTextB";

        public const string OriginalCheckPointTypeObjectB = "OriginalCheckPointTypeObjectB";

        public const string EditCheckPointTypeObjectB = "EditCheckPointTypeObjectB";

        public const string IsRemoveBtnVisibleB = "IsRemoveBtnVisibleB";

        public const string IsEventVisibleB = "IsEventVisibleB";

        public const string RekoVisibilityB = "RekoVisibilityB";

        public const string SelectNjCommandExecute = "SelectNjCommandExecute";

        public const string RefreshCommandDisplayText = "RefreshCommandDisplayText";

        public const string SetEventVisibility = "SetEventVisibility";

        /// <summary>
        /// Casing differs between related keys: OKCommandExecute here, OkCommandCanExecute next and
        /// OkCommand above; C# string equality is case-sensitive, so these values are not
        /// interchangeable.
        /// </summary>
        public const string OKCommandExecute = "OKCommandExecute"; 

        public const string OkCommandCanExecute = "OkCommandCanExecute";

        public const string IsCheckpointTypeNameUnique = "IsCheckpointTypeNameUnique";

        public const string CopyToCheckPointTypeObject = "CopyToCheckPointTypeObject";

        public const string AfterSetCheckPointTypeObject = "AfterSetCheckPointTypeObject";

        public const string FillComboWithCheckPointEvents = "FillComboWithCheckPointEvents";

        #region from IEditAdminCheckPointTypesViewModelMetadata
        /// <summary>
        /// CancelCommandExecute through RemoveNjCommandFromCheckPointCanExecute have no Path
        /// properties; only RemoveCheckPointCommand and RemoveNjCommandFromCheckPoint, declared
        /// earlier, get PropertyPath wrappers.
        /// </summary>
        public const string CancelCommandExecute = "CancelCommandExecute";

        /// <summary>
        /// checkPointEventList and CheckPointEventList, declared below, are two distinct keys that
        /// differ only in the case of the first letter; only the capitalised one has a Path
        /// property.
        /// </summary>
        public const string checkPointEventList = "checkPointEventList";

        public const string RemoveCheckPointCanExecute = "RemoveCheckPointCanExecute";

        public const string RemoveCheckPointExecute = "RemoveCheckPointExecute";

        public const string SetRemoveButton = "SetRemoveButton";

        public const string RemoveNjCommandFromCheckPointExecute = "RemoveNjCommandFromCheckPointExecute";

        public const string RemoveNjCommandFromCheckPointCanExecute = "RemoveNjCommandFromCheckPointCanExecute";
        #endregion

        public const string CanBeClosed = "CanBeClosed";

        public const string PerformOnClose = "PerformOnClose";

        public const string ReturnedOnClose = "ReturnedOnClose";

        /// <summary>
        /// dataFacade below and the capitalised DataFacade above are distinct strings, and only
        /// DataFacade has a Path property; okPressed, PerformWhenClose and CloseMe have none
        /// either.
        /// </summary>
        public const string okPressed = "okPressed";

        public const string dataFacade = "dataFacade";

        public const string PerformWhenClose = "PerformWhenClose";

        public const string CloseMe = "CloseMe";

        /// <summary>
        /// IsNewCheckPoint has a capital P here, whereas the list view model's metadata uses
        /// IsNewCheckpoint; the two strings are not equal, so one cannot stand in for the other.
        /// </summary>
        public const string IsNewCheckPoint = "IsNewCheckPoint";

        public const string ParentOperationType = "ParentOperationType";

        public const string CheckPointEventList = "CheckPointEventList";
        #endregion

        #endregion
        #endregion
        /// <summary>
        /// Keys for an item type with Id and Name members; the lower-case id and name are separate
        /// constants and have no Path properties.
        /// </summary>
        public static class CheckPointEventWithNullMetadata
        {
            public const string id = "id";
            public const string name = "name";

            public const string Id = "Id";

            public const string Name = "Name";

            /// <summary>
            /// Returns a new single-step PropertyPath on each read; a binding built with it reads
            /// Id from whatever item is its source.
            /// </summary>
            public static System.Windows.PropertyPath IdPath
            {
                get
                {
                    return new System.Windows.PropertyPath(Id);
                }
            }

            public static System.Windows.PropertyPath NamePath
            {
                get
                {
                    return new System.Windows.PropertyPath(Name);
                }
            }
        }

        #region public static properties

        #region from IAdminCheckPointTypesViewModelBaseMetadata
        /// <summary>
        /// Every Path getter in this class builds its instance from the constant with the same
        /// stem, so changing a constant's value changes its path with it.
        /// </summary>
        public static System.Windows.PropertyPath OkCommandPath
        {
            get
            {
                return new System.Windows.PropertyPath(OkCommand);
            }
        }

        public static System.Windows.PropertyPath CancelCommandPath
        {
            get
            {
                return new System.Windows.PropertyPath(CancelCommand);
            }
        }

        public static System.Windows.PropertyPath RemoveCheckPointCommandPath
        {
            get
            {
                return new System.Windows.PropertyPath(RemoveCheckPointCommand);
            }
        }

        public static System.Windows.PropertyPath RemoveNjCommandFromCheckPointPath
        {
            get
            {
                return new System.Windows.PropertyPath(RemoveNjCommandFromCheckPoint);
            }
        }

        public static System.Windows.PropertyPath DataFacadePath
        {
            get
            {
                return new System.Windows.PropertyPath(DataFacade);
            }
        }
        #endregion

        /// <summary>
        /// SelectNjCommand gets its own Path property, while its SelectNjCommandExecute counterpart
        /// is a plain string.
        /// </summary>
        public static System.Windows.PropertyPath SelectNjCommandPath
        {
            get
            {
                return new System.Windows.PropertyPath(SelectNjCommand);
            }
        }

        #region from IEditAdminCheckPointTypesViewModelMetadata
        public static System.Windows.PropertyPath CheckPointTypeTextBPath
        {
            get
            {
                return new System.Windows.PropertyPath(CheckPointTypeTextB);
            }
        }

        public static System.Windows.PropertyPath CommandTypeTooltipTextBPath
        {
            get
            {
                return new System.Windows.PropertyPath(CommandTypeTooltipTextB);
            }
        }

        public static System.Windows.PropertyPath OriginalCheckPointTypeObjectBPath
        {
            get
            {
                return new System.Windows.PropertyPath(OriginalCheckPointTypeObjectB);
            }
        }

        public static System.Windows.PropertyPath EditCheckPointTypeObjectBPath
        {
            get
            {
                return new System.Windows.PropertyPath(EditCheckPointTypeObjectB);
            }
        }

        public static System.Windows.PropertyPath IsRemoveBtnVisibleBPath
        {
            get
            {
                return new System.Windows.PropertyPath(IsRemoveBtnVisibleB);
            }
        }

        public static System.Windows.PropertyPath IsEventVisibleBPath
        {
            get
            {
                return new System.Windows.PropertyPath(IsEventVisibleB);
            }
        }

        public static System.Windows.PropertyPath RekoVisibilityBPath
        {
            get
            {
                return new System.Windows.PropertyPath(RekoVisibilityB);
            }
        }
        #endregion
        #region from IEditAdminCheckPointTypesViewModelMetadata
        /// <summary>
        /// CanBeClosed, PerformOnClose and ReturnedOnClose hold the same values as the keys of
        /// those names in the assignment type metadata, but they are separate constants in each
        /// class.
        /// </summary>
        public static System.Windows.PropertyPath CanBeClosedPath
        {
            get
            {
                return new System.Windows.PropertyPath(CanBeClosed);
            }
        }

        public static System.Windows.PropertyPath PerformOnClosePath
        {
            get
            {
                return new System.Windows.PropertyPath(PerformOnClose);
            }
        }

        public static System.Windows.PropertyPath ReturnedOnClosePath
        {
            get
            {
                return new System.Windows.PropertyPath(ReturnedOnClose);
            }
        }

        public static System.Windows.PropertyPath IsNewCheckPointPath
        {
            get
            {
                return new System.Windows.PropertyPath(IsNewCheckPoint);
            }
        }

        public static System.Windows.PropertyPath ParentOperationTypePath
        {
            get
            {
                return new System.Windows.PropertyPath(ParentOperationType);
            }
        }

        /// <summary>
        /// Wraps the capitalised CheckPointEventList key, not checkPointEventList.
        /// </summary>
        public static System.Windows.PropertyPath CheckPointEventListPath
        {
            get
            {
                return new System.Windows.PropertyPath(CheckPointEventList);
            }
        }

        #endregion
        #endregion
    }
    #endregion
}
