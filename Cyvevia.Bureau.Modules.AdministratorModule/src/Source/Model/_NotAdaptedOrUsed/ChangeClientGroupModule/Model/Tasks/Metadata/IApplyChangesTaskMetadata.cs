/*
 * Holds the three method names of IApplyChangesTask, Setup, ResetStatus and Handle, as string
 * constants.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Tasks.Metadata
{
    public static class IApplyChangesTaskMetadata
    {
        public const string Setup = "Setup";
        public const string ResetStatus = "ResetStatus";
        public const string Handle = "Handle";
    }
}
