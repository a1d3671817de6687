using System;
using System.Linq;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;

namespace Cyvevia.Bureau.Modules.ActivitiesModule.Source.Model.Tasks.Impl
{
    /// <summary>
    /// Stamps (or clears) when the active administrator viewed the activity, in a context of its
    /// own that it saves. False when the administrator is not assigned to the activity.
    /// </summary>
    public class SetActivityViewedStateTask : ISetActivityViewedStateTask
    {
        private readonly ISetupConfigurator configurator;
        private readonly IAppServices appServices;

        public SetActivityViewedStateTask(ISetupConfigurator configurator, IAppServices appServices)
        {
            this.configurator = configurator;
            this.appServices = appServices;
        }

        public bool Do(int activityId, bool isViewed)
        {
            var adminId = appServices.ActiveAdministratorId;
            if (!adminId.HasValue)
            {
                return false;
            }

            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                var link = context.ActivityAdministrators.FirstOrDefault(x => x.ActivityFk == activityId && x.AdministratorFk == adminId.Value);
                if (link == null)
                {
                    return false;
                }

                link.ViewedAt = isViewed ? DateTime.Now : (DateTime?)null;
                context.SaveChanges();
                return true;
            }
        }
    }
}
