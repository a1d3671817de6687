using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.DbFacades
{
    public interface IAdminDbFacade
    {
        /// <summary>The active administrator with this signature, or null.</summary>
        Person GetActiveAdminBySignature(IBureauDbContext context, string signature);
    }
}
