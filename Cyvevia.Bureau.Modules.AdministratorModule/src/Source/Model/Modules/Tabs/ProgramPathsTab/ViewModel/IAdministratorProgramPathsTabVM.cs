using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.ViewModels;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.ProgramPathsTab.ViewModel
{
    /// <summary>The program paths tab of an administrator (the program paths module's list).</summary>
    public interface IAdministratorProgramPathsTabVM : IInnerTabVM
    {
        IBoundProperty<IAdminProgramPathsVM> AdminProgramPathsVMB { get; }
    }
}
