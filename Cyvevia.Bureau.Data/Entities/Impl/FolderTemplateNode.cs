namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// One folder of a folder structure; Path is relative to the client's root (or year) folder.
    /// </summary>
    public class FolderTemplateNode
    {
        public int Id { get; set; }

        public string NodeName { get; set; }

        public string Path { get; set; }

        public int FolderTemplateFk { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("FolderTemplateFk")]
        public virtual FolderTemplate FolderTemplate { get; set; }

        public int? ParentNodeFk { get; set; }

        /// <summary>Set on nodes of the year-folder tree, clear on the regular tree.</summary>
        public bool IsYearFolder { get; set; }
    }
}
