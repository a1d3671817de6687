/*
 * WPF user control code-behind; its constructor only loads the XAML-declared layout, so any
 * behaviour lives in markup or bindings.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.ProgramPathsTab.Views
{
    public partial class AdministratorCommunicationTabView : System.Windows.Controls.UserControl
    {
        public AdministratorCommunicationTabView()
        {
            InitializeComponent();
        }
    }
}
