/*
 * Code-behind for the check-point types admin view; it only loads its XAML.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Views
{
    public partial class AdminCheckPointTypesView : UserControl
    {
        public AdminCheckPointTypesView()
        {
            InitializeComponent();
        }
    }
}
