using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.DbFacades
{
    public interface IClientDbFacade
    {
        /// <summary>
        /// The client with this client number and social security (organisation) number, or
        /// null. The caller reads IsTimeTracked to tell time-tracked clients from others.
        /// </summary>
        Person GetTimeTrackedClient(IBureauDbContext context, string clientNumber, string ssn);
    }
}
