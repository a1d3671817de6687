/*
 * Names the delete-activity task's single Do method as a string constant.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.ActivitiesTab.Model.Tasks.Impl.Metadata
{
    public static class DeleteAdminActivityTaskMetadata
    {
        public const string Do = "Do";
    }
}
