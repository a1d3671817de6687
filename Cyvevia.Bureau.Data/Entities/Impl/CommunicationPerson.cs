namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>A person on a communication, in the role EmailAddressTypeFk gives (to, from...).</summary>
    public class CommunicationPerson
    {
        public int Id { get; set; }

        public int CommunicationFk { get; set; }

        public int? PersonFk { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("PersonFk")]
        public virtual Person Person { get; set; }

        /// <summary>An EmailAddressTypesEnum value.</summary>
        public int EmailAddressTypeFk { get; set; }

        public string EmailAddress { get; set; }
    }
}
