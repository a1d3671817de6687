/*
 * Collects member-name constants for the template folders tab view model, the template folder view
 * model with its nested error item names, and the delete and new folder dialog view models. Each
 * constant's value is exactly its identifier, so code that refers to a member by string can use
 * the constant instead of a literal. The PropertyPath getters wrap a subset of those names for WPF
 * bindings, and each read creates a fresh PropertyPath. The classes share no state and need no
 * call order; several names repeat across classes with identical values but are separate
 * declarations.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.ViewModel.Impl.Metadata
{
    /// <summary>
    /// Tab-level names. adminTemplateFolderViewModel and AdminTemplateFolderViewModel differ only
    /// by case, and only the capitalized name gets a PropertyPath.
    /// </summary>
    public static class AdminTemplateFolderTabVMMetadata
    {
        #region Public Properties
        
        public const string configurator = "configurator";
		public const string adminTemplateFolderViewModel = "adminTemplateFolderViewModel";
		public const string AdminTemplateFolderViewModel = "AdminTemplateFolderViewModel";
		public const string IsAuthorizedToAdministrateTemplateCompaniesB = "IsAuthorizedToAdministrateTemplateCompaniesB";
		public const string Refresh = "Refresh";
        
	/// <summary>
	/// Only the two capitalized members here are wrapped as PropertyPath; configurator, the
	/// lowercase name and Refresh stay plain strings.
	/// </summary>
	public static System.Windows.PropertyPath AdminTemplateFolderViewModelPath { get { return new System.Windows.PropertyPath(AdminTemplateFolderViewModel); } }
	public static System.Windows.PropertyPath IsAuthorizedToAdministrateTemplateCompaniesBPath { get { return new System.Windows.PropertyPath(IsAuthorizedToAdministrateTemplateCompaniesB); } }

        #endregion
    }
    
    /// <summary>
    /// The largest set, naming the template folder view model's members: Command members with their
    /// Execute and CanExecute names, B-suffixed members, helper method names, and the regular and
    /// year tree view model members; it also nests the error item names.
    /// </summary>
    public static class AdminTemplateFolderVMMetadata
    {
        #region Public Properties
        
        /// <summary>
        /// Because each value equals its identifier, renaming a member without renaming its
        /// constant leaves a string that no longer matches that member.
        /// </summary>
        public const string Log = "Log";
		public const string configurator = "configurator";
		public const string facade = "facade";
		public const string isAddedNewTemplate = "isAddedNewTemplate";
		/// <summary>
		/// In this class, all eight B-suffixed names have a matching PropertyPath getter below.
		/// </summary>
		public const string NavigationIsAllowedB = "NavigationIsAllowedB";
		public const string IsEditorVisibleB = "IsEditorVisibleB";
		public const string ChangeIsDefaultCommand = "ChangeIsDefaultCommand";
		public const string NewTemplateFolderCommand = "NewTemplateFolderCommand";
		public const string SaveCommand = "SaveCommand";
		public const string CancelCommand = "CancelCommand";
		public const string DeleteOperation = "DeleteOperation";
		public const string AvailableTemplateFoldersB = "AvailableTemplateFoldersB";
		public const string ErrorListB = "ErrorListB";
		public const string SelectedTemplateFolderB = "SelectedTemplateFolderB";
		public const string IsCurrentlyRefreshingB = "IsCurrentlyRefreshingB";
		public const string ItemsProcessedB = "ItemsProcessedB";
		public const string TemplateOnClientCountB = "TemplateOnClientCountB";
		/// <summary>
		/// ChangeIsDefault and ChangeIsDefaultCommand are separate names; the PropertyPath set
		/// below wraps the Command form and leaves the plain name as a string.
		/// </summary>
		public const string ChangeIsDefault = "ChangeIsDefault";
		public const string selectedFolderName = "selectedFolderName";
		public const string AfterSetSelectedTemplateFolder = "AfterSetSelectedTemplateFolder";
		public const string NumberOfClientsHasThisTemplate = "NumberOfClientsHasThisTemplate";
		public const string SetClientCount = "SetClientCount";
		public const string TemplateFolderTreeViewModel_FinishedProcessing = "TemplateFolderTreeViewModel_FinishedProcessing";
		public const string TemplateFolderTreeViewModel_ProcessingItemOf = "TemplateFolderTreeViewModel_ProcessingItemOf";
		public const string SetAvailableTemplateFolders = "SetAvailableTemplateFolders";
		/// <summary>
		/// The Execute, CanExecute and helper names from here to AddNewFolderTemplate and
		/// GetUniqueName are string-only; no PropertyPath exists for them.
		/// </summary>
		public const string SaveExecute = "SaveExecute";
		public const string CancelExecute = "CancelExecute";
		public const string DeleteFolderTemplateExecute = "DeleteFolderTemplateExecute";
		public const string ClientsHasFolderStructure = "ClientsHasFolderStructure";
		public const string NewTemplateFolderExecute = "NewTemplateFolderExecute";
		public const string AddNewFolderTemplate = "AddNewFolderTemplate";
		public const string GetUniqueName = "GetUniqueName";
		/// <summary>
		/// isNameFocused and IsNameFocused, like administrator/Administrator and the two tree view
		/// model pairs below, differ only in case; only the capitalized member of each pair has a
		/// PropertyPath.
		/// </summary>
		public const string isNameFocused = "isNameFocused";
		public const string IsNameFocused = "IsNameFocused";
		public const string SaveCanExecute = "SaveCanExecute";
		public const string NewTemplateFolderCanExecute = "NewTemplateFolderCanExecute";
		public const string AreAllFieldsValid = "AreAllFieldsValid";
		public const string CancelCanExecute = "CancelCanExecute";
		public const string CanBeSafelyClosed = "CanBeSafelyClosed";
		public const string Close = "Close";
		public const string administrator = "administrator";
		public const string Administrator = "Administrator";
		public const string regularTemplateFolderTreeViewModel = "regularTemplateFolderTreeViewModel";
		public const string RegularTemplateFolderTreeViewModel = "RegularTemplateFolderTreeViewModel";
		public const string yearTemplateFolderTreeViewModel = "yearTemplateFolderTreeViewModel";
		public const string YearTemplateFolderTreeViewModel = "YearTemplateFolderTreeViewModel";
		/// <summary>
		/// Refresh also appears in AdminTemplateFolderTabVMMetadata with the same value; the two
		/// constants are independent, so changing one leaves the other untouched.
		/// </summary>
		public const string Refresh = "Refresh";
        
	/// <summary>
	/// The 18 paths cover all eight B-suffixed members, the four Command members, DeleteOperation,
	/// IsNameFocused, CanBeSafelyClosed, Administrator and the two capitalized tree view model
	/// members; names such as SaveExecute or GetUniqueName have no path, and every read allocates a
	/// new PropertyPath.
	/// </summary>
	public static System.Windows.PropertyPath NavigationIsAllowedBPath { get { return new System.Windows.PropertyPath(NavigationIsAllowedB); } }
	public static System.Windows.PropertyPath IsEditorVisibleBPath { get { return new System.Windows.PropertyPath(IsEditorVisibleB); } }
	public static System.Windows.PropertyPath ChangeIsDefaultCommandPath { get { return new System.Windows.PropertyPath(ChangeIsDefaultCommand); } }
	public static System.Windows.PropertyPath NewTemplateFolderCommandPath { get { return new System.Windows.PropertyPath(NewTemplateFolderCommand); } }
	public static System.Windows.PropertyPath SaveCommandPath { get { return new System.Windows.PropertyPath(SaveCommand); } }
	public static System.Windows.PropertyPath CancelCommandPath { get { return new System.Windows.PropertyPath(CancelCommand); } }
	public static System.Windows.PropertyPath DeleteOperationPath { get { return new System.Windows.PropertyPath(DeleteOperation); } }
	public static System.Windows.PropertyPath AvailableTemplateFoldersBPath { get { return new System.Windows.PropertyPath(AvailableTemplateFoldersB); } }
	public static System.Windows.PropertyPath ErrorListBPath { get { return new System.Windows.PropertyPath(ErrorListB); } }
	public static System.Windows.PropertyPath SelectedTemplateFolderBPath { get { return new System.Windows.PropertyPath(SelectedTemplateFolderB); } }
	public static System.Windows.PropertyPath IsCurrentlyRefreshingBPath { get { return new System.Windows.PropertyPath(IsCurrentlyRefreshingB); } }
	public static System.Windows.PropertyPath ItemsProcessedBPath { get { return new System.Windows.PropertyPath(ItemsProcessedB); } }
	public static System.Windows.PropertyPath TemplateOnClientCountBPath { get { return new System.Windows.PropertyPath(TemplateOnClientCountB); } }
	public static System.Windows.PropertyPath IsNameFocusedPath { get { return new System.Windows.PropertyPath(IsNameFocused); } }
	public static System.Windows.PropertyPath CanBeSafelyClosedPath { get { return new System.Windows.PropertyPath(CanBeSafelyClosed); } }
	public static System.Windows.PropertyPath AdministratorPath { get { return new System.Windows.PropertyPath(Administrator); } }
	public static System.Windows.PropertyPath RegularTemplateFolderTreeViewModelPath { get { return new System.Windows.PropertyPath(RegularTemplateFolderTreeViewModel); } }
	public static System.Windows.PropertyPath YearTemplateFolderTreeViewModelPath { get { return new System.Windows.PropertyPath(YearTemplateFolderTreeViewModel); } }

        #endregion
        
        /// <summary>
        /// Nested inside AdminTemplateFolderVMMetadata, so outside references need the outer class
        /// name; it lists the six member names of an error item, each with a matching PropertyPath.
        /// </summary>
        public static class TemplateFolderErrorItemMetadata
        {
            #region Public Properties
            
            public const string Name = "Name";
			public const string Id = "Id";
			public const string Client = "Client";
			public const string FromPath = "FromPath";
			public const string ToPath = "ToPath";
			public const string ActionPerformed = "ActionPerformed";
            
		public static System.Windows.PropertyPath NamePath { get { return new System.Windows.PropertyPath(Name); } }
		public static System.Windows.PropertyPath IdPath { get { return new System.Windows.PropertyPath(Id); } }
		public static System.Windows.PropertyPath ClientPath { get { return new System.Windows.PropertyPath(Client); } }
		/// <summary>
		/// FromPathPath and ToPathPath follow the name-plus-Path getter pattern; they wrap the
		/// FromPath and ToPath member names, so the doubled word is expected.
		/// </summary>
		public static System.Windows.PropertyPath FromPathPath { get { return new System.Windows.PropertyPath(FromPath); } }
		public static System.Windows.PropertyPath ToPathPath { get { return new System.Windows.PropertyPath(ToPath); } }
		public static System.Windows.PropertyPath ActionPerformedPath { get { return new System.Windows.PropertyPath(ActionPerformed); } }

            #endregion
        }
    }

    /// <summary>
    /// Names for the delete folder dialog view model. Its 12 PropertyPath getters leave
    /// configurator, numberOfConnectedClients and method names such as CloseWindow or
    /// SaveCommandExecute as strings only.
    /// </summary>
    public static class DeleteTemplateFolderDialogVMMetadata
    {
        #region Public Properties
        
        public const string configurator = "configurator";
		public const string Description = "Description";
		public const string NodeToDeleteString = "NodeToDeleteString";
		public const string SaveCommand = "SaveCommand";
		public const string CancelCommand = "CancelCommand";
		public const string CanBeClosed = "CanBeClosed";
		public const string PerformOnClose = "PerformOnClose";
		public const string ReturnedOnClose = "ReturnedOnClose";
		public const string SaveClicked = "SaveClicked";
		public const string NodeNameToDeleteB = "NodeNameToDeleteB";
		public const string ConnectedClientsMessageB = "ConnectedClientsMessageB";
		public const string HasConnectedClientsVisibilityB = "HasConnectedClientsVisibilityB";
		/// <summary>
		/// numberOfConnectedClients and NumberOfConnectedClients are different strings because of
		/// case; only the capitalized one has NumberOfConnectedClientsPath.
		/// </summary>
		public const string numberOfConnectedClients = "numberOfConnectedClients";
		public const string NumberOfConnectedClients = "NumberOfConnectedClients";
		public const string SetMessageInCommonControl = "SetMessageInCommonControl";
		public const string CloseWindow = "CloseWindow";
		public const string SaveCommandCanExecute = "SaveCommandCanExecute";
		public const string CancelCommandCanExecute = "CancelCommandCanExecute";
		public const string SaveCommandExecute = "SaveCommandExecute";
		public const string CancelCommandExecute = "CancelCommandExecute";
        
	/// <summary>
	/// Each getter passes its own constant to new PropertyPath, so DescriptionPath and the
	/// Description string name the same member.
	/// </summary>
	public static System.Windows.PropertyPath DescriptionPath { get { return new System.Windows.PropertyPath(Description); } }
	public static System.Windows.PropertyPath NodeToDeleteStringPath { get { return new System.Windows.PropertyPath(NodeToDeleteString); } }
	public static System.Windows.PropertyPath SaveCommandPath { get { return new System.Windows.PropertyPath(SaveCommand); } }
	public static System.Windows.PropertyPath CancelCommandPath { get { return new System.Windows.PropertyPath(CancelCommand); } }
	public static System.Windows.PropertyPath CanBeClosedPath { get { return new System.Windows.PropertyPath(CanBeClosed); } }
	public static System.Windows.PropertyPath PerformOnClosePath { get { return new System.Windows.PropertyPath(PerformOnClose); } }
	public static System.Windows.PropertyPath ReturnedOnClosePath { get { return new System.Windows.PropertyPath(ReturnedOnClose); } }
	public static System.Windows.PropertyPath SaveClickedPath { get { return new System.Windows.PropertyPath(SaveClicked); } }
	public static System.Windows.PropertyPath NodeNameToDeleteBPath { get { return new System.Windows.PropertyPath(NodeNameToDeleteB); } }
	public static System.Windows.PropertyPath ConnectedClientsMessageBPath { get { return new System.Windows.PropertyPath(ConnectedClientsMessageB); } }
	public static System.Windows.PropertyPath HasConnectedClientsVisibilityBPath { get { return new System.Windows.PropertyPath(HasConnectedClientsVisibilityB); } }
	public static System.Windows.PropertyPath NumberOfConnectedClientsPath { get { return new System.Windows.PropertyPath(NumberOfConnectedClients); } }

        #endregion
    }
    
    /// <summary>
    /// Names for the new folder dialog view model. Several overlap the delete dialog's names, such
    /// as SaveCommand, CanBeClosed and ReturnedOnClose, with equal values but as separate
    /// constants; this class adds folder path, folder name and error message members and a
    /// ChangeFolderName name.
    /// </summary>
    public static class NewTemplateFolderDialogVMMetadata
    {
        #region Public Properties
        
        public const string configurator = "configurator";
		public const string documentFolderFacade = "documentFolderFacade";
		public const string validateFolderNameTask = "validateFolderNameTask";
		public const string Description = "Description";
		public const string SaveCommand = "SaveCommand";
		public const string CancelCommand = "CancelCommand";
		public const string CanBeClosed = "CanBeClosed";
		public const string PerformOnClose = "PerformOnClose";
		public const string ReturnedOnClose = "ReturnedOnClose";
		public const string SaveClicked = "SaveClicked";
		public const string PathToCreateFolderInB = "PathToCreateFolderInB";
		public const string DisplayFolderPathB = "DisplayFolderPathB";
		public const string NewFolderNameB = "NewFolderNameB";
		public const string ConnectedClientsMessageB = "ConnectedClientsMessageB";
		public const string HasConnectedClientsVisibilityB = "HasConnectedClientsVisibilityB";
		public const string ErrorMessageB = "ErrorMessageB";
		public const string numberOfConnectedClients = "numberOfConnectedClients";
		public const string NumberOfConnectedClients = "NumberOfConnectedClients";
		public const string SetMessageInCommonControl = "SetMessageInCommonControl";
		public const string CloseWindow = "CloseWindow";
		public const string SaveCommandCanExecute = "SaveCommandCanExecute";
		public const string CancelCommandCanExecute = "CancelCommandCanExecute";
		public const string SaveCommandExecute = "SaveCommandExecute";
		public const string ChangeFolderName = "ChangeFolderName";
		public const string CancelCommandExecute = "CancelCommandExecute";
        
	/// <summary>
	/// Fourteen PropertyPath getters. The lowercase names configurator, documentFolderFacade,
	/// validateFolderNameTask and numberOfConnectedClients, and the method-style names like
	/// CloseWindow or ChangeFolderName, have none.
	/// </summary>
	public static System.Windows.PropertyPath DescriptionPath { get { return new System.Windows.PropertyPath(Description); } }
	public static System.Windows.PropertyPath SaveCommandPath { get { return new System.Windows.PropertyPath(SaveCommand); } }
	public static System.Windows.PropertyPath CancelCommandPath { get { return new System.Windows.PropertyPath(CancelCommand); } }
	public static System.Windows.PropertyPath CanBeClosedPath { get { return new System.Windows.PropertyPath(CanBeClosed); } }
	public static System.Windows.PropertyPath PerformOnClosePath { get { return new System.Windows.PropertyPath(PerformOnClose); } }
	public static System.Windows.PropertyPath ReturnedOnClosePath { get { return new System.Windows.PropertyPath(ReturnedOnClose); } }
	public static System.Windows.PropertyPath SaveClickedPath { get { return new System.Windows.PropertyPath(SaveClicked); } }
	public static System.Windows.PropertyPath PathToCreateFolderInBPath { get { return new System.Windows.PropertyPath(PathToCreateFolderInB); } }
	public static System.Windows.PropertyPath DisplayFolderPathBPath { get { return new System.Windows.PropertyPath(DisplayFolderPathB); } }
	public static System.Windows.PropertyPath NewFolderNameBPath { get { return new System.Windows.PropertyPath(NewFolderNameB); } }
	public static System.Windows.PropertyPath ConnectedClientsMessageBPath { get { return new System.Windows.PropertyPath(ConnectedClientsMessageB); } }
	public static System.Windows.PropertyPath HasConnectedClientsVisibilityBPath { get { return new System.Windows.PropertyPath(HasConnectedClientsVisibilityB); } }
	public static System.Windows.PropertyPath ErrorMessageBPath { get { return new System.Windows.PropertyPath(ErrorMessageB); } }
	public static System.Windows.PropertyPath NumberOfConnectedClientsPath { get { return new System.Windows.PropertyPath(NumberOfConnectedClients); } }

        #endregion
    }

}
