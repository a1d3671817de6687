using System.Collections.Specialized;
using System.Windows;
using DevExpress.Xpf.Grid;

namespace Cyvevia.Bureau.Base.Services.GridLists.Services.Impl
{
    /// <summary>
    /// Watches a grid: a change of its columns counts as a columns-layout change, a regrouping as a
    /// grouping change and a refilter/resort as a sorting change.
    /// </summary>
    public class LayoutChangeMonitor : ILayoutChangeMonitor
    {
        public LayoutChangeMonitor(GridControl grid)
        {
            grid.Columns.CollectionChanged += (s, e) => Changes |= LayoutChangeType.ColumnsLayout;
            grid.EndGrouping += (s, e) => Changes |= LayoutChangeType.GroupingLayout;
            grid.FilterChanged += (s, e) => Changes |= LayoutChangeType.SortingLayout;
        }

        public LayoutChangeType Changes { get; set; }
    }
}
