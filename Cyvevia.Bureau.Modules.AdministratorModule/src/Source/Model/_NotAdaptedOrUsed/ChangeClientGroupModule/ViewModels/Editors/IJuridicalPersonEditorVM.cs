/*
 * Adds no members to IPersonEditorVM; it only gives this editor its own type.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors
{
    public interface IJuridicalPersonEditorVM : IPersonEditorVM
    {
    }
}
