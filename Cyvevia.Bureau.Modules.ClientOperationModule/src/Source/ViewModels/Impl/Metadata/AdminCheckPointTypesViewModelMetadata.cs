/*
 * Provides the member-name keys of a check point type list view model as string constants equal to
 * their identifiers, plus PropertyPath properties for the keys that bindings use. Several names
 * also appear in the edit view model's metadata with the same string values but as separate
 * constants, for example RemoveCheckPointCommand, SelectNjCommand and ParentOperationType. The
 * keys with the adminCheckPointTypesEditVM_ prefix and the Execute and CanExecute keys are plain
 * strings with no Path counterpart. Each Path getter builds a new PropertyPath on every read.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Impl.Metadata
{
    #region <class AdminCheckPointTypesViewModelMetadata>
    public static class AdminCheckPointTypesViewModelMetadata
    {
        #region Constants
        /// <summary>
        /// configurator and dataFacade are lower-case and distinct from the DataFacade key below;
        /// only DataFacade has a Path property.
        /// </summary>
        public const string configurator = "configurator";

        public const string dataFacade = "dataFacade";

        #region from IAdminCheckPointTypesViewModelBaseMetadata
        /// <summary>
        /// SetIsActive has no Path property, unlike IsInitialized and EditCheckPointTypeCommand
        /// that follow.
        /// </summary>
        public const string SetIsActive = "SetIsActive";

        public const string IsInitialized = "IsInitialized";

        public const string EditCheckPointTypeCommand = "EditCheckPointTypeCommand";
        #endregion
        #region from IAdminCheckPointTypesEditVMMetadata
        public const string DataFacade = "DataFacade";
        #endregion
        public const string RemoveCheckPointCommand = "RemoveCheckPointCommand";

        public const string RemoveNjCommandFromCheckPoint = "RemoveNjCommandFromCheckPoint";

        public const string SelectNjCommand = "SelectNjCommand";

        public const string CheckPointTypeObjectB = "CheckPointTypeObjectB";

        public const string IsRemoveBtnVisibleB = "IsRemoveBtnVisibleB";

        public const string CheckPointTypeIsActiveB = "CheckPointTypeIsActiveB";

        /// <summary>
        /// IsNewCheckpoint ends in a lower-case p here, while the edit metadata's key is
        /// IsNewCheckPoint; the two values are unequal strings, so a binding path built from one
        /// does not name the other's member.
        /// </summary>
        public const string IsNewCheckpoint = "IsNewCheckpoint";

        public const string ParentOperationType = "ParentOperationType";

        public const string SelectNjCommandExecute = "SelectNjCommandExecute";

        public const string AfterSetCheckPointTypeObject = "AfterSetCheckPointTypeObject";

        public const string EditCheckPointCanExecute = "EditCheckPointCanExecute";

        public const string EditCheckPointExecute = "EditCheckPointExecute";

        /// <summary>
        /// From here to AddNewCheckPointExecute no key has a PropertyPath wrapper, so these names
        /// are available only as strings.
        /// </summary>
        public const string adminCheckPointTypesEditVM_OkClickedEvent = "adminCheckPointTypesEditVM_OkClickedEvent";

        public const string adminCheckPointTypesEditVM_CancelEvent = "adminCheckPointTypesEditVM_CancelEvent";

        public const string adminCheckPointTypesEditVM_AddNewCheckPointToList = "adminCheckPointTypesEditVM_AddNewCheckPointToList";

        public const string adminCheckPointTypesEditVM_RemoveCheckPointEvent = "adminCheckPointTypesEditVM_RemoveCheckPointEvent";

        public const string RemoveCheckPointCanExecute = "RemoveCheckPointCanExecute";

        public const string RemoveCheckPointExecute = "RemoveCheckPointExecute";

        public const string SetRemoveButton = "SetRemoveButton";

        public const string RemoveNjCommandFromCheckPointExecute = "RemoveNjCommandFromCheckPointExecute";

        public const string RemoveNjCommandFromCheckPointCanExecute = "RemoveNjCommandFromCheckPointCanExecute";

        public const string AddNewCheckPointExecute = "AddNewCheckPointExecute";
        #endregion

        #region public static properties

        #region from IAdminCheckPointTypesViewModelBaseMetadata
        /// <summary>
        /// Builds a single-step path from IsInitialized; each read returns a separate PropertyPath
        /// instance built from the same string.
        /// </summary>
        public static System.Windows.PropertyPath IsInitializedPath
        {
            get
            {
                return new System.Windows.PropertyPath(IsInitialized);
            }
        }

        public static System.Windows.PropertyPath EditCheckPointTypeCommandPath
        {
            get
            {
                return new System.Windows.PropertyPath(EditCheckPointTypeCommand);
            }
        }

        public static System.Windows.PropertyPath DataFacadePath
        {
            get
            {
                return new System.Windows.PropertyPath(DataFacade);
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

        public static System.Windows.PropertyPath SelectNjCommandPath
        {
            get
            {
                return new System.Windows.PropertyPath(SelectNjCommand);
            }
        }

        /// <summary>
        /// CheckPointTypeObjectB differs from the edit metadata's OriginalCheckPointTypeObjectB and
        /// EditCheckPointTypeObjectB keys, and this class has no key for either of those.
        /// </summary>
        public static System.Windows.PropertyPath CheckPointTypeObjectBPath
        {
            get
            {
                return new System.Windows.PropertyPath(CheckPointTypeObjectB);
            }
        }

        public static System.Windows.PropertyPath IsRemoveBtnVisibleBPath
        {
            get
            {
                return new System.Windows.PropertyPath(IsRemoveBtnVisibleB);
            }
        }

        /// <summary>
        /// CheckPointTypeIsActiveB has no counterpart key in the edit metadata.
        /// </summary>
        public static System.Windows.PropertyPath CheckPointTypeIsActiveBPath
        {
            get
            {
                return new System.Windows.PropertyPath(CheckPointTypeIsActiveB);
            }
        }

        public static System.Windows.PropertyPath IsNewCheckpointPath
        {
            get
            {
                return new System.Windows.PropertyPath(IsNewCheckpoint);
            }
        }

        public static System.Windows.PropertyPath ParentOperationTypePath
        {
            get
            {
                return new System.Windows.PropertyPath(ParentOperationType);
            }
        }
        #endregion

        #endregion
    }
    #endregion
}
