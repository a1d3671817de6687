using System.ComponentModel.DataAnnotations.Schema;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// One check point of an operation (table dbo.OperationBase_CheckPoint, beside its
    /// dbo.OperationBase row).
    /// </summary>
    [Table("OperationBase_CheckPoint")]
    public class CheckPoint : OperationBase
    {
        public int OperationFk { get; set; }

        [ForeignKey("OperationFk")]
        public virtual Operation Operation { get; set; }

        public int CheckPointTypeFk { get; set; }

        [ForeignKey("CheckPointTypeFk")]
        public virtual CheckPointType CheckPointType { get; set; }

        /// <summary>Whether the check point applies to this operation (it can be turned off per operation).</summary>
        public bool IsActive { get; set; } = true;
    }
}
