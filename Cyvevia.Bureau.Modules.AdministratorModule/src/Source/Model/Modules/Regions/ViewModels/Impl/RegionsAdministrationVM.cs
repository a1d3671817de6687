/*
 * Backs the regions and offices screen with one facade held for the screen's whole life. Load
 * fills the two bound lists from that facade. The create and delete commands stage each change in
 * both the facade and the lists, so the lists show what Save would write. Save checks the names in
 * the lists before writing, and Refresh discards staged changes by reloading the context and then
 * the lists. The commands' enable checks keep the selection-based actions from running with no
 * selection.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.AdministratorModule.Properties;
using static Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Regions.ViewModels.Impl
{
    /// <summary>
    /// Regions and offices, changed in the screen's own facade until Save. A region with offices,
    /// an office with people and the headquartered office cannot be removed; two regions or two
    /// offices of the same name are not saved.
    /// </summary>
    public class RegionsAdministrationVM : ViewModelBase, IRegionsAdministrationVM
    {
        /// <summary>
        /// Every command works through this one facade, so all creates and deletes are written
        /// together by a single Save.
        /// </summary>
        private readonly IAdminDataFacade facade;

        public RegionsAdministrationVM(ISetupConfigurator configurator)
        {
            facade = configurator.Resolve<IAdminDataFacade>();
            RegionListB = configurator.Create(new ObservableCollection<Region>());
            OfficeListB = configurator.Create(new ObservableCollection<Office>());
            CurrentRegionB = configurator.Create<Region>();
            CurrentOfficeB = configurator.Create<Office>();
            // Save is enabled only while the facade reports pending changes.
            SaveCommand = configurator.CreateCommand(Save, () => facade.HasChanges);
            RefreshCommand = configurator.CreateCommand(Refresh);
            DeleteRegionCommand = configurator.CreateCommand(DeleteRegion, () => CurrentRegionB.Value != null);
            DeleteOfficeCommand = configurator.CreateCommand(DeleteOffice, () => CurrentOfficeB.Value != null);
            CreateNewRegionCommand = configurator.CreateCommand(CreateNewRegion);
            CreateNewOfficeCommand = configurator.CreateCommand(CreateNewOffice);
            Load();
        }

        public IBoundProperty<ObservableCollection<Region>> RegionListB { get; private set; }
        public IBoundProperty<ObservableCollection<Office>> OfficeListB { get; private set; }
        public IBoundProperty<Region> CurrentRegionB { get; private set; }
        public IBoundProperty<Office> CurrentOfficeB { get; private set; }
        public ICommand SaveCommand { get; private set; }
        public ICommand RefreshCommand { get; private set; }
        public ICommand DeleteRegionCommand { get; private set; }
        public ICommand DeleteOfficeCommand { get; private set; }
        public ICommand CreateNewRegionCommand { get; private set; }
        public ICommand CreateNewOfficeCommand { get; private set; }

        /// <summary>
        /// Replaces the collections instead of clearing them, so the view rebinds to the new lists.
        /// </summary>
        private void Load()
        {
            RegionListB.Value = new ObservableCollection<Region>(facade.GetRegions());
            OfficeListB.Value = new ObservableCollection<Office>(facade.GetOffices());
        }

        private void Refresh()
        {
            // The new context drops every staged create, delete and edit before the lists are read
            // again.
            facade.ReloadContext();
            Load();
        }

        public void Save()
        {
            // Names are trimmed, null counts as empty, and case is ignored using the current
            // culture. For example, 'North' and ' north ' form one group of two and cancel the
            // save. Regions are checked before offices, and neither check writes anything.
            if (RegionListB.Value.GroupBy(x => (x.Name ?? string.Empty).Trim(), StringComparer.CurrentCultureIgnoreCase).Any(g => g.Count() > 1))
            {
                Ok.Show(ResourcesAdministrator.There_Are_Regions_With_Same_Name_Operation_Cancelled, ResourcesAdministrator.Regions, DialogServiceIconEnum.Warning);
                return;
            }
            if (OfficeListB.Value.GroupBy(x => (x.Name ?? string.Empty).Trim(), StringComparer.CurrentCultureIgnoreCase).Any(g => g.Count() > 1))
            {
                Ok.Show(ResourcesAdministrator.Duplicate_Office_Operation_Cancelled, ResourcesAdministrator.Office, DialogServiceIconEnum.Warning);
                return;
            }
            // On failure the message is shown and the staged changes stay in the facade, so the
            // user can correct them and save again.
            try
            {
                facade.Save();
            }
            catch (Exception ex)
            {
                Ok.Show(ResourcesAdministrator.Could_Not_Save_Due_To_Unknown_Reason + Environment.NewLine + ex.Message, ResourcesAdministrator.Save, DialogServiceIconEnum.Error);
            }
        }

        private void DeleteRegion()
        {
            var region = CurrentRegionB.Value;
            // An office blocks the delete when it refers to the region by reference, or by
            // RegionFk when the region is saved (Id not 0). The check runs against the loaded
            // list, so new unsaved offices count too.
            if (OfficeListB.Value.Any(x => x.RegionFk == region.Id && region.Id != 0 || x.Region == region))
            {
                Ok.Show(ResourcesAdministrator.Region_Could_Not_Be_Removed_Exist_Regions, ResourcesAdministrator.Remove_Region, DialogServiceIconEnum.Warning);
                return;
            }
            // The dialog defaults to Yes; any other answer leaves everything as it was.
            if (YesNo.Show(ResourcesAdministrator.Do_You_Want_To_Remove_The_Field_From_The_List, ResourcesAdministrator.Remove_Region,
                    YesNoDialogResult.Yes, DialogServiceIconEnum.Question) != YesNoDialogResult.Yes) return;
            // The region is removed from the facade first and then from the list, so the list
            // keeps matching what Save will write.
            facade.DeleteRegion(region);
            RegionListB.Value.Remove(region);
            CurrentRegionB.Value = null;
        }

        private void DeleteOffice()
        {
            var office = CurrentOfficeB.Value;
            // Checked first, so the headquartered office is refused even when no one works there.
            if (office.IsHeadquartered)
            {
                Ok.Show(ResourcesAdministrator.Headquartered_Office_Can_Not_Be_Deleted, ResourcesAdministrator.Remove_Office, DialogServiceIconEnum.Warning);
                return;
            }
            // An office not yet saved (Id 0) skips the people lookup and can be deleted once the
            // user confirms.
            if (office.Id != 0 && facade.GetPersonsByOffice(office.Id).Any())
            {
                Ok.Show(ResourcesAdministrator.Office_Could_Not_Be_Removed_Is_In_Use, ResourcesAdministrator.Remove_Office, DialogServiceIconEnum.Warning);
                return;
            }
            if (YesNo.Show(ResourcesAdministrator.Do_You_Want_To_Remove_The_Field_From_The_List, ResourcesAdministrator.Remove_Office,
                    YesNoDialogResult.Yes, DialogServiceIconEnum.Question) != YesNoDialogResult.Yes) return;
            facade.DeleteOffice(office);
            OfficeListB.Value.Remove(office);
            CurrentOfficeB.Value = null;
        }

        private void CreateNewRegion()
        {
            // Every new region gets the same placeholder name, so two new regions left unrenamed
            // make Save refuse.
            var region = new Region { Name = ResourcesAdministrator.New };
            facade.AddRegion(region);
            RegionListB.Value.Add(region);
            CurrentRegionB.Value = region;
        }

        private void CreateNewOffice()
        {
            // The new office joins the selected region, or no region if none is selected. It is
            // added straight to the facade's context.
            var office = new Office { Name = ResourcesAdministrator.New, Region = CurrentRegionB.Value };
            facade.Context.Offices.Add(office);
            OfficeListB.Value.Add(office);
            CurrentOfficeB.Value = office;
        }
    }
}
