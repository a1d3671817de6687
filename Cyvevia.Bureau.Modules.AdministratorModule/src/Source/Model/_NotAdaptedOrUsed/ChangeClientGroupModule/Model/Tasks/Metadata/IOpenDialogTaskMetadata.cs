/*
 * Holds Do, the one method name of IOpenDialogTask, as a constant.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Tasks.Metadata
{
    public static class IOpenDialogTaskMetadata
    {
        public const string Do = "Do";
    }
}
