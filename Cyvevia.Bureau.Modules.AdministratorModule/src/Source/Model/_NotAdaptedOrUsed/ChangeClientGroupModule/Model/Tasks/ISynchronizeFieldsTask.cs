/*
 * Defines an internal synchronizer that exposes idle and used editor collections as get-only
 * properties and a Refresh method. Because they are ObservableCollections, changes to their
 * contents raise collection-changed notifications.
 */
using System.Collections.ObjectModel;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Tasks
{
    internal interface ISynchronizeFieldsTask
    {
        ObservableCollection<IEditorVM> IdleEditors { get; }
        ObservableCollection<IEditorVM> UsedEditors { get; }
        void Refresh();
    }
}
