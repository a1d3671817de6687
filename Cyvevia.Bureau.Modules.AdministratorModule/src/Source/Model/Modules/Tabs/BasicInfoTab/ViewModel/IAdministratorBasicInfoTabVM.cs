using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModel
{
    /// <summary>The basic-info tab of an administrator, with the password change.</summary>
    public interface IAdministratorBasicInfoTabVM : IInnerTabVM, ITabSave
    {
        IBoundProperty<IAdministratorBasicInfoVM> BasicInfoVMB { get; }

        IBoundProperty<bool> IsAuthorizedToChangePasswordB { get; }

        IBoundProperty<bool> CanEditAdministratorB { get; }

        ICommand OpenChangePasswordDialog { get; }
    }
}
