/*
 * Holds one constant, Do, which matches the method of IOpenDialogTask.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Tasks.Impl.Metadata
{
    public static class OpenDialogTaskMetadata
    {
        public const string Do = "Do";
    }
}
