using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Services
{
    /// <summary>The name a person is shown with in lists.</summary>
    public static class ClientFullNameParser
    {
        /// <summary>
        /// A company (any legal form but a private person, with a company name) by its company name,
        /// else "Last name, First name" (or whichever of them is set).
        /// </summary>
        public static string Parse(Person person)
        {
            if (person == null) return string.Empty;
            var isCompany = person.PersonTypeFk.HasValue && person.PersonTypeFk != (int)PersonTypeEnum.PrivatePerson;
            if (isCompany && !string.IsNullOrWhiteSpace(person.CompanyName)) return person.CompanyName.Trim();
            var first = (person.FirstName ?? string.Empty).Trim();
            var last = (person.LastName ?? string.Empty).Trim();
            if (first.Length > 0 && last.Length > 0) return last + ", " + first;
            var name = last.Length > 0 ? last : first;
            return name.Length > 0 ? name : (person.CompanyName ?? string.Empty).Trim();
        }
    }
}
