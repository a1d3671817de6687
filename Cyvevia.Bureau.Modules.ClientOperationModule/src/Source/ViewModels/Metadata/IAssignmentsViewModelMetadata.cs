/*
 * Holds the member-name keys of an assignments view model as string constants, with PropertyPath
 * properties for five of the six; SaveAssignmentExecute has only the string form.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Metadata
{
    #region class <IAssignmentsViewModelMetadata>
    public static class IAssignmentsViewModelMetadata
    {
        #region Constants
        public const string OkClicked = "OkClicked";

        public const string DataFacade = "DataFacade";

        public const string OperationAssignmentItemsB = "OperationAssignmentItemsB";

        public const string TopOperations = "TopOperations";

        public const string CurrentFiscalYear = "CurrentFiscalYear";

        public const string SaveAssignmentExecute = "SaveAssignmentExecute";
        #endregion

        #region public static properties
        /// <summary>
        /// OkClicked and DataFacade hold the same values as keys of those names in other metadata
        /// classes here, but they are separate constants; each getter builds a new single-step
        /// PropertyPath.
        /// </summary>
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

        public static System.Windows.PropertyPath OperationAssignmentItemsBPath
        {
            get
            {
                return new System.Windows.PropertyPath(OperationAssignmentItemsB);
            }
        }

        public static System.Windows.PropertyPath TopOperationsPath
        {
            get
            {
                return new System.Windows.PropertyPath(TopOperations);
            }
        }

        /// <summary>
        /// CurrentFiscalYear also appears, with the same value, in the client operations metadata.
        /// </summary>
        public static System.Windows.PropertyPath CurrentFiscalYearPath
        {
            get
            {
                return new System.Windows.PropertyPath(CurrentFiscalYear);
            }
        }
        #endregion
    }
    #endregion
}
