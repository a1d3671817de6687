/*
 * Code-behind for the office list view; it only loads the layout defined in XAML.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.Views
{
    /// <summary>
    /// Interaction logic for MyOfficeListView.xaml
    /// </summary>
    public partial class MyOfficeListView : UserControl
    {
        public MyOfficeListView()
        {
            InitializeComponent();
        }
    }
}
