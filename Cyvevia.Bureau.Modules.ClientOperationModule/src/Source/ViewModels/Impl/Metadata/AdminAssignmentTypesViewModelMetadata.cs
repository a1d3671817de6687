/*
 * Holds the member-name keys of one view model as compile-time string constants, each equal to its
 * own identifier. It also has read-only properties that wrap some of those keys in WPF
 * PropertyPath objects, for building bindings in code. Code that needs a name in a const context,
 * such as an attribute argument or a switch label, uses the constant. Code that builds a Binding
 * uses the matching Path property. Each Path getter calls the PropertyPath constructor anew, so
 * every read gives a separate instance built from the same path, and the class keeps no state.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Impl.Metadata
{
    #region <class AdminAssignmentTypesViewModelMetadata>
    public static class AdminAssignmentTypesViewModelMetadata
    {
        #region Constants
        /// <summary>
        /// The lower-case keys here and the capitalised keys further down, such as
        /// newOperationTypeName and NewOperationTypeName, are different strings under C#'s
        /// case-sensitive ordinal equality, so each must stay paired with the member it names.
        /// </summary>
        public const string configurator = "configurator";
        
        public const string newOperationTypeName = "newOperationTypeName";

        public const string operationAssignmentTypeList = "operationAssignmentTypeList";

        public const string operationAssignmentTypeRowViewModelList = "operationAssignmentTypeRowViewModelList";

        #region from VersionManager_BaseWindow_MetadataKeys
        /// <summary>
        /// Const values are copied at compile time into every assembly that reads them, so a
        /// changed string here reaches a consumer only after that consumer is rebuilt.
        /// </summary>
        public const string OkCommand = "OkCommand";

        public const string CancelCommand = "CancelCommand";

        public const string CanBeClosed = "CanBeClosed";

        public const string PerformOnClose = "PerformOnClose";
        public const string ReturnedOnClose = "ReturnedOnClose";
        #endregion
        #region from IAdminAssignmentTypesViewModelMetadata
        public const string OkClicked = "OkClicked";
        #endregion
        #region from IAdminAssignmentTypesViewModelBaseMetadata
        public const string DataFacade = "DataFacade";
        #endregion

        public const string AddNewCustomFieldValue = "AddNewCustomFieldValue";

        public const string OperationAssignmentTypeList = "OperationAssignmentTypeList";

        public const string NewOperationTypeName = "NewOperationTypeName";

        public const string AdminAssignmentsRows = "AdminAssignmentsRows";

        /// <summary>
        /// This key and the others from here through CancelCommandExecute have no PropertyPath
        /// property in this class, so only the string form is available.
        /// </summary>
        public const string AddNewCustomFieldValueExcecute = "AddNewCustomFieldValueExcecute";

        public const string AddCustomFieldValueCanExecute = "AddCustomFieldValueCanExecute";

        public const string RefreshData = "RefreshData";

        public const string SaveOperationAssignments = "SaveOperationAssignments";

        public const string rowVM_RemoveEvent = "rowVM_RemoveEvent";

        #region from VersionManager_BaseWindow_MetadataKeys
        public const string CloseWindow = "CloseWindow";

        public const string OKCommandCanExecute = "OKCommandCanExecute";

        public const string CancelCommandCanExecute = "CancelCommandCanExecute";

        public const string OKCommandExecute = "OKCommandExecute";

        public const string CancelCommandExecute = "CancelCommandExecute";
        #endregion
        #endregion

        #region public static properties

        /// <summary>
        /// The string has no dots, brackets or parentheses, so the path has a single step that
        /// names one property on the binding source; a new PropertyPath is built on each read
        /// rather than cached.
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

        public static System.Windows.PropertyPath OkClickedPath
        {
            get
            {
                return new System.Windows.PropertyPath(OkClicked);
            }
        }

        public static System.Windows.PropertyPath DataFacadePath
        {
            get
            {
                return new System.Windows.PropertyPath(DataFacade);
            }
        }

        public static System.Windows.PropertyPath AddNewCustomFieldValuePath
        {
            get
            {
                return new System.Windows.PropertyPath(AddNewCustomFieldValue);
            }
        }

        public static System.Windows.PropertyPath OperationAssignmentTypeListPath
        {
            get
            {
                return new System.Windows.PropertyPath(OperationAssignmentTypeList);
            }
        }

        public static System.Windows.PropertyPath NewOperationTypeNamePath
        {
            get
            {
                return new System.Windows.PropertyPath(NewOperationTypeName);
            }
        }

        public static System.Windows.PropertyPath AdminAssignmentsRowsPath
        {
            get
            {
                return new System.Windows.PropertyPath(AdminAssignmentsRows);
            }
        }

        #endregion
    }
    #endregion
}
