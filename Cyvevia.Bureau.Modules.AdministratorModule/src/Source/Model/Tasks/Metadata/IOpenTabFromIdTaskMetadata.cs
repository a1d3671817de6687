/*
 * Holds the two method names of IOpenTabFromIdTask, Show and ShowNew, as string constants.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Tasks.Metadata
{
    public static class IOpenTabFromIdTaskMetadata
    {
        public const string Show = "Show";
        public const string ShowNew = "ShowNew";
    }
}
