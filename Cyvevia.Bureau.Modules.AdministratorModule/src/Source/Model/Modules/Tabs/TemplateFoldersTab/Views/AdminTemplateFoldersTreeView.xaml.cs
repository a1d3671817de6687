/*
 * Makes a right click in the folder tree act on the item under the pointer. The preview handler
 * selects and focuses that TreeViewItem before the click is handled further, so the selected
 * folder is the one that was clicked.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Views
{
    /// <summary>The folder tree of a folder structure; a right click selects the folder under the mouse first.</summary>
    public partial class AdminTemplateFoldersTreeView : UserControl
    {
        public AdminTemplateFoldersTreeView()
        {
            InitializeComponent();
        }

        private void trv_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            var element = e.OriginalSource as DependencyObject;
            // OriginalSource is usually an inner element of the item's template, such as a text
            // block or border, so the visual tree is climbed until a TreeViewItem or the root is
            // reached.
            while (element != null && !(element is TreeViewItem))
            {
                element = VisualTreeHelper.GetParent(element);
            }
            var item = element as TreeViewItem;
            // A click on empty space finds no item and leaves the current selection unchanged.
            if (item != null)
            {
                item.IsSelected = true;
                item.Focus();
            }
        }
    }
}
