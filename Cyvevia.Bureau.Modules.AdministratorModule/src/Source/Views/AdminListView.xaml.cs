using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Views
{
    public partial class AdminListView : UserControl
    {
        public AdminListView()
        {
            InitializeComponent();
        }
    }
}
