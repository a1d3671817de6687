/*
 * Lists, as constants, the member names of a folder item view model in a template tree, and
 * provides PropertyPath objects for fifteen of them. Every constant's value matches its identifier
 * exactly, including suffixes such as B, which are kept as written. The paths are what WPF
 * bindings accept, while the plain strings serve wherever a name is needed as text.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.ViewModel.Impl.Metadata
{
    using System.Windows;

    public static class TemplateFolderItemVMMetadata
    {
        public const string configurator = "configurator";
        public const string BelongsToTreeViewB = "BelongsToTreeViewB";
        public const string ParentB = "ParentB";
        public const string FireIsSelectedEvent = "FireIsSelectedEvent";
        public const string ExpandParent = "ExpandParent";
        public const string Items = "Items";
        public const string IsExpandedB = "IsExpandedB";
        public const string AddFolderCommand = "AddFolderCommand";
        public const string DeleteFolderCommand = "DeleteFolderCommand";
        public const string RenameFolderCommand = "RenameFolderCommand";
        /// <summary>
        /// childItems and ChildItems, nodeName and NodeName, isSystemDefined and IsSystemDefined,
        /// and folderTemplateNodeObject and FolderTemplateNodeObject form pairs that differ only in
        /// the case of the first letter. Only the capitalised member of each pair has a
        /// PropertyPath.
        /// </summary>
        public const string childItems = "childItems";
        public const string ChildItems = "ChildItems";
        public const string IsValidFolderName = "IsValidFolderName";
        public const string documentNodesList = "documentNodesList";
        public const string SetDirAndParent = "SetDirAndParent";
        /// <summary>
        /// Inside this class the simple name Path resolves to this constant, so any code added here
        /// that needs a type called Path must qualify that type's name.
        /// </summary>
        public const string Path = "Path";
        public const string nodeName = "nodeName";
        public const string NodeName = "NodeName";
        public const string Icon = "Icon";
        public const string IsSelectedB = "IsSelectedB";
        public const string isSystemDefined = "isSystemDefined";
        public const string IsSystemDefined = "IsSystemDefined";
        public const string DeleteFolderCommandCanExecute = "DeleteFolderCommandCanExecute";
        public const string GetPathString = "GetPathString";
        public const string CommonCanExecute = "CommonCanExecute";
        public const string IsNotDuplicate = "IsNotDuplicate";
        public const string CompareTo = "CompareTo";
        public const string Set = "Set";
        public const string folderTemplateNodeObject = "folderTemplateNodeObject";
        public const string FolderTemplateNodeObject = "FolderTemplateNodeObject";
        public const string ExcludeFromPathString = "ExcludeFromPathString";
        public const string RefreshPath = "RefreshPath";

        /// <summary>
        /// Each getter below wraps the constant of the same base name in a new PropertyPath per
        /// read. Names without a getter, such as IsValidFolderName or RefreshPath, are available
        /// only as strings.
        /// </summary>
        public static PropertyPath BelongsToTreeViewBPath => new PropertyPath(BelongsToTreeViewB);
        public static PropertyPath ParentBPath => new PropertyPath(ParentB);
        public static PropertyPath ItemsPath => new PropertyPath(Items);
        public static PropertyPath IsExpandedBPath => new PropertyPath(IsExpandedB);
        public static PropertyPath AddFolderCommandPath => new PropertyPath(AddFolderCommand);
        public static PropertyPath DeleteFolderCommandPath => new PropertyPath(DeleteFolderCommand);
        public static PropertyPath RenameFolderCommandPath => new PropertyPath(RenameFolderCommand);
        public static PropertyPath ChildItemsPath => new PropertyPath(ChildItems);
        /// <summary>
        /// PathPath wraps the constant named Path, whose value is the text "Path". A binding built
        /// from it therefore targets a member called Path.
        /// </summary>
        public static PropertyPath PathPath => new PropertyPath(Path);
        public static PropertyPath NodeNamePath => new PropertyPath(NodeName);
        public static PropertyPath IconPath => new PropertyPath(Icon);
        public static PropertyPath IsSelectedBPath => new PropertyPath(IsSelectedB);
        public static PropertyPath IsSystemDefinedPath => new PropertyPath(IsSystemDefined);
        public static PropertyPath FolderTemplateNodeObjectPath => new PropertyPath(FolderTemplateNodeObject);
        /// <summary>
        /// ExcludeFromPathString is the last name given a path. The names declared after it,
        /// including RefreshPath, have none.
        /// </summary>
        public static PropertyPath ExcludeFromPathStringPath => new PropertyPath(ExcludeFromPathString);
    }
}
