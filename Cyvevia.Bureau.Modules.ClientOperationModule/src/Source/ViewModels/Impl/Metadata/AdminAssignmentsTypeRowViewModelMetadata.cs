/*
 * Supplies the member-name keys of a row view model as string constants and wraps the two bindable
 * ones, RemoveCommand and OperationAssignmentTypeObjectB, in PropertyPath properties;
 * RemoveExecute and RemoveCanExecute exist only as strings.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Impl.Metadata
{
    #region class <AdminAssignmentsTypeRowViewModelMetadata>
    public static class AdminAssignmentsTypeRowViewModelMetadata
    {
        #region Constants

        public const string RemoveCommand = "RemoveCommand";

        public const string OperationAssignmentTypeObjectB = "OperationAssignmentTypeObjectB";

        public const string RemoveExecute = "RemoveExecute";

        public const string RemoveCanExecute = "RemoveCanExecute";
        #endregion

        #region public static properties

        /// <summary>
        /// Each read builds a new single-step PropertyPath from the constant.
        /// </summary>
        public static System.Windows.PropertyPath RemoveCommandPath
        {
            get
            {
                return new System.Windows.PropertyPath(RemoveCommand);
            }
        }

        public static System.Windows.PropertyPath OperationAssignmentTypeObjectBPath
        {
            get
            {
                return new System.Windows.PropertyPath(OperationAssignmentTypeObjectB);
            }
        }

        #endregion
    }
    #endregion
}
