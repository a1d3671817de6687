/*
 * Holds Do, the one method name of IPreventNavigatingFromDirtyRowTask, as a constant.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Tasks.Metadata
{
    public static class IPreventNavigatingFromDirtyRowTaskMetadata
    {
        public const string Do = "Do";
    }
}
