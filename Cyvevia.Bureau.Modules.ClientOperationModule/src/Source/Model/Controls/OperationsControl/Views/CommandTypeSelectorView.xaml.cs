using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.Views
{
    /// <summary>
    /// Interaction logic for CommandTypeSelectorView.xaml
    /// </summary>
    public partial class CommandTypeSelectorView : UserControl
    {
        /// <summary>
        ///     The Constructor
        /// </summary>
        public CommandTypeSelectorView()
        {
            // InitializeComponent loads the XAML markup; named elements exist only after this call
            // returns.
            InitializeComponent();
        }
    }
}
