using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModel
{
    /// <summary>The dialog choosing an administrator's offices and the main one among them.</summary>
    public interface IOfficeMultiSelectListVM
    {
        IEnumerable<Office> AllOfficies { get; set; }
        IEnumerable<Office> MyOfficies { get; set; }
        Office MainOffice { get; set; }
    }
}
