/*
 * Holds string constants for the rename-folder service, each holding its own identifier as its
 * value. RenameRegularFolder and RenameYearFolder match the two methods of
 * IRenameFolderFromTemplateOnClientService. The remaining names, such as GetFullPath,
 * ChangeFolderTemplate and ProcessFolderAlreadyExists, are not declared by that interface.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services.Impl.Metadata
{
    public static class RenameFolderFromTemplateOnClientServiceMetadata
    {
        public const string configurator = "configurator";
        public const string documentFolderFacade = "documentFolderFacade";
        public const string documentFolderDbFacade = "documentFolderDbFacade";
        public const string validateFolderNameTask = "validateFolderNameTask";
        public const string alreadyExistingFolder = "alreadyExistingFolder";
        /// <summary>
        /// The value of this constant differs from the value of documentFolderDbFacade above, so
        /// using one in place of the other passes a different string.
        /// </summary>
        public const string docFolderDbFacade = "docFolderDbFacade";
        public const string moveDocumentNodeTask = "moveDocumentNodeTask";
        public const string RenameRegularFolder = "RenameRegularFolder";
        public const string GetFullPath = "GetFullPath";
        public const string ChangeFolderTemplate = "ChangeFolderTemplate";
        /// <summary>
        /// This constant has the same value as RenameYearFolder in
        /// IRenameFolderFromTemplateOnClientServiceMetadata, so the two can be compared directly.
        /// </summary>
        public const string RenameYearFolder = "RenameYearFolder";
        public const string ProcessFolderAlreadyExists = "ProcessFolderAlreadyExists";
        public const string GetChildNode = "GetChildNode";
        public const string GenerateClientString = "GenerateClientString";
        public const string ConnectNodePathToFolderTemplateStructure = "ConnectNodePathToFolderTemplateStructure";
    }
}
