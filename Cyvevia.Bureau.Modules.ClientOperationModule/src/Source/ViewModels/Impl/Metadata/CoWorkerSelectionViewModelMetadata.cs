/*
 * Collects the names of a co-worker selection view model's members as string constants, and for
 * the bindable ones also a PropertyPath, so code can name them by constant instead of typing
 * literals. Each PropertyPath property builds a new path from its constant on every read. The
 * class holds no state and needs no call order.
 */
using System.Resources;
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Impl.Metadata
{
    public static class CoWorkerSelectionViewModelMetadata
    {
        /// <summary>
        /// const values are compiled into every caller, so changing one requires rebuilding the
        /// callers, and each string must equal the member name it stands for.
        /// </summary>
        public const string selectCoWorkers = "selectCoWorkers";
        public const string configurator = "configurator";
        public const string headerText = "headerText";
        public const string adminFacade = "adminFacade";

        public const string LoggedInAdminOfficeIdB = "LoggedInAdminOfficeIdB";
        public static PropertyPath LoggedInAdminOfficeIdBPath
        {
            get { return new PropertyPath(LoggedInAdminOfficeIdB); }
        }

        public const string SelectedAdministratorB = "SelectedAdministratorB";
        public static PropertyPath SelectedAdministratorBPath
        {
            get { return new PropertyPath(SelectedAdministratorB); }
        }
        
        /// <summary>
        /// This differs from SelectableAdministratorList only in the case of its first letter, so
        /// the two are distinct strings and cannot stand in for each other.
        /// </summary>
        public const string selectableAdministratorList = "selectableAdministratorList";

        public const string SelectedAdministrators = "SelectedAdministrators";
        public static PropertyPath SelectedAdministratorsPath
        {
            get { return new PropertyPath(SelectedAdministrators); }
        }

        public const string HeaderText = "HeaderText";
        public static PropertyPath HeaderTextPath
        {
            get { return new PropertyPath(HeaderText); }
        }

        public const string OkCommand = "OkCommand";
        public static PropertyPath OkCommandPath
        {
            get { return new PropertyPath(OkCommand); }
        }

        public const string CancelCommand = "CancelCommand";
        public static PropertyPath CancelCommandPath
        {
            get { return new PropertyPath(CancelCommand); }
        }

        public const string SelectableAdministratorList = "SelectableAdministratorList";
        public static PropertyPath SelectableAdministratorListPath
        {
            get { return new PropertyPath(SelectableAdministratorList); }
        }

        /// <summary>
        /// Names with no PropertyPath companion, such as this one, are exposed as plain strings
        /// only.
        /// </summary>
        public const string PopulateAdmins = "PopulateAdmins";

        public const string selectableAdministrator_DeleteCoWorkerEvent = "selectableAdministrator_DeleteCoWorkerEvent";
        public const string AddCoWorkerExecute = "AddCoWorkerExecute";
		
		/// <summary>
		/// The CanBeClosed, PerformOnClose, ReturnedOnClose and OnCloseRequest names recur with the
		/// same values in NjCommandSelectorViewModelMetadata.
		/// </summary>
		public const string CanBeClosed = "CanBeClosed";
        public static PropertyPath CanBeClosedPath
        {
            get { return new PropertyPath(CanBeClosed); }
        }

        public const string PerformOnClose = "PerformOnClose";
        public static PropertyPath PerformOnClosePath
        {
            get { return new PropertyPath(PerformOnClose); }
        }

        public const string ReturnedOnClose = "ReturnedOnClose";
        public static PropertyPath ReturnedOnClosePath
        {
            get { return new PropertyPath(ReturnedOnClose); }
        }

        public const string OnCloseRequest = "OnCloseRequest";
    }
}
