/*
 * Defines an internal task that opens a dialog for a change-client-group view model.
 */
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Tasks
{
    internal interface IOpenDialogTask
    {
        void Do(IChangeClientGroupVM vm);
    }
}
