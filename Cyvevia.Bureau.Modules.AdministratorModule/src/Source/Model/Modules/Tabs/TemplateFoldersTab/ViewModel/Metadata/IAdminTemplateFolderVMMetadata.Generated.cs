/*
 * Declares name constants and PropertyPath getters for the I-prefixed template folder types: the
 * tab, the folder view model, the delete, new and rename folder dialogs, the folder item and the
 * folder tree. Several names repeat those in the Impl.Metadata classes, such as SaveClicked or
 * NumberOfConnectedClients, with identical values, but each is a separate declaration, so a change
 * in one place does not carry over. Every PropertyPath getter builds a new instance from its
 * constant on each read; nothing is cached or shared between classes.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.ViewModel.Metadata
{
    /// <summary>
    /// Holds only the authorization flag name, equal in value to the constant of the same name in
    /// AdminTemplateFolderTabVMMetadata.
    /// </summary>
    public static class IAdminTemplateFolderTabVMMetadata
    {
        #region Public Properties
        
		public const string IsAuthorizedToAdministrateTemplateCompaniesB = "IsAuthorizedToAdministrateTemplateCompaniesB";

	public static System.Windows.PropertyPath IsAuthorizedToAdministrateTemplateCompaniesBPath { get { return new System.Windows.PropertyPath(IsAuthorizedToAdministrateTemplateCompaniesB); } }

        #endregion
    }
    
    /// <summary>
    /// Administrator has a PropertyPath; Refresh stays a plain string.
    /// </summary>
    public static class IAdminTemplateFolderVMMetadata
    {
        #region Public Properties
        
        public const string Administrator = "Administrator";
		public const string Refresh = "Refresh";
        
	public static System.Windows.PropertyPath AdministratorPath { get { return new System.Windows.PropertyPath(Administrator); } }

        #endregion
    }
    
    /// <summary>
    /// Four names, all with a PropertyPath getter; they are a subset of
    /// DeleteTemplateFolderDialogVMMetadata's names with identical string values.
    /// </summary>
    public static class IDeleteTemplateFolderDialogVMMetadata
    {
        #region Public Properties
        
        public const string SaveClicked = "SaveClicked";
		public const string NodeNameToDeleteB = "NodeNameToDeleteB";
		public const string NumberOfConnectedClients = "NumberOfConnectedClients";
		public const string HasConnectedClientsVisibilityB = "HasConnectedClientsVisibilityB";
        
	public static System.Windows.PropertyPath SaveClickedPath { get { return new System.Windows.PropertyPath(SaveClicked); } }
	public static System.Windows.PropertyPath NodeNameToDeleteBPath { get { return new System.Windows.PropertyPath(NodeNameToDeleteB); } }
	public static System.Windows.PropertyPath NumberOfConnectedClientsPath { get { return new System.Windows.PropertyPath(NumberOfConnectedClients); } }
	public static System.Windows.PropertyPath HasConnectedClientsVisibilityBPath { get { return new System.Windows.PropertyPath(HasConnectedClientsVisibilityB); } }

        #endregion
    }
    
    /// <summary>
    /// Five names, each with a PropertyPath; all five are also present with the same values in
    /// NewTemplateFolderDialogVMMetadata.
    /// </summary>
    public static class INewTemplateFolderDialogVMMetadata
    {
        #region Public Properties
        
        public const string SaveClicked = "SaveClicked";
		public const string PathToCreateFolderInB = "PathToCreateFolderInB";
		public const string NewFolderNameB = "NewFolderNameB";
		public const string DisplayFolderPathB = "DisplayFolderPathB";
		public const string NumberOfConnectedClients = "NumberOfConnectedClients";
        
	public static System.Windows.PropertyPath SaveClickedPath { get { return new System.Windows.PropertyPath(SaveClicked); } }
	public static System.Windows.PropertyPath PathToCreateFolderInBPath { get { return new System.Windows.PropertyPath(PathToCreateFolderInB); } }
	public static System.Windows.PropertyPath NewFolderNameBPath { get { return new System.Windows.PropertyPath(NewFolderNameB); } }
	public static System.Windows.PropertyPath DisplayFolderPathBPath { get { return new System.Windows.PropertyPath(DisplayFolderPathB); } }
	public static System.Windows.PropertyPath NumberOfConnectedClientsPath { get { return new System.Windows.PropertyPath(NumberOfConnectedClients); } }

        #endregion
    }
    
    /// <summary>
    /// Names for the rename folder dialog: OkClicked rather than SaveClicked, old and new name
    /// members, a message, the folder node object and the client count. All six have PropertyPath
    /// getters.
    /// </summary>
    public static class IRenameFolderTemplateDialogVMMetadata
    {
        #region Public Properties
        
        public const string OkClicked = "OkClicked";
		public const string OldNameB = "OldNameB";
		public const string NewNameB = "NewNameB";
		public const string MessageB = "MessageB";
		public const string FolderTemplateNodeObjectB = "FolderTemplateNodeObjectB";
		public const string NumberOfConnectedClients = "NumberOfConnectedClients";
        
	public static System.Windows.PropertyPath OkClickedPath { get { return new System.Windows.PropertyPath(OkClicked); } }
	public static System.Windows.PropertyPath OldNameBPath { get { return new System.Windows.PropertyPath(OldNameB); } }
	public static System.Windows.PropertyPath NewNameBPath { get { return new System.Windows.PropertyPath(NewNameB); } }
	public static System.Windows.PropertyPath MessageBPath { get { return new System.Windows.PropertyPath(MessageB); } }
	public static System.Windows.PropertyPath FolderTemplateNodeObjectBPath { get { return new System.Windows.PropertyPath(FolderTemplateNodeObjectB); } }
	public static System.Windows.PropertyPath NumberOfConnectedClientsPath { get { return new System.Windows.PropertyPath(NumberOfConnectedClients); } }

        #endregion
    }
    
    /// <summary>
    /// Names for a template folder tree item. Of its sixteen constants, Set, GetPathString,
    /// SetDirAndParent and RefreshPath have no PropertyPath, while the other twelve do.
    /// </summary>
    public static class ITemplateFolderItemVMMetadata
    {
        #region Public Properties
        
        public const string Set = "Set";
		public const string ChildItems = "ChildItems";
		public const string NodeName = "NodeName";
		public const string IsSelectedB = "IsSelectedB";
		public const string IsExpandedB = "IsExpandedB";
		public const string ParentB = "ParentB";
		public const string BelongsToTreeViewB = "BelongsToTreeViewB";
		public const string IsSystemDefined = "IsSystemDefined";
		public const string GetPathString = "GetPathString";
		public const string AddFolderCommand = "AddFolderCommand";
		public const string DeleteFolderCommand = "DeleteFolderCommand";
		public const string RenameFolderCommand = "RenameFolderCommand";
		/// <summary>
		/// FolderTemplateNodeObject here has no B suffix, unlike FolderTemplateNodeObjectB in the
		/// rename dialog class, so the two strings differ and cannot replace each other.
		/// </summary>
		public const string FolderTemplateNodeObject = "FolderTemplateNodeObject";
		public const string SetDirAndParent = "SetDirAndParent";
		public const string ExcludeFromPathString = "ExcludeFromPathString";
		public const string RefreshPath = "RefreshPath";
        
	public static System.Windows.PropertyPath ChildItemsPath { get { return new System.Windows.PropertyPath(ChildItems); } }
	public static System.Windows.PropertyPath NodeNamePath { get { return new System.Windows.PropertyPath(NodeName); } }
	public static System.Windows.PropertyPath IsSelectedBPath { get { return new System.Windows.PropertyPath(IsSelectedB); } }
	public static System.Windows.PropertyPath IsExpandedBPath { get { return new System.Windows.PropertyPath(IsExpandedB); } }
	public static System.Windows.PropertyPath ParentBPath { get { return new System.Windows.PropertyPath(ParentB); } }
	public static System.Windows.PropertyPath BelongsToTreeViewBPath { get { return new System.Windows.PropertyPath(BelongsToTreeViewB); } }
	public static System.Windows.PropertyPath IsSystemDefinedPath { get { return new System.Windows.PropertyPath(IsSystemDefined); } }
	public static System.Windows.PropertyPath AddFolderCommandPath { get { return new System.Windows.PropertyPath(AddFolderCommand); } }
	public static System.Windows.PropertyPath DeleteFolderCommandPath { get { return new System.Windows.PropertyPath(DeleteFolderCommand); } }
	public static System.Windows.PropertyPath RenameFolderCommandPath { get { return new System.Windows.PropertyPath(RenameFolderCommand); } }
	public static System.Windows.PropertyPath FolderTemplateNodeObjectPath { get { return new System.Windows.PropertyPath(FolderTemplateNodeObject); } }
	/// <summary>
	/// ExcludeFromPathStringPath wraps ExcludeFromPathString; the trailing Path comes from the
	/// getter naming pattern and is not part of the member name.
	/// </summary>
	public static System.Windows.PropertyPath ExcludeFromPathStringPath { get { return new System.Windows.PropertyPath(ExcludeFromPathString); } }

        #endregion
    }
    
    /// <summary>
    /// Names for the folder tree: Refresh and ClearTree stay strings only, and the other five have
    /// PropertyPath getters.
    /// </summary>
    public static class ITemplateFolderTreeVMMetadata
    {
        #region Public Properties
        
        public const string Facade = "Facade";
		public const string TemplateFolder = "TemplateFolder";
		public const string DisplayAsYearFolders = "DisplayAsYearFolders";
		public const string IsTreeEnabled = "IsTreeEnabled";
		/// <summary>
		/// ErrorListB has the same value as AdminTemplateFolderVMMetadata.ErrorListB, but the two
		/// constants are declared separately.
		/// </summary>
		public const string ErrorListB = "ErrorListB";
		public const string Refresh = "Refresh";
		public const string ClearTree = "ClearTree";
        
	public static System.Windows.PropertyPath FacadePath { get { return new System.Windows.PropertyPath(Facade); } }
	public static System.Windows.PropertyPath TemplateFolderPath { get { return new System.Windows.PropertyPath(TemplateFolder); } }
	public static System.Windows.PropertyPath DisplayAsYearFoldersPath { get { return new System.Windows.PropertyPath(DisplayAsYearFolders); } }
	public static System.Windows.PropertyPath IsTreeEnabledPath { get { return new System.Windows.PropertyPath(IsTreeEnabled); } }
	public static System.Windows.PropertyPath ErrorListBPath { get { return new System.Windows.PropertyPath(ErrorListB); } }

        #endregion
    }
}
