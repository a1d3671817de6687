/*
 * Gives the field, property and method names of AssignmentsViewModel as string constants equal to
 * their identifiers. The command and state properties also get a getter that returns a fresh
 * PropertyPath built from the matching constant. Nothing here holds state; every member is either
 * a compile-time value or an allocation made on read.
 */
using System.Windows;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Events;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Impl.Metadata
{
    /// <summary>
    /// Metadata for AssignmentsViewModel
    /// </summary>
    public static class AssignmentsViewModelMetadata
    {
        #region Private members

        /// <summary>
        /// These sit under the Private members label. OkCommand is listed here, yet it has a Path
        /// getter below alongside CancelCommand.
        /// </summary>
        public const string configurator = "configurator";
        public const string administrators = "administrators";
        public const string currentFiscalYear = "currentFiscalYear";
        public const string operationAssignmentTypes = "operationAssignmentTypes";
        public const string operationAssignments = "operationAssignments";
        public const string dataFacade = "dataFacade";
        public const string adminDataFacade = "adminDataFacade";
        public const string OkCommand = "OkCommand";

        #endregion

        #region Properties

        public const string CancelCommand = "CancelCommand";
        public const string CanBeClosed = "CanBeClosed";
        public const string PerformOnClose = "PerformOnClose";
        public const string ReturnedOnClose = "ReturnedOnClose";
        /// <summary>
        /// Each getter reads a constant declared in this class. Those for OkClicked through
        /// CurrentFiscalYear refer to constants declared just after them, which C# allows for
        /// constants.
        /// </summary>
        public static PropertyPath OkCommandPath { get { return new PropertyPath(OkCommand); } }
        public static PropertyPath CancelCommandPath { get { return new PropertyPath(CancelCommand); } }
        public static PropertyPath CanBeClosedPath { get { return new PropertyPath(CanBeClosed); } }
        public static PropertyPath PerformOnClosePath { get { return new PropertyPath(PerformOnClose); } }
        public static PropertyPath ReturnedOnClosePath { get { return new PropertyPath(ReturnedOnClose); } }
        /// <summary>
        /// OkClicked, DataFacade, OperationAssignmentItemsB, TopOperations and CurrentFiscalYear
        /// are reachable both as strings and as paths.
        /// </summary>
        public static PropertyPath OkClickedPath { get { return new PropertyPath(OkClicked); } }
        public static PropertyPath DataFacadePath { get { return new PropertyPath(DataFacade); } }
        public static PropertyPath OperationAssignmentItemsBPath { get { return new PropertyPath(OperationAssignmentItemsB); } }
        public static PropertyPath TopOperationsPath { get { return new PropertyPath(TopOperations); } }
        public static PropertyPath CurrentFiscalYearPath { get { return new PropertyPath(CurrentFiscalYear); } }
        public const string OkClicked = "OkClicked";
        public const string DataFacade = "DataFacade";
        public const string OperationAssignmentItemsB = "OperationAssignmentItemsB";
        public const string TopOperations = "TopOperations";
        public const string CurrentFiscalYear = "CurrentFiscalYear";

        #endregion

        #region Events

        #endregion

        #region Methods

        /// <summary>
        /// Method names only, with no Path getters. SetOperationAsssignments keeps its triple s in
        /// the value as well.
        /// </summary>
        public const string SaveAssignmentExecute = "SaveAssignmentExecute";
        public const string CreateOperAssigmentRowItems = "CreateOperAssigmentRowItems";
        public const string SetOperationAsssignments = "SetOperationAsssignments";
        public const string InitCollections = "InitCollections";
        public const string CloseWindow = "CloseWindow";
        public const string OKCommandCanExecute = "OKCommandCanExecute";
        public const string CancelCommandCanExecute = "CancelCommandCanExecute";
        public const string OKCommandExecute = "OKCommandExecute";
        public const string CancelCommandExecute = "CancelCommandExecute";

        #endregion
    }
}
