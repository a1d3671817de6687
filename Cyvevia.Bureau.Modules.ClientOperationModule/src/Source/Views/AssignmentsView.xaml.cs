/*
 * Code-behind for the assignments view; it only loads its XAML.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Views
{
    public partial class AssignmentsView : UserControl
    {
        public AssignmentsView()
        {
            InitializeComponent();
        }
    }
}
