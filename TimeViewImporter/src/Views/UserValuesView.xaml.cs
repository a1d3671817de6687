/*
 * Code-behind for the user values control that copies the PasswordBox text into the view model,
 * because PasswordBox.Password cannot be data-bound.
 */
using System.Windows;
using System.Windows.Controls;
using TimeViewImporter.ViewModels;

namespace TimeViewImporter.Views
{
    /// <summary>
    /// Interaction logic for UserValuesView.xaml
    /// </summary>
    public partial class UserValuesView : UserControl
    {
        public UserValuesView()
        {
            InitializeComponent();
        }

        private void PasswordBoxPasswordChanged(object sender, RoutedEventArgs e)
        {
            // No update happens unless DataContext is an IUserValuesVm and the sender is a
            // PasswordBox.
            if (DataContext is IUserValuesVm vm && sender is PasswordBox passwordBox)
            {
                vm.Password.Value = passwordBox.Password;
            }
        }
    }
}
