namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks
{
    /// <summary>Checks folder names before folders are created or renamed.</summary>
    public interface IValidateFolderOrFileNameTask
    {
        /// <summary>True when the name can be a folder name; else result.ErrorMessage says why.</summary>
        bool ValidateFolderName(string folderName, ref IValidateFolderOrFileNameResult result);

        /// <summary>
        /// As above, and also false with result.FolderAlreadyExists set when the client's parent
        /// folder (parentNodeId) already has a folder of that name (any case).
        /// </summary>
        bool ValidateFolderName(string relativePath, string folderName, int? parentNodeId, int clientId, ref IValidateFolderOrFileNameResult result);
    }
}
