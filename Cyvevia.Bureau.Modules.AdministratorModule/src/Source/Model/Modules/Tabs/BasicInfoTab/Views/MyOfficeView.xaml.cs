/*
 * Code-behind for the office view; it only loads the layout defined in XAML.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.Views
{
    /// <summary>
    /// Interaction logic for MyOfficeView.xaml
    /// </summary>
    public partial class MyOfficeView : UserControl
    {
        public MyOfficeView()
        {
            InitializeComponent();
        }
    }
}
