using System.ComponentModel.DataAnnotations.Schema;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A kind of check point within an operation type; each operation of the type holds one
    /// CheckPoint of it.
    /// </summary>
    public class CheckPointType
    {
        public int Id { get; set; }

        public string GuidIdentifier { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public int Order { get; set; }

        public bool IsActive { get; set; }

        public bool IsDeleted { get; set; }

        public bool IsSystemDefined { get; set; }

        public bool IsDeliverance { get; set; }

        public bool IsReko { get; set; }

        public bool IsToDo { get; set; }

        public bool CanUserChangeCommand { get; set; }

        public int? CommandFk { get; set; }

        [ForeignKey("CommandFk")]
        public virtual Command Command { get; set; }

        public int? CheckPointEventFk { get; set; }

        [ForeignKey("CheckPointEventFk")]
        public virtual CheckPointEvent CheckPointEvent { get; set; }

        public int OperationTypeFk { get; set; }

        [ForeignKey("OperationTypeFk")]
        public virtual OperationType OperationType { get; set; }

        /// <summary>A check-point type needs a name.</summary>
        public bool IsValid()
        {
            return !string.IsNullOrWhiteSpace(Name);
        }
    }
}
