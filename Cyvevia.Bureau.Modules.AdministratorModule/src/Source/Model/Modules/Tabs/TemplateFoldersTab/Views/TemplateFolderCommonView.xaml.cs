/*
 * Code-behind for a user control whose layout and bindings are defined in its XAML.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Views
{
    public partial class TemplateFolderCommonView : UserControl
    {
        public TemplateFolderCommonView()
        {
            InitializeComponent();
        }
    }
}
