/*
 * Operation extends OperationBase and is mapped to its own table, OperationBase_Operation, with
 * the base fields in OperationBase. It adds the client, the operation type and an optional fiscal
 * year.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A client operation: work of one operation type for one client in one fiscal year.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.Table("OperationBase_Operation")]
    public class Operation : OperationBase
    {
        public int ClientFk { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ClientFk")]
        public virtual Person Client { get; set; }

        public int OperationTypeFk { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("OperationTypeFk")]
        public virtual OperationType OperationType { get; set; }

        /// <summary>
        /// IsTemplate flags this row, while OperationTemplateFk may point at another Operation row
        /// through the self-referencing OperationTemplate navigation.
        /// </summary>
        public bool IsTemplate { get; set; }

        public int? OperationTemplateFk { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("OperationTemplateFk")]
        public virtual Operation OperationTemplate { get; set; }

        public int? FiscalYearFk { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("FiscalYearFk")]
        public virtual FiscalYear FiscalYear { get; set; }
    }
}
