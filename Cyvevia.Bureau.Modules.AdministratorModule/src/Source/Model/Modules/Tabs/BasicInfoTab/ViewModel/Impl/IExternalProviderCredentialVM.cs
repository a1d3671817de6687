/*
 * Defines a credential view model with a plain username and password, getters and setters for
 * their encrypted forms, and an OkClicked flag alongside the OK and cancel commands it inherits.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModel.Impl
{
    public interface IExternalProviderCredentialVM : IOkCancelCommands
    {
        // Properties
        string Username { get; set; }
        string Password { get; set; }

        // Public methods
        void SetEncryptedUsername(string encryptedUsername);
        void SetEncryptedPassword(string encryptedPassword);
        string GetEncryptedUsername();
        string GetEncryptedPassword();

        bool OkClicked { get; set; }
    }
}
