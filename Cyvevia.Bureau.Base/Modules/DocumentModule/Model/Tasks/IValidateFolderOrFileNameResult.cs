namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks
{
    /// <summary>Why a folder name was refused, and whether a folder with the name exists already.</summary>
    public interface IValidateFolderOrFileNameResult
    {
        string ErrorMessage { get; set; }

        bool FolderAlreadyExists { get; set; }
    }
}
