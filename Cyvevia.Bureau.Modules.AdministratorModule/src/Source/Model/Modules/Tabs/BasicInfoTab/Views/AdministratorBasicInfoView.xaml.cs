/*
 * Code-behind for a WPF UserControl. Its constructor only calls InitializeComponent, which loads
 * the matching XAML markup.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.Views
{
    /// <summary>
    /// Interaction logic for AdministratorBasicInfoView.xaml
    /// </summary>
    public partial class AdministratorBasicInfoView : UserControl
    {
        public AdministratorBasicInfoView()
        {
            InitializeComponent();
        }
    }
}
