/*
 * Each call to LoginShowDialog shows a new LoginDialogView, set up from the two flags and the last
 * signature given. Only when the user confirms are the signature and password copied into UserName
 * and Password for the caller to read.
 */
using System.Windows;
using Cyvevia.Bureau.Modules.AuthorizationModule.Source.Modules.LoginModule.Views;

namespace Cyvevia.Bureau.Modules.AuthorizationModule.Source.Modules.LoginModule.Model.Impl
{
    /// <summary>
    /// The login through LoginDialogView. It only gathers the credentials: the caller checks them.
    /// </summary>
    public class LoginManagerService : ILoginManagerService
    {
        public bool LoginFromImportApplication { get; set; }

        public string ImportApplicationAuthNumber { get; set; }

        public string UserName { get; private set; }

        public string Password { get; private set; }

        public bool LoginShowDialog(bool allowCancel, bool keepUserName)
        {
            var dialog = new LoginDialogView();
            dialog.CancelButton.Visibility = allowCancel ? Visibility.Visible : Visibility.Collapsed;
            // With keepUserName set, the box gets the signature from the last confirmed call,
            // which is null if there has not been one yet.
            dialog.SignatureTextBox.Text = keepUserName ? UserName : string.Empty;
            // The main window becomes the owner only while it is visible; otherwise the dialog
            // opens without an owner.
            if (Application.Current != null && Application.Current.MainWindow != null
                && Application.Current.MainWindow.IsVisible)
            {
                dialog.Owner = Application.Current.MainWindow;
            }

            // Cancelling or closing the dialog leaves UserName and Password at their earlier
            // values.
            if (dialog.ShowDialog() != true)
            {
                return false;
            }

            UserName = dialog.SignatureTextBox.Text;
            Password = dialog.PasswordBox.Password;
            return true;
        }
    }
}
