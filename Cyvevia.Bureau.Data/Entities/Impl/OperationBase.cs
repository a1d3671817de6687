namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// Base of the work items of a client (operations and their check points).
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.Table("OperationBase")]
    public class OperationBase
    {
        public int Id { get; set; }

        public string GuidIdentifier { get; set; }

        /// <summary>The administrator responsible for the item.</summary>
        public int? AdministratorFk { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("AdministratorFk")]
        public virtual Person Administrator { get; set; }

        public virtual System.Collections.Generic.ICollection<CoWorker> CoWorkers { get; set; } = new System.Collections.Generic.List<CoWorker>();
    }
}
