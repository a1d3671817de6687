/*
 * A client's fiscal year, from StartDate to EndDate, with the OperationAssignments whose
 * FiscalYearFk points at it. The collection starts as an empty list, so assignments can be added
 * before it is loaded.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class FiscalYear
    {
        public int Id { get; set; }

        public string ShortPeriodName { get; set; }

        /// <summary>The client whose fiscal year it is.</summary>
        public int? ClientFk { get; set; }

        public System.DateTime StartDate { get; set; }

        public System.DateTime EndDate { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("FiscalYearFk")]
        public virtual System.Collections.Generic.ICollection<OperationAssignment> OperationAssignments { get; set; } = new System.Collections.Generic.List<OperationAssignment>();
    }
}
