using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.DocumentManagerModule.Source.Model.Tasks
{
    /// <summary>Moves a document folder (with its files and sub-folders) into another folder.</summary>
    public interface IMoveDocumentNodeTask
    {
        /// <summary>
        /// Moves node (on disk at sourceFullPath) into targetNode (on disk at targetFolderFullPath);
        /// a folder of the same name there is merged with it.
        /// </summary>
        void MoveFolder(DocumentNode node, DocumentNode targetNode, string sourceFullPath, string targetFolderFullPath);
    }
}
