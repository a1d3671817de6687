using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.Views
{
    /// <summary>
    /// Interaction logic for OperationAdminTemplateControlView.xaml
    /// </summary>
    public partial class OperationAdminTemplateControlView : UserControl
    {
        /// <summary>
        /// The Constructor
        /// </summary>
        public OperationAdminTemplateControlView()
        {
            // InitializeComponent loads the XAML markup; named elements in the view exist only
            // after this call returns.
            InitializeComponent();
        }
    }
}
