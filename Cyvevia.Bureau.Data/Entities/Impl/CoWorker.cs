using System.ComponentModel.DataAnnotations.Schema;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// An administrator working on an operation or check point besides its responsible
    /// (table dbo.CoWorker).
    /// </summary>
    [Table("CoWorker")]
    public class CoWorker
    {
        public int Id { get; set; }

        public int OperationBaseFk { get; set; }

        [ForeignKey("OperationBaseFk")]
        public virtual OperationBase OperationBase { get; set; }

        public int AdministratorFk { get; set; }

        [ForeignKey("AdministratorFk")]
        public virtual Person Administrator { get; set; }
    }
}
