namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>A client template; new clients made from it get its folder structure.</summary>
    public class PersonTemplate
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public int? FolderTemplateFk { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("FolderTemplateFk")]
        public virtual FolderTemplate FolderTemplate { get; set; }
    }
}
