/*
 * Code-behind that only loads the XAML of the regions and offices administration screen.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Regions.Views
{
    public partial class RegionsAdministrationView : UserControl
    {
        public RegionsAdministrationView()
        {
            InitializeComponent();
        }
    }
}
