/*
 * Defines the administrator list's upper grid view model. It holds its current details view model
 * and can fetch a detail tab item by id. Together with ListVM on the details side, the two
 * interfaces reference each other.
 */
using Cyvevia.Bureau.Base.Services.GridListsForSubjects;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.ViewModels
{
    public interface IAdminListUpperTabGridVM : IUpperTabGridVM
    {
        IAdminListUpperTabAdminDetailsVM CurrentDetailVM { get; set; }

        IAdminListUpperTabAdminDetailsVM GetDetailTabItem(int id);
        void ShowAdminList(int id);
    }
}
