/*
 * A kind of operation with its display order, its active, deleted and system-defined flags, and
 * its behaviour flags. It has a required period type and, optionally, an assignment type and a
 * command, each as a key with a navigation property. CheckPointTypes holds the check-point types
 * of the kind.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A kind of client operation (set ClientOperationTypes), with the check-point types that each
    /// operation of the kind gets.
    /// </summary>
    public class OperationType
    {
        public OperationType()
        {
            // An empty list lets check-point types be added to a new type before it is saved.
            CheckPointTypes = new List<CheckPointType>();
        }

        public int Id { get; set; }

        public string GuidIdentifier { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public int Order { get; set; }

        public bool IsActive { get; set; }

        public bool IsDeleted { get; set; }

        public bool IsSystemDefined { get; set; }

        public bool IsSingular { get; set; }

        public bool IsCalenderPeriodic { get; set; }

        public bool IsTimeTracked { get; set; }

        public bool IsTimeviewNameWithDates { get; set; }

        public bool CanUserChangeCommand { get; set; }

        /// <summary>
        /// This key is non-nullable, so every type needs a period type; ids 1 to 3 match
        /// Enums.OperationPeriodType.
        /// </summary>
        public int OperationPeriodTypeFk { get; set; }

        [ForeignKey("OperationPeriodTypeFk")]
        public virtual OperationPeriodType OperationPeriodType { get; set; }

        public int? OperationAssignmentTypeFk { get; set; }

        [ForeignKey("OperationAssignmentTypeFk")]
        public virtual OperationAssignmentType OperationAssignmentType { get; set; }

        public int? CommandFk { get; set; }

        [ForeignKey("CommandFk")]
        public virtual Command Command { get; set; }

        public virtual ICollection<CheckPointType> CheckPointTypes { get; set; }

        /// <summary>A type needs a name.</summary>
        public bool IsValid()
        {
            // Null, empty and whitespace-only names such as "  " fail. No other field is checked,
            // so a type without a valid period type still passes.
            return !string.IsNullOrWhiteSpace(Name);
        }
    }
}
