using System;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Controls.Dx.Impl;
using DevExpress.Xpf.Grid;

namespace Cyvevia.Bureau.Base.Services.GridLists
{
    public static class DxUtil
    {
        /// <summary>Runs the action for a left double-click while the view has a current row.</summary>
        public static void HandleValidRowDoubleClick(MouseButtonEventArgs e, NjTableViewBase view, Action action)
        {
            if (e == null || e.ChangedButton != MouseButton.Left) return;
            if (view == null || view.CurrentRowKey == null) return;
            action();
            e.Handled = true;
        }

        /// <summary>Shows the group panel only while the grid is grouped.</summary>
        public static void AutoShowHideGroupPanel(TableView view)
        {
            if (view == null || view.Grid == null) return;
            view.ShowGroupPanel = view.Grid.GroupCount > 0;
        }
    }
}
