/*
 * Defines a factory for selected-client view models. Both methods return void and take an IList of
 * those view models; Parse also receives a sequence of client ids.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Services
{
    public interface ISelectedClientVMFactory
    {
        void GetAllIdsInDatabase(IList<ISelectedClientVM> clientVMs);
        void Parse(IList<ISelectedClientVM> clientVMs, IEnumerable<int> clientIds);
    }
}
