/*
 * Code-behind for the assignment row view; it only loads its XAML.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Views
{
    public partial class AssignmentRowView : UserControl
    {
        public AssignmentRowView()
        {
            InitializeComponent();
        }
    }
}
