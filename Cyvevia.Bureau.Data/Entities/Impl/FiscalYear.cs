namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class FiscalYear
    {
        public int Id { get; set; }

        public string ShortPeriodName { get; set; }
    }
}
