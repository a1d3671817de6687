using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.ViewModels;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.ProgramPathsTab.ViewModel.Impl
{
    /// <summary>Shows the administrator's program paths in the program paths module's list.</summary>
    public class AdministratorProgramPathsTabVM : InnerTabTabBaseVM, IAdministratorProgramPathsTabVM
    {
        public AdministratorProgramPathsTabVM(ISetupConfigurator configurator)
        {
            AdminProgramPathsVMB = configurator.CreateFromContainer<IAdminProgramPathsVM>();
        }

        public IBoundProperty<IAdminProgramPathsVM> AdminProgramPathsVMB { get; private set; }

        protected override void OnSubjectChanged()
        {
            base.OnSubjectChanged();
            if (Subject == null) return;
            AdminProgramPathsVMB.Value.Administrator = Subject;
            AdminProgramPathsVMB.Value.Refresh();
        }
    }
}
