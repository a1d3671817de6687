using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Views
{
    public partial class AdminListUpperTabGridView : UserControl
    {
        public AdminListUpperTabGridView()
        {
            InitializeComponent();
        }
    }
}
