namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A person of the bureau: a client, an administrator (staff member), or both.
    /// </summary>
    public partial class Person
    {
        public int Id { get; set; }

        public string GuidIdentifier { get; set; }

        public string Ssn { get; set; }

        public string ClientNumber { get; set; }

        public string ClientFullName { get; set; }

        public bool IsActiveClient { get; set; }

        public bool IsTimeTracked { get; set; }

        /// <summary>The administrator responsible for this client.</summary>
        public int? ClientResponsibleFk { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ClientResponsibleFk")]
        public virtual Person ClientResponsible { get; set; }

        public bool IsAdministrator { get; set; }

        public bool IsActiveAdministrator { get; set; }

        public string Signature { get; set; }

        public string Password { get; set; }

        public string AdministratorFullName { get; set; }
    }
}
