namespace Cyvevia.Bureau.Controls.Common
{
    using Cyvevia.Bureau.Controls.Common.Common;

    /// <summary>
    /// What a search control hands to its provider: the typed text, the kind of search and its scope.
    /// </summary>
    public interface ISearchEntity
    {
        string Value { get; set; }

        SearchTypes SearchType { get; }

        SearchScopeEnum SearchScope { get; set; }
    }
}
