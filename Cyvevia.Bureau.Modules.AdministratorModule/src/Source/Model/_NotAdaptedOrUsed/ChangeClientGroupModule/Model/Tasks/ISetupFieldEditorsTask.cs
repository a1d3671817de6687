/*
 * Defines setting initial values for two editor collections, idle and used. Both are passed as
 * ICollection parameters of the same element type.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Tasks
{
    public interface ISetupFieldEditorsTask
    {
        void SetupInitialValues(ICollection<IEditorVM> idleEditors, ICollection<IEditorVM> usedEditors);
    }
}
