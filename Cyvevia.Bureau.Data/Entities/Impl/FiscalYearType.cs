/*
 * A named kind of fiscal year: an id and its name.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class FiscalYearType
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
