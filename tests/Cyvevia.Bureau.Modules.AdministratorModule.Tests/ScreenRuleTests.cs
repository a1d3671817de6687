using System;
using System.Linq;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Regions.ViewModels;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModel;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModel.Impl;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.ViewModels.Impl;
using Unity;
using Xunit;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Tests
{
    /// <summary>The rules behind the administrator screens (their WPF views are checked by reading).</summary>
    public class ScreenRuleTests : IDisposable
    {
        private readonly AdminModule module = new AdminModule();
        private string firstName = "Ann";

        public ScreenRuleTests()
        {
            // Every context (a reload too) reads the database as it is now.
            module.Container.RegisterFactory<Cyvevia.Bureau.Data.Contexts.IBureauDbContext>(c =>
            {
                var db = new TestSupport.InMemoryBureauDbContext();
                db.People.Add(new Person { Id = 1, FirstName = firstName, LastName = "Admin", IsAdministrator = true, IsActiveAdministrator = true, OfficeFk = 7 });
                db.Offices.Add(new Office { Id = 7, Name = "North" });
                return db;
            });
        }

        public void Dispose()
        {
            module.Dispose();
        }

        private AdminListUpperTabAdminDetailsVM ShowAdministrator()
        {
            var details = (AdminListUpperTabAdminDetailsVM)module.Resolve<IAdminListUpperTabAdminDetailsVM>();
            JobTests.IgnoringDocumentViews(() => details.ShowPersonById(1));
            return details;
        }

        // AdminListVM's "Refresh tab" (Refresh(false)) shows what changed in the database.
        [Fact]
        public void Refresh_tab_reloads_the_administrator()
        {
            var details = ShowAdministrator();
            firstName = "Anna";

            JobTests.IgnoringDocumentViews(() => details.Refresh(false));

            Assert.Equal("Anna", details.Subject.FirstName);
        }

        // The office combo writes null when its list changes (a shared view switched to another
        // administrator's tab, or OfficesB replaced): no administrator's office changes. The
        // office dialog leaving no main office still clears it.
        [Fact]
        public void Only_the_view_model_clears_the_main_office()
        {
            var details = ShowAdministrator();
            var basicInfo = (AdministratorBasicInfoVM)((IAdministratorBasicInfoTabVM)details.InnerTabs[0]).BasicInfoVMB.Value;
            basicInfo.OfficesB.PropertyChanged += (s, e) => basicInfo.SelectedOfficeB.Value = null;
            JobTests.IgnoringDocumentViews(() => details.ShowPersonById(1));

            basicInfo.SelectedOfficeB.Value = null;
            Assert.Equal(7, details.Subject.OfficeFk);
            Assert.NotNull(details.Subject.Office);
            Assert.Empty(details.Subject.Offices);

            basicInfo.MyOfficeListVM.IsDataChanged = true;
            basicInfo.MyOfficeListVM.MyMainOffice = null;
            Assert.Null(details.Subject.OfficeFk);
            Assert.Null(details.Subject.Office);
        }

        // An office made under a region not saved yet is linked to it, so the save keys it, and the
        // region cannot be removed while it holds the office.
        [Fact]
        public void New_office_is_linked_to_the_new_region_and_keeps_it()
        {
            var vm = module.Resolve<IRegionsAdministrationVM>();

            vm.CreateNewRegionCommand.Execute(null);
            vm.CreateNewOfficeCommand.Execute(null);
            Assert.Same(vm.CurrentRegionB.Value, vm.CurrentOfficeB.Value.Region);

            vm.DeleteRegionCommand.Execute(null);
            Assert.Contains(vm.CurrentOfficeB.Value.Region, vm.RegionListB.Value);
            Assert.Equal(Properties.ResourcesAdministrator.Region_Could_Not_Be_Removed_Exist_Regions, module.Messages.Single());
        }
    }
}
