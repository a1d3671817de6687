/*
 * Code-behind that only loads the XAML of the logged-in user link.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Controls.UserEditLinkControl.Views
{
    public partial class UserEditLinkControlView : UserControl
    {
        public UserEditLinkControlView()
        {
            InitializeComponent();
        }
    }
}
