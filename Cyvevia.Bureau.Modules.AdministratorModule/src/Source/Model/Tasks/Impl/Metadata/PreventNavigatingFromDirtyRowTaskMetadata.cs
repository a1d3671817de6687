/*
 * Holds two constants valued with their identifiers. Do matches the single method of
 * IPreventNavigatingFromDirtyRowTask.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Tasks.Impl.Metadata
{
    public static class PreventNavigatingFromDirtyRowTaskMetadata
    {
        public const string askIfUserWantsToSaveTask = "askIfUserWantsToSaveTask";
        public const string Do = "Do";
    }
}
