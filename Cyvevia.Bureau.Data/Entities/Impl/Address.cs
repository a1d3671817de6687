/*
 * One postal address row, tied to its person only by the id in PersonFk; its kind is an
 * AddressTypeFk value and the other fields are plain strings.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class Address
    {
        public int Id { get; set; }

        public int PersonFk { get; set; }

        /// <summary>An AddressTypeEnum value.</summary>
        public int AddressTypeFk { get; set; }

        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string PostalCode { get; set; }

        public string City { get; set; }

        public string Country { get; set; }
    }
}
