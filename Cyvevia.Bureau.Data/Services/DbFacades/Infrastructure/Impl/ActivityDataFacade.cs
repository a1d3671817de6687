/*
 * Keeps an activity's administrator links in line with its AdminIds inside a context given at
 * construction, without saving. DeleteActivity works alone in a context of its own and saves at
 * once.
 */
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

        /// <summary>With the context whose entities UpdateActivityAdministratorsCollection changes.</summary>
        public ActivityDataFacade(IUnityContainer container, IBureauDbContext context)
            : this(container)
        {
            this.context = context;
        }

        /// <summary>
        /// Set only by the two-argument constructor, and used by
        /// UpdateActivityAdministratorsCollection but not by DeleteActivity.
        /// </summary>
        private readonly IBureauDbContext context;

        public void UpdateActivityAdministratorsCollection(Entities.Impl.Activity activity, int adminId)
        {
            // The links to remove are materialized first because the loop below removes from the
            // collection they were read from. For example, links to 1 and 2, with AdminIds {2, 3}
            // and adminId 3, drop the link to 1 and add a link to 3 viewed now.
            var removed = activity.ActivityAdministrator.Where(x => !activity.AdminIds.Contains(x.AdministratorFk)).ToList();
            foreach (var link in removed)
            {
                activity.ActivityAdministrator.Remove(link);
                // Removing the link from the set marks its row deleted, rather than only cutting
                // it from the activity.
                context.ActivityAdministrators.Remove(link);
            }

            foreach (var id in activity.AdminIds.Where(id => activity.ActivityAdministrator.All(x => x.AdministratorFk != id)).ToList())
            {
                activity.ActivityAdministrator.Add(new Entities.Impl.ActivityAdministrator
                {
                    Activity = activity,
                    AdministratorFk = id,
                    ViewedAt = id == adminId ? System.DateTime.Now : (System.DateTime?)null
                });
            }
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
