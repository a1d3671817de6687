/*
 * Holds ShowDialog, the one method name of IChangeClientGroupVM, as a constant.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Metadata
{
    public static class IChangeClientGroupVMMetadata
    {
        public const string ShowDialog = "ShowDialog";
    }
}
