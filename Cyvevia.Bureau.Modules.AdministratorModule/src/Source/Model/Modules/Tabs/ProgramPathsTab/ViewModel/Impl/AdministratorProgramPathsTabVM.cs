using System.Linq;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.AdministratorModule.Setup;
using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.ViewModels;
using Unity;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.ProgramPathsTab.ViewModel.Impl
{
    /// <summary>Shows the administrator's program paths in the program paths module's list.</summary>
    public class AdministratorProgramPathsTabVM : InnerTabTabBaseVM, IAdministratorProgramPathsTabVM
    {
        private readonly ISetupConfigurator configurator;

        public AdministratorProgramPathsTabVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            AdminProgramPathsVMB = configurator.CreateFromContainer<IAdminProgramPathsVM>();
        }

        public IBoundProperty<IAdminProgramPathsVM> AdminProgramPathsVMB { get; private set; }

        protected override void OnSubjectChanged()
        {
            base.OnSubjectChanged();
            if (Subject == null) return;
            // The list works in the context of the administrator's details (their workspace facade).
            AdminProgramPathsVMB.Value.DataContext = configurator.Container
                .Resolve<IAdminDataFacade>(UnityForAdministrator.RegistrationNames.WorkspaceContext).Context;
            AdminProgramPathsVMB.Value.Administrator = Subject;
            // Adding and changing programs is for a logged-in user of the administrator access level.
            var userId = configurator.Resolve<Cyvevia.Bureau.Base.IAppServices>().LoggedInUserId;
            AdminProgramPathsVMB.Value.IsSystemAdminB.Value = AdminProgramPathsVMB.Value.DataContext.People
                .Any(x => x.Id == userId && x.AccessLevelTypesFk == (int)Cyvevia.Base.DataTypes.AccessLevelTypesEnum.Administrator);
            GetProgramsListFromRegistryAndAddToDatabase();
            AdminProgramPathsVMB.Value.Refresh();
        }

        /// <summary>Stores the programs installed on this computer that the database lacks.</summary>
        private void GetProgramsListFromRegistryAndAddToDatabase()
        {
            configurator.Resolve<ProgramPathsModule.Source.Model.Tasks.ISaveNjProgramsFromRegistryToDatabaseTask>().Do();
        }
    }
}
