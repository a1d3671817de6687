/*
 * Lists member names of AdminSelectionViewModel as string constants, each spelled exactly as its
 * identifier. Static getters wrap many of these names in a new System.Windows PropertyPath on
 * every read, and the class holds no state.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Impl.Metadata
{
    /// <summary>
    /// Metadata for AdminSelectionViewModel
    /// </summary>
    public static class AdminSelectionViewModelMetadata
    {
        #region Properties

        public const string configurator = "configurator";
        /// <summary>
        /// These Path getters come before the constants they read. C# resolves constants regardless
        /// of declaration order, so the getters compile and yield the same text either way.
        /// </summary>
        public static PropertyPath OkCommandPath { get { return new PropertyPath(OkCommand); } }
        public static PropertyPath CancelCommandPath { get { return new PropertyPath(CancelCommand); } }
        public static PropertyPath ActiveAdministratorsPath { get { return new PropertyPath(ActiveAdministrators); } }
        public static PropertyPath LoggedInAdminIdBPath { get { return new PropertyPath(LoggedInAdminIdB); } }
        public static PropertyPath LoggedInAdminOfficeIdBPath { get { return new PropertyPath(LoggedInAdminOfficeIdB); } }
        public static PropertyPath SelectedAdminBPath { get { return new PropertyPath(SelectedAdminB); } }
        public static PropertyPath NeedsInheritanceBPath { get { return new PropertyPath(NeedsInheritanceB); } }
        public const string OkCommand = "OkCommand";
        public const string CancelCommand = "CancelCommand";
        public const string ActiveAdministrators = "ActiveAdministrators";
        public const string LoggedInAdminIdB = "LoggedInAdminIdB";
        public const string LoggedInAdminOfficeIdB = "LoggedInAdminOfficeIdB";
        public const string SelectedAdminB = "SelectedAdminB";
        public const string NeedsInheritanceB = "NeedsInheritanceB";
        public static PropertyPath ClientPath { get { return new PropertyPath(Client); } }
        public static PropertyPath SelectedAdministratorFkPath { get { return new PropertyPath(SelectedAdministratorFk); } }
        /// <summary>
        /// client and Client differ only in case, giving two distinct strings for two differently
        /// cased members.
        /// </summary>
        public const string client = "client";
        public const string Client = "Client";        
        public const string SelectedAdministratorFk = "SelectedAdministratorFk";
        /// <summary>
        /// PopulateAdmins is a method name with no Path getter, unlike the property names around
        /// it.
        /// </summary>
        public const string PopulateAdmins = "PopulateAdmins";
        #endregion

        #region Properties

        /// <summary>
        /// This region repeats the Properties label. CanBeClosed, PerformOnClose and
        /// ReturnedOnClose each get both a string and a Path getter.
        /// </summary>
        public const string CanBeClosed = "CanBeClosed";
        public static PropertyPath CanBeClosedPath { get { return new PropertyPath(CanBeClosed); } }
        public static PropertyPath PerformOnClosePath { get { return new PropertyPath(PerformOnClose); } }
        public static PropertyPath ReturnedOnClosePath { get { return new PropertyPath(ReturnedOnClose); } }
        public const string PerformOnClose = "PerformOnClose";
        public const string ReturnedOnClose = "ReturnedOnClose";

        #endregion

        #region Events

        /// <summary>
        /// An event name, kept as a string only.
        /// </summary>
        public const string OnCloseRequest = "OnCloseRequest";

        #endregion
    }
}
