/*
 * Code-behind that only loads the view's XAML through InitializeComponent.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.Views
{
    public partial class AdminAssignmentsView : UserControl
    {
        public AdminAssignmentsView()
        {
            InitializeComponent();
        }
    }
}
