/*
 * Code-behind for the view that edits an external provider credential; it only loads the layout
 * defined in XAML.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.Views
{
    /// <summary>
    /// Interaction logic for EditExternalProviderCredentialView.xaml
    /// </summary>
    public partial class EditExternalProviderCredentialView : UserControl
    {
        public EditExternalProviderCredentialView()
        {
            InitializeComponent();
        }
    }
}
