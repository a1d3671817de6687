/*
 * Reads all operation assignment types, ordered by name, into new CachedItem choices on every
 * call, through a context disposed afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Unity;

namespace Cyvevia.Bureau.Base.Modules.CacheModule.Model.Impl
{
    public class OperationAssignmentTypeCache : IOperationAssignmentTypeCache
    {
        private readonly IUnityContainer container;

        public OperationAssignmentTypeCache(IUnityContainer container)
        {
            this.container = container;
        }

        public IList<CachedItem> GetItems()
        {
            using (var context = container.Resolve<IBureauDbContext>())
            {
                // The first ToList runs the sorted query in the database; the projection to
                // CachedItem then runs in memory.
                return context.OperationAssignmentTypes.OrderBy(x => x.Name).ToList()
                    .Select(x => new CachedItem { Id = x.Id, Name = x.Name }).ToList();
            }
        }
    }
}
