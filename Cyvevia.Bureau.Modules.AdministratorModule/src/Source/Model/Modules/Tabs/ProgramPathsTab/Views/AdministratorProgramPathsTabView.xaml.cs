using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.ProgramPathsTab.Views
{
    public partial class AdministratorProgramPathsTabView : UserControl
    {
        public AdministratorProgramPathsTabView()
        {
            InitializeComponent();
        }
    }
}
