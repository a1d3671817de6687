/*
 * Contract for an admin list view model: a close-tab command and id-based calls that open detail
 * tabs or show the list.
 */
using System.Windows.Input;

using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Enums;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.ViewModels
{
    public interface IAdminListVM
    {
        /// <summary>
        /// Has a setter, so the command object can be swapped after construction.
        /// </summary>
        ICommand CloseCurrentTabCmd { get; set; }
        OperationResult OpenDetailTab(int id);
        /// <summary>
        /// Open subject as new detail tab
        /// </summary>
        OperationResult OpenSubjectAsNewDetailTab(int id);
        void ShowAdminList(int id);
    }
}
