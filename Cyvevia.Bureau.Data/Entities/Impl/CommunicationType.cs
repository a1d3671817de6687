namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>A kind of communication (e-mail, letter, phone call...).</summary>
    public class CommunicationType
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
