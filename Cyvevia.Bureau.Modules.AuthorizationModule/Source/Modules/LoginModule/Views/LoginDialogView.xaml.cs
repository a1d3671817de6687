using System.Windows;

namespace Cyvevia.Bureau.Modules.AuthorizationModule.Source.Modules.LoginModule.Views
{
    /// <summary>
    /// The login dialog: signature and password; OK confirms, Cancel (or Esc) does not.
    /// </summary>
    public partial class LoginDialogView : Window
    {
        public LoginDialogView()
        {
            InitializeComponent();
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
