namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// An administrator's user name and password at an external provider (e-signing), stored
    /// encrypted.
    /// </summary>
    public class ExternalCredential
    {
        public int Id { get; set; }

        public int PersonFk { get; set; }

        public string Provider { get; set; }

        public string EncryptedUsername { get; set; }

        public string EncryptedPassword { get; set; }
    }
}
