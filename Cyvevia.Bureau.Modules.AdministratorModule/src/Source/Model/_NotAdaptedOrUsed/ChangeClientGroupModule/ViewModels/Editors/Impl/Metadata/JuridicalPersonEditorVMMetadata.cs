/*
 * Holds one constant, Decorate, whose value equals its identifier and the IEditorVM method name.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors.Impl.Metadata
{
    public static class JuridicalPersonEditorVMMetadata
    {
        public const string Decorate = "Decorate";
    }
}
