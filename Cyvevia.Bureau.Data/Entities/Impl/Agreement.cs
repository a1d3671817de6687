using System;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>An agreement (e.g. a power of attorney) an administrator holds for a client.</summary>
    public class Agreement
    {
        public int Id { get; set; }

        public int? AdministratorFk { get; set; }

        public int ClientFk { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ClientFk")]
        public virtual Person Client { get; set; }

        public string AgreementType { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }
    }
}
