/*
 * Reads the lowest priority id through a context that is created and disposed on each call.
 */
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Unity;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    /// <summary>The first priority (lowest id) of the ActivityPriorities table; 0 when it is empty.</summary>
    public class GetDefaultActivityPriorityTask : IGetDefaultActivityPriorityTask
    {
        private readonly IUnityContainer container;

        public GetDefaultActivityPriorityTask(IUnityContainer container)
        {
            this.container = container;
        }

        public int Do()
        {
            using (var context = container.Resolve<IBureauDbContext>())
            {
                // The ordering and FirstOrDefault run as one database query, before the using
                // block disposes the context.
                return context.ActivityPriorities.OrderBy(x => x.Id).Select(x => x.Id).FirstOrDefault();
            }
        }
    }
}
