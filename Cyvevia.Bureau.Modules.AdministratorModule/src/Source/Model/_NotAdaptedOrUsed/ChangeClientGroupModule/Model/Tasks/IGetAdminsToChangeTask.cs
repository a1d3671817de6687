/*
 * Defines choosing which clients to change from a table view. The GroupChangeType argument selects
 * All, CurrentListContent or Selected, and the result is a List of selected client view models.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Controls.Dx.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Enums;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Tasks
{
    public interface IGetAdminsToChangeTask
    {
        List<ISelectedClientVM> Do(NjTableViewBase view, GroupChangeType type);
    }
}
