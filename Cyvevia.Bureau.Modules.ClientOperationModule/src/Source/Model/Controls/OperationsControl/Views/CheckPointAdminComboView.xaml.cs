/*
 * Code-behind that only loads the XAML. AdminComboSelector uses this view as its template for
 * CheckPoint rows.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.Views
{
    /// <summary>
    /// Interaction logic for CheckPointAdminComboView.xaml
    /// </summary>
    public partial class CheckPointAdminComboView : UserControl
    {
        public CheckPointAdminComboView()
        {
            InitializeComponent();
        }
    }
}
