namespace Cyvevia.Bureau.Data.Enums
{
    /// <summary>The role of a person on a communication (CommunicationPerson.EmailAddressTypeFk).</summary>
    public enum EmailAddressTypesEnum
    {
        To = 1,
        From = 2,
        Cc = 3,
        Bcc = 4,
        Contact = 5
    }
}
