namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A client operation: work of one operation type for one client in one fiscal year.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.Table("OperationBase_Operation")]
    public class Operation : OperationBase
    {
        public int ClientFk { get; set; }

        public virtual Person Client { get; set; }

        public int OperationTypeFk { get; set; }

        public virtual OperationType OperationType { get; set; }

        public bool IsTemplate { get; set; }

        public int? OperationTemplateFk { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("OperationTemplateFk")]
        public virtual Operation OperationTemplate { get; set; }

        public int? FiscalYearFk { get; set; }

        public virtual FiscalYear FiscalYear { get; set; }
    }
}
