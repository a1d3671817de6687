namespace Cyvevia.Bureau.Controls.Common.Common
{
    /// <summary>
    /// The kinds of persons a search looks for; PersonSearchProvider picks its set and filter by it.
    /// </summary>
    public enum SearchTypes
    {
        Clients,
        Juridics,
        Officials,
        Administrators,
        All,
        ClientsAndOfficials,
        ClientsAndAdministrators,
        AdministratorsAndOfficials,
        PrivatePersonsOfficial,
        PrivatePersonsOfficialsAndClients,
        Partners
    }

    /// <summary>
    /// Which offices a search covers.
    /// </summary>
    public enum SearchScopeEnum
    {
        CurrentOffice,
        MergedOffices,
        SignatureHistory,
        LocationSettings,
        AllOffices
    }

    /// <summary>
    /// How the typed text is matched.
    /// </summary>
    public enum SearchPatterns
    {
        WildCard
    }
}
