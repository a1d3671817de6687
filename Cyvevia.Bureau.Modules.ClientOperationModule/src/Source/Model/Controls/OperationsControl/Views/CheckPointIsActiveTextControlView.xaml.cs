/*
 * Code-behind for the is-active text view; its constructor only loads the XAML through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.Views
{
    /// <summary>
    /// Interaction logic for CheckPointIsActiveTextControlView.xaml
    /// </summary>
    public partial class CheckPointIsActiveTextControlView : UserControl
    {
        public CheckPointIsActiveTextControlView()
        {
            InitializeComponent();
        }
    }
}
