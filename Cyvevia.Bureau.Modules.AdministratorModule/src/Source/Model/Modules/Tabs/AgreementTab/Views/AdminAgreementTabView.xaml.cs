using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.AgreementTab.Views
{
    public partial class AdminAgreementTabView : UserControl
    {
        public AdminAgreementTabView()
        {
            InitializeComponent();
        }
    }
}
