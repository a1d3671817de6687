/*
 * Code-behind that only loads the XAML. CheckPointIsActiveButtonSelector shows this view as the
 * editable is-active control for CheckPoint rows.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.Views
{
    /// <summary>
    /// Interaction logic for CheckPointIsActiveControlView.xaml
    /// </summary>
    public partial class CheckPointIsActiveControlView : UserControl
    {
        public CheckPointIsActiveControlView()
        {
            InitializeComponent();
        }
    }
}
