using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.Views
{
    /// <summary>
    /// Interaction logic for OperationsHeaderView.xaml
    /// </summary>
    public partial class OperationsHeaderView : UserControl
    {
        /// <summary>
        ///     The Constructor
        /// </summary>
        public OperationsHeaderView()
        {
            // InitializeComponent loads the XAML markup; named elements exist only after this call
            // returns.
            InitializeComponent();
        }
    }
}
