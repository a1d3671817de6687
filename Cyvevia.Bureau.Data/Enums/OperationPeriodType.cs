namespace Cyvevia.Bureau.Data.Enums
{
    /// <summary>Ids of the OperationPeriodType rows.</summary>
    public enum OperationPeriodType
    {
        Monthly = 1,
        Quarterly = 2,
        PeriodOrFiscalYear = 3
    }
}
