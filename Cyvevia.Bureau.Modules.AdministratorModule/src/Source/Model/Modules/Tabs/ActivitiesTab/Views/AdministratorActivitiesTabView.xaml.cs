/*
 * Code-behind that only loads the XAML of the administrator's activities tab.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.ActivitiesTab.Views
{
    public partial class AdministratorActivitiesTabView : UserControl
    {
        public AdministratorActivitiesTabView()
        {
            InitializeComponent();
        }
    }
}
