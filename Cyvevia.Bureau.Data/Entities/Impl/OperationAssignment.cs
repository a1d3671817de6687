using System.ComponentModel.DataAnnotations.Schema;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>The administrator responsible for one assignment type in one fiscal year.</summary>
    public class OperationAssignment
    {
        public int Id { get; set; }

        public int FiscalYearFk { get; set; }

        public int OperationAssignmentTypeFk { get; set; }

        [ForeignKey("OperationAssignmentTypeFk")]
        public virtual OperationAssignmentType OperationAssignmentType { get; set; }

        public int? AdministratorFk { get; set; }
    }
}
