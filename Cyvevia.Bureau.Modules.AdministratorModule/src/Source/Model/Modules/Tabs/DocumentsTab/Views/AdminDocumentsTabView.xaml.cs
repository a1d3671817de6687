/*
 * WPF user control code-behind whose sole logic is building its XAML-declared content when
 * constructed.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.DocumentsTab.Views
{
    public partial class AdminDocumentsTabView : System.Windows.Controls.UserControl
    {
        public AdminDocumentsTabView()
        {
            InitializeComponent();
        }
    }
}
