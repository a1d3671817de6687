using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Views
{
    public partial class AdminListUpperTabAdminDetailsView : UserControl
    {
        public AdminListUpperTabAdminDetailsView()
        {
            InitializeComponent();
        }
    }
}
