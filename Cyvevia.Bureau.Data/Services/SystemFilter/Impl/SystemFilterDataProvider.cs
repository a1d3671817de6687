using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;

namespace Cyvevia.Bureau.Data.Services.SystemFilter.Impl
{
    /// <summary>
    /// A user's clients are those whose responsible administrator the user is; an administrator's
    /// offices are the office of the administrator's person row and those linked to him (Offices).
    /// Lists are returned, so callers can use them inside Entity Framework queries.
    /// </summary>
    public class SystemFilterDataProvider : ISystemFilterDataProvider
    {
        private readonly IBureauDbContext context;

        public SystemFilterDataProvider(IBureauDbContext context)
        {
            this.context = context;
        }

        public IEnumerable<int> GetClientIds(int userId)
        {
            return context.People.Where(x => x.ClientResponsibleFk == userId || x.AdministratorFk == userId)
                .Select(x => x.Id).ToList();
        }

        public IEnumerable<int> GetAdministratorOffices(int userId)
        {
            var person = context.People.Where(x => x.Id == userId);
            return person.Where(x => x.OfficeFk.HasValue).Select(x => x.OfficeFk.Value)
                .Concat(person.SelectMany(x => x.Offices.Select(o => o.Id))).Distinct().ToList();
        }
    }
}
