/*
 * Defines the member-name keys of a client operations view model as string constants equal to
 * their identifiers. Each key has one PropertyPath property except RefreshFiscalYears, which has
 * only the string form. These getters turn the four Show…HeaderB keys, Client, the fiscal-year
 * keys, the assignment command key and the operations view model key into single-step binding
 * paths. Each getter builds a new PropertyPath on every read.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Metadata
{
    #region class <IClientOperationsViewModelMetadata>
    public static class IClientOperationsViewModelMetadata
    {
        #region Constants

        /// <summary>
        /// Consumers in other assemblies get a copy of each const value at compile time, so
        /// changing a string here means rebuilding them; the Path getters in this class always use
        /// the current value.
        /// </summary>
        public const string ShowStartDateHeaderB = "ShowStartDateHeaderB";

        public const string ShowEndDateHeaderB = "ShowEndDateHeaderB";

        public const string ShowCoWorkerHeaderB = "ShowCoWorkerHeaderB";

        public const string ShowEstimatedAndCompletedHoursHeaderB = "ShowEstimatedAndCompletedHoursHeaderB";

        public const string Client = "Client";

        public const string CurrentFiscalYear = "CurrentFiscalYear";

        public const string CanAddNewOperation = "CanAddNewOperation";

        public const string AssignmentCommand = "AssignmentCommand";

        public const string DataFacade = "DataFacade";

        public const string OperationsVm = "OperationsVm";

        public const string HasFiscalYears = "HasFiscalYears";

        /// <summary>
        /// RefreshFiscalYears is the only key in this class without a Path property.
        /// </summary>
        public const string RefreshFiscalYears = "RefreshFiscalYears";

        public const string FiscalYears = "FiscalYears";

        #endregion

        #region public static properties
        /// <summary>
        /// Returns a new PropertyPath whose single step names ShowStartDateHeaderB on the binding
        /// source.
        /// </summary>
        public static System.Windows.PropertyPath ShowStartDateHeaderBPath
        {
            get
            {
                return new System.Windows.PropertyPath(ShowStartDateHeaderB);
            }
        }

        public static System.Windows.PropertyPath ShowEndDateHeaderBPath
        {
            get
            {
                return new System.Windows.PropertyPath(ShowEndDateHeaderB);
            }
        }

        public static System.Windows.PropertyPath ShowCoWorkerHeaderBPath
        {
            get
            {
                return new System.Windows.PropertyPath(ShowCoWorkerHeaderB);
            }
        }

        public static System.Windows.PropertyPath ShowEstimatedAndCompletedHoursHeaderBPath
        {
            get
            {
                return new System.Windows.PropertyPath(ShowEstimatedAndCompletedHoursHeaderB);
            }
        }

        public static System.Windows.PropertyPath ClientPath
        {
            get
            {
                return new System.Windows.PropertyPath(Client);
            }
        }

        public static System.Windows.PropertyPath CurrentFiscalYearPath
        {
            get
            {
                return new System.Windows.PropertyPath(CurrentFiscalYear);
            }
        }

        public static System.Windows.PropertyPath CanAddNewOperationPath
        {
            get
            {
                return new System.Windows.PropertyPath(CanAddNewOperation);
            }
        }

        /// <summary>
        /// Wraps AssignmentCommand in a path so it can be bound from code.
        /// </summary>
        public static System.Windows.PropertyPath AssignmentCommandPath
        {
            get
            {
                return new System.Windows.PropertyPath(AssignmentCommand);
            }
        }

        public static System.Windows.PropertyPath DataFacadePath
        {
            get
            {
                return new System.Windows.PropertyPath(DataFacade);
            }
        }

        public static System.Windows.PropertyPath OperationsVmPath
        {
            get
            {
                return new System.Windows.PropertyPath(OperationsVm);
            }
        }

        /// <summary>
        /// HasFiscalYears and FiscalYears get separate paths, and nothing here links one to the
        /// other.
        /// </summary>
        public static System.Windows.PropertyPath HasFiscalYearsPath
        {
            get
            {
                return new System.Windows.PropertyPath(HasFiscalYears);
            }
        }

        public static System.Windows.PropertyPath FiscalYearsPath
        {
            get
            {
                return new System.Windows.PropertyPath(FiscalYears);
            }
        }

        #endregion
    }
    #endregion
}
