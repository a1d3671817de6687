using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Unity;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure.Impl
{
    public class ActivityDataFacade : IActivityDataFacade
    {
        private readonly IUnityContainer container;

        public ActivityDataFacade(IUnityContainer container)
        {
            this.container = container;
        }

        public void DeleteActivity(Entities.Impl.Activity activity)
        {
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var stored = context.Activities.FirstOrDefault(x => x.Id == activity.Id);
                if (stored == null) return;
                context.Activities.Remove(stored);
                context.SaveChanges();
            }
        }
    }
}
