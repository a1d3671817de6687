/*
 * Holds four constants, each valued with its own identifier. Show and ShowNew match the two
 * methods of IOpenTabFromIdTask.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Tasks.Impl.Metadata
{
    public static class OpenTabFromIdTaskMetadata
    {
        public const string configurator = "configurator";
        public const string Show = "Show";
        public const string ShowNew = "ShowNew";
        public const string SetSubjectAndOpenAsTab = "SetSubjectAndOpenAsTab";
    }
}
