namespace Cyvevia.Bureau.Data.Enums
{
    /// <summary>The legal form of a person (Person.PersonTypeFk).</summary>
    public enum PersonTypeEnum
    {
        PrivatePerson = 1,
        SoleProprietorship = 2,
        TradingPartnership = 3,
        AnonymousCompany = 4,
        Association = 5
    }
}
