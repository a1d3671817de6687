/*
 * Code-behind that only loads the XAML. CheckPointIsActiveButtonSelector shows this view for
 * Operation rows and for rows with no object.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.Views
{
    /// <summary>
    /// Interaction logic for CheckPointIsActiveButtonPlaceholderView.xaml
    /// </summary>
    public partial class CheckPointIsActiveButtonPlaceholderView : UserControl
    {
        public CheckPointIsActiveButtonPlaceholderView()
        {
            InitializeComponent();
        }
    }
}
