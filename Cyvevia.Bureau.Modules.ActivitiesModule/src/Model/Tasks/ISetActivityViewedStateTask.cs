/*
 * Declares a contract that sets an activity's viewed flag by its integer id.
 */
namespace Cyvevia.Bureau.Modules.ActivitiesModule.Source.Model.Tasks
{
    public interface ISetActivityViewedStateTask
    {
        bool Do(int activityId, bool isViewed);
    }
}
