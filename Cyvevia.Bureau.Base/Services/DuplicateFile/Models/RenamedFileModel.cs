namespace Cyvevia.Bureau.Base.Services.DuplicateFile.Models
{
    /// <summary>A file stored under another name than asked (names without the extension).</summary>
    public class RenamedFileModel
    {
        public string Extension { get; set; }

        public string OldName { get; set; }

        public string NewName { get; set; }
    }
}
