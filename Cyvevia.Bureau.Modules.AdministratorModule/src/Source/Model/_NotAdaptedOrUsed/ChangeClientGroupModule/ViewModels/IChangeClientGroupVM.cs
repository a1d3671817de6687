/*
 * Defines an internal dialog view model whose ShowDialog takes a list of selected client view
 * models.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels
{
    internal interface IChangeClientGroupVM
    {
        void ShowDialog(IList<ISelectedClientVM> clientVMs);
    }
}
