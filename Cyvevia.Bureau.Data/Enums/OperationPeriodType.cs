namespace Cyvevia.Bureau.Data.Enums
{
    /// <summary>Ids of the OperationPeriodType rows the code names (the bureau may hold more).</summary>
    public enum OperationPeriodType
    {
        Monthly = 1,
        Quarterly = 2,
        PeriodOrFiscalYear = 3
    }
}
