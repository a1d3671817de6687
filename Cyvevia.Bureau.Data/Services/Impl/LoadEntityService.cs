/*
 * Each call resolves a fresh IBureauDbContext, runs one untracked query with eager includes and
 * disposes the context before returning. The returned entities are detached, so anything they need
 * later must be loaded here.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Unity;

namespace Cyvevia.Bureau.Data.Services.Impl
{
    public class LoadEntityService : ILoadEntityService
    {
        private readonly IUnityContainer container;

        public LoadEntityService(IUnityContainer container)
        {
            this.container = container;
        }

        public OperationType LoadOperationTypeForIntegration(int operationTypeId)
        {
            using (var context = container.Resolve<IBureauDbContext>())
            {
                // Command is included because the context is gone once the method returns. Null
                // when no operation type has that id.
                return context.ClientOperationTypes.AsNoTracking().Include("Command").FirstOrDefault(x => x.Id == operationTypeId);
            }
        }

        public List<Operation> LoadOperationsForIntegration(List<int> operationIds)
        {
            using (var context = container.Resolve<IBureauDbContext>())
            {
                // ToList runs the query while the context is still open. Only rows of type
                // Operation are returned. Ids without a match are left out, and an empty id list
                // gives an empty list.
                return context.OperationBases.AsNoTracking().OfType<Operation>()
                    .Include("Client").Include("FiscalYear").Include("Administrator")
                    .Where(x => operationIds.Contains(x.Id)).ToList();
            }
        }
    }
}
