namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>A document attached to a communication.</summary>
    public class Documents_Communication
    {
        public int Id { get; set; }

        public int CommunicationFk { get; set; }

        public int DocumentFk { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("DocumentFk")]
        public virtual Document Document { get; set; }

        /// <summary>Set on the stored original e-mail file.</summary>
        public bool? IsOriginalEmailFile { get; set; }
    }
}
