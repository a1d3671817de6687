/*
 * Code-behind for the rename dialog's content: when its name box loads, the box takes focus with
 * all of its text selected.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Views
{
    public partial class RenameTemplateFolderDialogView : UserControl
    {
        public RenameTemplateFolderDialogView()
        {
            InitializeComponent();
        }

        private void txtNewFolderName_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Focusing and then selecting all the text lets the user type a new name straight over
            // the current one.
            txtNewFolderName.Focus();
            txtNewFolderName.SelectAll();
        }
    }
}
