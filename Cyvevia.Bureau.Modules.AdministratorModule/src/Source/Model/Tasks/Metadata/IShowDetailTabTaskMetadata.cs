/*
 * Holds Do, the one method name of IShowDetailTabTask, as a constant.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Tasks.Metadata
{
    public static class IShowDetailTabTaskMetadata
    {
        public const string Do = "Do";
    }
}
