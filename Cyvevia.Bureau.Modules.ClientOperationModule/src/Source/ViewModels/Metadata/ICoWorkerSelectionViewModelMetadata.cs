/*
 * Supplies the member-name keys of a co-worker selection view model as string constants, with
 * PropertyPath properties for three of them; PopulateAdmins is available only as a string.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Metadata
{
    #region class <ICoWorkerSelectionViewModelMetadata>
    public static class ICoWorkerSelectionViewModelMetadata
    {
        #region Constants

        public const string PopulateAdmins = "PopulateAdmins";

        /// <summary>
        /// SelectedAdministrators and SelectedAdministratorB are distinct keys, one plural and one
        /// singular with a B suffix, and each has its own Path property.
        /// </summary>
        public const string SelectedAdministrators = "SelectedAdministrators";

        public const string SelectedAdministratorB = "SelectedAdministratorB";

        public const string LoggedInAdminOfficeIdB = "LoggedInAdminOfficeIdB";

        #endregion

        #region public static properties
        public static System.Windows.PropertyPath SelectedAdministratorsPath
        {
            get
            {
                return new System.Windows.PropertyPath(SelectedAdministrators);
            }
        }

        public static System.Windows.PropertyPath SelectedAdministratorBPath
        {
            get
            {
                return new System.Windows.PropertyPath(SelectedAdministratorB);
            }
        }

        /// <summary>
        /// Each read builds a new single-step PropertyPath from LoggedInAdminOfficeIdB.
        /// </summary>
        public static System.Windows.PropertyPath LoggedInAdminOfficeIdBPath
        {
            get
            {
                return new System.Windows.PropertyPath(LoggedInAdminOfficeIdB);
            }
        }
        #endregion
    }
    #endregion
}
