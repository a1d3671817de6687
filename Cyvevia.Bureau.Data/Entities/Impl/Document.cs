namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>A document file in a client's document folder.</summary>
    public class Document
    {
        public int Id { get; set; }

        public string FileName { get; set; }

        public int? DocumentNodeFk { get; set; }

        public int? ClientFk { get; set; }
    }
}
