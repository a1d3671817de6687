namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors
{
    /// <summary>The editor that sets the tax office of the clients.</summary>
    public interface ITaxOfficeEditorVM : IEditorVM
    {
    }
}
