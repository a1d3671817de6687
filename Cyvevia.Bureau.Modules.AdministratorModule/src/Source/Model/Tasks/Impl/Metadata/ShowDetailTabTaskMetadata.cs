/*
 * Holds one constant, Do, which is the single method name of IShowDetailTabTask.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Tasks.Impl.Metadata
{
    public static class ShowDetailTabTaskMetadata
    {
        public const string Do = "Do";
    }
}
