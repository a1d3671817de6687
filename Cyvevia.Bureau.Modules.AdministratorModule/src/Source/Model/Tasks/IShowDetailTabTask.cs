/*
 * Defines a single Do step that takes an administrator list grid view model and returns nothing.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.ViewModels;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Tasks
{
    public interface IShowDetailTabTask
    {
        void Do(IAdminListUpperTabGridVM listVM);
    }
}
