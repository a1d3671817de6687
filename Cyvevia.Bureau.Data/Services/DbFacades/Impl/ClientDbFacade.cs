/*
 * Returns the first person whose client number and Ssn both equal the arguments. No other field,
 * IsTimeTracked included, is filtered.
 */
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    public class ClientDbFacade : IClientDbFacade
    {
        public Person GetTimeTrackedClient(IBureauDbContext context, string clientNumber, string ssn)
        {
            return context.People.FirstOrDefault(x => x.ClientNumber == clientNumber && x.Ssn == ssn);
        }
    }
}
