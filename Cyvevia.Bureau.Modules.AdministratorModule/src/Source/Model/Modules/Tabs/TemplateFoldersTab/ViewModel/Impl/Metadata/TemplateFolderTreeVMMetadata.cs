/*
 * Collects the member names of a template folder tree view model as string constants. It adds
 * PropertyPath wrappers for eleven of them and nests a smaller class of names for a folder
 * comparer. Each value is the literal text of its identifier, so a name can be referenced through
 * this class instead of being retyped. Because the constants are compile-time values, assemblies
 * that use them keep the old text until they are rebuilt after a change.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.ViewModel.Impl.Metadata
{
    using System.Windows;

    public static class TemplateFolderTreeVMMetadata
    {
        /// <summary>
        /// dirs and Dirs differ only in the case of the first letter, as do templateFolder,
        /// displayAsYearFolders, isTreeEnabled, facade and selectedTreeViewItem with their
        /// capitalised twins. In every such pair, only the capitalised name has a PropertyPath.
        /// </summary>
        public const string dirs = "dirs";
        public const string rootFolder = "rootFolder";
        public const string configurator = "configurator";
        public const string fiscalYearDataFacade = "fiscalYearDataFacade";
        /// <summary>
        /// These two names keep the underscore-joined handler form. The constants reproduce them
        /// character for character, underscore included.
        /// </summary>
        public const string worker_RunWorkerCompleted = "worker_RunWorkerCompleted";
        public const string backgroundWorker_ProgressChanged = "backgroundWorker_ProgressChanged";
        public const string CreatePathStringsCommand = "CreatePathStringsCommand";
        public const string ErrorListB = "ErrorListB";
        public const string tfItems = "tfItems";
        public const string Dirs = "Dirs";
        public const string DragOver = "DragOver";
        public const string CanDropToChildNode = "CanDropToChildNode";
        public const string Candrop = "Candrop";
        public const string Drop = "Drop";
        public const string templateFolder = "templateFolder";
        public const string TemplateFolder = "TemplateFolder";
        public const string displayAsYearFolders = "displayAsYearFolders";
        public const string DisplayAsYearFolders = "DisplayAsYearFolders";
        public const string isTreeEnabled = "isTreeEnabled";
        public const string IsTreeEnabled = "IsTreeEnabled";
        public const string Refresh = "Refresh";
        public const string AddSystemSubNodes = "AddSystemSubNodes";
        public const string CreateSystemSubNode = "CreateSystemSubNode";
        public const string GetListOfExpandedItems = "GetListOfExpandedItems";
        public const string BuildTree = "BuildTree";
        public const string GetFolders = "GetFolders";
        public const string documentNodesList = "documentNodesList";
        public const string RecursePathForDocument = "RecursePathForDocument";
        /// <summary>
        /// The Execute and CanExecute names from here onward each have a separate constant. The
        /// commands they relate to, AddFolderCommand, DeleteFolderCommand and RenameFolderCommand,
        /// appear further down, and only those three commands get paths.
        /// </summary>
        public const string AddFolderCommandExecute = "AddFolderCommandExecute";
        public const string backgroundWorker = "backgroundWorker";
        public const string AddAsync = "AddAsync";
        public const string DisplayErrorLog = "DisplayErrorLog";
        public const string FireFinishedProcessingEvent = "FireFinishedProcessingEvent";
        public const string RenameFolderCommandExecute = "RenameFolderCommandExecute";
        public const string AlreadyExistsInDatabase = "AlreadyExistsInDatabase";
        public const string RenameAsync = "RenameAsync";
        public const string RefreshRelativePath = "RefreshRelativePath";
        public const string RenameFolderCommandCanExecute = "RenameFolderCommandCanExecute";
        public const string AddFolder = "AddFolder";
        public const string DeleteFolderCommandExecute = "DeleteFolderCommandExecute";
        public const string DeleteAsync = "DeleteAsync";
        public const string DeleteNode = "DeleteNode";
        public const string NumberOfClientsHasThisTemplate = "NumberOfClientsHasThisTemplate";
        public const string DeleteFolderCommandCanExecute = "DeleteFolderCommandCanExecute";
        public const string DeleteChilds = "DeleteChilds";
        public const string CommonCanExecute = "CommonCanExecute";
        public const string GenerateClientString = "GenerateClientString";
        public const string AddFolderCommand = "AddFolderCommand";
        public const string DeleteFolderCommand = "DeleteFolderCommand";
        public const string RenameFolderCommand = "RenameFolderCommand";
        public const string selectedTreeViewItem = "selectedTreeViewItem";
        /// <summary>
        /// CurrentFolderTemplateNode sits among names that have paths but has no PropertyPath of
        /// its own.
        /// </summary>
        public const string CurrentFolderTemplateNode = "CurrentFolderTemplateNode";
        public const string facade = "facade";
        public const string SelectedNode_Event = "SelectedNode_Event";
        public const string SetRootFolderName = "SetRootFolderName";
        public const string Facade = "Facade";
        public const string SelectedTreeViewItem = "SelectedTreeViewItem";
        public const string ClearTree = "ClearTree";

        /// <summary>
        /// Every getter creates a new PropertyPath from its constant on each access. Names absent
        /// from this list, such as BuildTree or ClearTree, exist only as strings.
        /// </summary>
        public static PropertyPath CreatePathStringsCommandPath => new PropertyPath(CreatePathStringsCommand);
        public static PropertyPath ErrorListBPath => new PropertyPath(ErrorListB);
        public static PropertyPath DirsPath => new PropertyPath(Dirs);
        public static PropertyPath TemplateFolderPath => new PropertyPath(TemplateFolder);
        public static PropertyPath DisplayAsYearFoldersPath => new PropertyPath(DisplayAsYearFolders);
        public static PropertyPath IsTreeEnabledPath => new PropertyPath(IsTreeEnabled);
        public static PropertyPath AddFolderCommandPath => new PropertyPath(AddFolderCommand);
        public static PropertyPath DeleteFolderCommandPath => new PropertyPath(DeleteFolderCommand);
        public static PropertyPath RenameFolderCommandPath => new PropertyPath(RenameFolderCommand);
        public static PropertyPath FacadePath => new PropertyPath(Facade);
        public static PropertyPath SelectedTreeViewItemPath => new PropertyPath(SelectedTreeViewItem);

        /// <summary>
        /// This nested static class is reached as
        /// TemplateFolderTreeVMMetadata.FolderCompareMetadata. It holds name strings only and has
        /// no PropertyPath members.
        /// </summary>
        public static class FolderCompareMetadata
        {
            /// <summary>
            /// The three upper-case names, like the rest, have values identical to their
            /// identifiers. They are member names, not comparison results.
            /// </summary>
            public const string X_LESS_THAN_Y = "X_LESS_THAN_Y";
            public const string X_EQUAL_TO_Y = "X_EQUAL_TO_Y";
            public const string X_GREATER_THAN_Y = "X_GREATER_THAN_Y";
            public const string Compare = "Compare";
        }
    }
}
