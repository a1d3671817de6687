namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A client operation: work of one operation type for one client in one fiscal year.
    /// </summary>
    public class Operation : OperationBase
    {
        public int ClientFk { get; set; }

        public virtual Person Client { get; set; }

        public int OperationTypeFk { get; set; }

        public virtual ClientOperationType OperationType { get; set; }

        public int? FiscalYearFk { get; set; }

        public virtual FiscalYear FiscalYear { get; set; }
    }
}
