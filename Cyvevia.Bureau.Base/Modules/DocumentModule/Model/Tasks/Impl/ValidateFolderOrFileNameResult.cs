namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl
{
    public class ValidateFolderOrFileNameResult : IValidateFolderOrFileNameResult
    {
        public string ErrorMessage { get; set; }

        public bool FolderAlreadyExists { get; set; }
    }
}
