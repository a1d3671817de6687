using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.Documents
{
    /// <summary>The document folders of clients.</summary>
    public interface IDocumentFolderFacade
    {
        /// <summary>The client's root document folder; it is made (on disk too) when missing.</summary>
        DocumentNode GetClientRootNode(string clientId);

        /// <summary>
        /// The folder named name under parent (path parentPath); made (on disk too) when it does not
        /// exist, an existing one (any case) is returned as it is.
        /// </summary>
        DocumentNode CreateNewRegularFolder(string clientId, string parentPath, string name, DocumentNode parent, bool showErrors);

        /// <summary>
        /// The path of the client's folder of the fiscal year, with its node in yearFolderNode; the
        /// folder is made when missing. With blockIfFiscalYearFolderCannotBeCreated a failure throws,
        /// else yearFolderNode stays null; checkYearFolder also makes a missing folder on disk.
        /// </summary>
        string GetFiscalYearFolderPathWithCheck(string clientId, FiscalYear fiscalYear, out DocumentNode yearFolderNode, bool blockIfFiscalYearFolderCannotBeCreated, bool checkYearFolder);

        /// <summary>Whether the folder or a folder below it holds documents.</summary>
        bool CheckIfDocumentNodeHasDocuments(int documentNodeId);

        /// <summary>Whether the folder (path relative to the document root) holds files on disk that are no documents.</summary>
        bool CheckAndShowIfFolderContainsOrphanedFiles(string relativePath);

        /// <summary>Removes the folder and the folders below it, in the context given (saved at once); deleteOnDisk also deletes it on disk.</summary>
        void DeleteDocumentNode(IBureauDbContext context, int documentNodeId, bool deleteOnDisk);

        /// <summary>
        /// Renames the folder (on disk too) to newName at newPath and rewrites the paths below it;
        /// DirectoryExistsException when newPath exists on disk, FileIsInUseException when files
        /// of it are open.
        /// </summary>
        DocumentNode UpdateDocumentNodeName(string newName, DocumentNode node, string newPath, bool showErrors);

        /// <summary>
        /// Creates the operation type's sub folders in the client's folder of the fiscal year, where
        /// they are missing.
        /// </summary>
        void CreateFiscalYearSubFoldersForOperationTypeWithCheck(string clientId, FiscalYear fiscalYear, OperationType operationType);
    }
}
