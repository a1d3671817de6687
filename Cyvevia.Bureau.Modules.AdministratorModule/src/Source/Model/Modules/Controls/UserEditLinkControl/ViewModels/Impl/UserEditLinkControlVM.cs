/*
 * Backs the link to the logged-in user's own administrator record. The record is read once, in the
 * constructor, through a facade that is disposed straight away. The open command is enabled only
 * when that read found a record.
 */
using System.Windows.Input;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.AdministratorModule.Setup;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Controls.UserEditLinkControl.ViewModels.Impl
{
    /// <summary>
    /// The link showing the logged-in user; it opens the user's own administrator tab.
    /// </summary>
    public class UserEditLinkControlVM : IUserEditLinkControlVM
    {
        private readonly ISetupConfigurator configurator;
        private readonly IAppServices appServices;

        public UserEditLinkControlVM(ISetupConfigurator configurator, IAppServices appServices)
        {
            this.configurator = configurator;
            this.appServices = appServices;
            LoggedInPersonB = configurator.Create<Person>();
            using (var facade = configurator.Resolve<IAdminDataFacade>())
            {
                // Null when the logged-in user id is not found among administrators. The link then
                // stays disabled, since the value is never read again.
                LoggedInPersonB.Value = facade.GetAdminById(appServices.LoggedInUserId);
            }
            OpenLoggedInUserCommand = configurator.CreateCommand(OpenLoggedInUser, () => LoggedInPersonB.Value != null);
        }

        public IBoundProperty<Person> LoggedInPersonB { get; set; }

        public ICommand OpenLoggedInUserCommand { get; private set; }

        private void OpenLoggedInUser()
        {
            // Opens the tab with the missing-administrator flag left false, so no warning shows if
            // the record was removed in the meantime.
            configurator.Resolve<IAdministratorModuleServices>().OpenAdministratorDetailTab(LoggedInPersonB.Value.Id);
        }
    }
}
