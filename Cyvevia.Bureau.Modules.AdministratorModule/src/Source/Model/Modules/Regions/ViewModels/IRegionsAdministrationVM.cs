/*
 * Contract for the regions and offices screen. It exposes the bound lists and selections for
 * regions and offices, plus the commands that save, reload, create and delete them, which the
 * screen binds to.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Regions.ViewModels
{
    /// <summary>The administration of the bureau's regions and offices.</summary>
    public interface IRegionsAdministrationVM
    {
        IBoundProperty<ObservableCollection<Region>> RegionListB { get; }
        IBoundProperty<ObservableCollection<Office>> OfficeListB { get; }
        IBoundProperty<Region> CurrentRegionB { get; }
        IBoundProperty<Office> CurrentOfficeB { get; }
        ICommand SaveCommand { get; }
        ICommand RefreshCommand { get; }
        ICommand DeleteRegionCommand { get; }
        ICommand DeleteOfficeCommand { get; }
        ICommand CreateNewRegionCommand { get; }
        ICommand CreateNewOfficeCommand { get; }
    }
}
