using System.Collections.ObjectModel;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModel
{
    /// <summary>
    /// The basic fields of an administrator (name, signature, contact, office, active): Subject is
    /// the administrator edited.
    /// </summary>
    public interface IAdministratorBasicInfoVM
    {
        Person Subject { get; set; }

        IBoundProperty<ObservableCollection<Office>> OfficesB { get; }

        IBoundProperty<Office> SelectedOfficeB { get; }

        IBoundProperty<bool> IsAuthorizedToChangeOfficeB { get; }

        /// <summary>True when the fields needed for saving are filled in.</summary>
        bool AllPropertiesValid { get; }
    }
}
