/*
 * Dialog view model that lets an external provider's user name and password be edited as plain
 * text and converts them to and from Base64 strings protected with Windows DPAPI. Callers load
 * stored values through the SetEncrypted methods before showing the dialog and read them back
 * through the GetEncrypted methods afterwards. The OK and Cancel commands record the choice in
 * OkClicked and then raise CloseRequest.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModel.Impl
{
    /// <summary>
    /// The user name and password of an external provider (e-signing). They are kept encrypted for
    /// the current Windows user (DPAPI) and edited as plain text in the dialog.
    /// </summary>
    public class ExternalProviderCredentialVM : ViewModelBase, IExternalProviderCredentialVM, ICanRequestClose
    {
        /// <summary>
        /// Protect and Unprotect must get the same entropy, so changing this text makes every
        /// stored value fail to decrypt.
        /// </summary>
        private static readonly byte[] Entropy = Encoding.UTF8.GetBytes("ExternalProviderCredential");
        private string username;
        private string password;

        public ExternalProviderCredentialVM(ISetupConfigurator configurator)
        {
            // OkClicked is set before Close, so a CloseRequest handler already sees the choice.
            OkCommand = configurator.CreateCommand(() => { OkClicked = true; Close(); });
            CancelCommand = configurator.CreateCommand(() => { OkClicked = false; Close(); });
        }

        public string Username
        {
            get { return username; }
            set
            {
                username = value;
                RaisePropertyChanged("Username");
            }
        }

        public string Password
        {
            get { return password; }
            set
            {
                password = value;
                RaisePropertyChanged("Password");
            }
        }

        public bool OkClicked { get; set; }

        public ICommand OkCommand { get; private set; }

        public ICommand CancelCommand { get; private set; }

        public event EventHandler CloseRequest;
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }

        public void SetEncryptedUsername(string encryptedUsername)
        {
            Username = Decrypt(encryptedUsername);
        }

        public void SetEncryptedPassword(string encryptedPassword)
        {
            Password = Decrypt(encryptedPassword);
        }

        public string GetEncryptedUsername()
        {
            return Encrypt(Username);
        }

        public string GetEncryptedPassword()
        {
            return Encrypt(Password);
        }

        private void Close()
        {
            CloseRequest?.Invoke(this, EventArgs.Empty);
        }

        private static string Encrypt(string text)
        {
            // Null or empty text is stored as an empty string instead of a protected blob, and
            // Decrypt turns it back into an empty string.
            if (string.IsNullOrEmpty(text)) return string.Empty;
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(text), Entropy, DataProtectionScope.CurrentUser));
        }

        private static string Decrypt(string encrypted)
        {
            if (string.IsNullOrEmpty(encrypted)) return string.Empty;
            // Input that is not Base64, or that was protected for another Windows user, throws
            // instead of returning empty, and the exception reaches the caller of
            // SetEncryptedUsername or SetEncryptedPassword.
            return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(encrypted), Entropy, DataProtectionScope.CurrentUser));
        }
    }
}
