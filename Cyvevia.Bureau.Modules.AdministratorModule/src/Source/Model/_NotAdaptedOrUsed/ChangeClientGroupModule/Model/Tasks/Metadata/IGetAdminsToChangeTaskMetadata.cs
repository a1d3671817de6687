/*
 * Holds Do, the one method name of IGetAdminsToChangeTask, as a constant.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Tasks.Metadata
{
    public static class IGetAdminsToChangeTaskMetadata
    {
        public const string Do = "Do";
    }
}
