/*
 * A tax office's code, name, street address and postal address.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class TaxOffice
    {
        public int Id { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public string Address { get; set; }

        public string PostalAddress { get; set; }
    }
}
