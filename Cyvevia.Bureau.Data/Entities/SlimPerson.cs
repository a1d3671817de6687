namespace Cyvevia.Bureau.Data.Entities
{
    /// <summary>
    /// The few fields that identify a client in an import file.
    /// </summary>
    public class SlimPerson
    {
        public string ClientNumber { get; set; }

        public string SSN { get; set; }

        public bool IsTimeTracked { get; set; }
    }
}
