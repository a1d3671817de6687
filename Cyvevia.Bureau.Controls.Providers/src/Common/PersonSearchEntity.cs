namespace Cyvevia.Bureau.Controls.Common
{
    using Cyvevia.Bureau.Controls.Common.Common;

    /// <summary>
    /// The search entity of a person search, with the office of the logged-in user.
    /// </summary>
    public class PersonSearchEntity : ISearchEntity
    {
        public string Value { get; set; }

        public SearchTypes SearchType { get; set; }

        public SearchScopeEnum SearchScope { get; set; }

        public int LoggedUserOfficeId { get; set; }
    }
}
