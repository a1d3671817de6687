namespace Cyvevia.Bureau.Data.Enums
{
    /// <summary>Whether a client is a natural person or a legal entity (a company).</summary>
    public enum ClientMainTypeEnum
    {
        NaturalEntity = 1,
        LegalEntity = 2
    }
}
