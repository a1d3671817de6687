/*
 * Finds the first active administrator whose signature equals the argument; FirstOrDefault gives
 * null when none matches.
 */
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    public class AdminDbFacade : IAdminDbFacade
    {
        public Person GetActiveAdminBySignature(IBureauDbContext context, string signature)
        {
            return context.Administrators.FirstOrDefault(x => x.IsActiveAdministrator && x.Signature == signature);
        }
    }
}
