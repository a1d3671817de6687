using System.Collections.Generic;
using System.Windows.Input;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModel
{
    /// <summary>The offices of an administrator and the main one; OpenOfficeListCommand lets the user choose them.</summary>
    public interface IMyOfficeVM
    {
        Office MyMainOffice { get; set; }
        IEnumerable<Office> MyOffices { get; set; }
        ICommand OpenOfficeListCommand { get; }
        bool MainOfficeVisible { get; set; }
        /// <summary>Set when the user changed the offices in the dialog.</summary>
        bool IsDataChanged { get; set; }
    }
}
