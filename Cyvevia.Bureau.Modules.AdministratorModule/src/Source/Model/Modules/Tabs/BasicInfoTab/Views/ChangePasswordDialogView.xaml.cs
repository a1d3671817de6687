/*
 * Code-behind for a password change dialog: SaveNewPassword checks the two password boxes and,
 * when they match, stores a hash of the new password on Person. The caller must set Person and
 * configurator before it runs.
 */
using System.Windows.Controls;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.Views
{
    /// <summary>
    /// Interaction logic for ChangePasswordDialogView.xaml
    /// </summary>
    public partial class ChangePasswordDialogView : UserControl
    {
        public ChangePasswordDialogView()
        {
            InitializeComponent();
        }
        
        public Person Person { get; set; }
        public ISetupConfigurator configurator { get; set; }
        
        public bool SaveNewPassword()
        {
            // Returns false without touching Person when Person is null, either box is empty or
            // the entries differ, for example "abc" against "abd".
            if (Person != null)
            {
                if (string.IsNullOrEmpty(NewPassword.Password) || string.IsNullOrEmpty(RepeatedPassword.Password))
                    return false;

                if (NewPassword.Password == RepeatedPassword.Password)
                {
                    // Only the hash from the resolved IGetHashedStringTask is stored, and
                    // configurator must already be set.
                    Person.Password = configurator.Resolve<IGetHashedStringTask>().Do(NewPassword.Password);
                    return true;
                }
            }

            return false;
        }

        private void UserControl_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Puts keyboard focus on the first focusable control once the view loads.
            MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
        }

    }
}
