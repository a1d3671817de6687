namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>The period an operation type runs over (ids as in Enums.OperationPeriodType).</summary>
    public class OperationPeriodType
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
