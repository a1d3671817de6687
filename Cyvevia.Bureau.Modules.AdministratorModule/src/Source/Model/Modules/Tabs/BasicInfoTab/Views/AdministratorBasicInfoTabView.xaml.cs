using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.Views
{
    public partial class AdministratorBasicInfoTabView : UserControl
    {
        public AdministratorBasicInfoTabView()
        {
            InitializeComponent();
        }
    }
}
