/*
 * Declares a task that deletes an administrator activity through a supplied activity data facade
 * and returns a bool.
 */
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.ActivitiesTab.Model.Tasks
{
    public interface IDeleteAdminActivityTask
    {
        bool Do(IActivityDataFacade activityDataFacade, Activity activity);
    }
}
