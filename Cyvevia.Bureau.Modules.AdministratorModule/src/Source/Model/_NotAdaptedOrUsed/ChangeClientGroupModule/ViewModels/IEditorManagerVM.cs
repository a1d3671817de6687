/*
 * Defines an editor manager that exposes a get-only bound collection of used editors and a Refresh
 * method.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels
{
    public interface IEditorManagerVM
    {
        IBoundCollection<IEditorVM> UsedEditorsB { get; }
        void Refresh();
    }
}
