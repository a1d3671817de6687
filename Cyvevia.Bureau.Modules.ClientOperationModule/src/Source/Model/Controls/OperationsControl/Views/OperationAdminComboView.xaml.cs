using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.Views
{
    /// <summary>
    /// Interaction logic for OperationAdminComboView.xaml
    /// </summary>
    public partial class OperationAdminComboView : UserControl
    {
        /// <summary>
        /// The Constructor
        /// </summary>
        public OperationAdminComboView()
        {
            // InitializeComponent loads the XAML markup; named elements exist only after this call
            // returns.
            InitializeComponent();
        }
    }
}
