// Stand-in for DevExpress.Xpf.Grid.GridControl: a plain WPF control holding an items source, a
// view, the selected items and the rows in their shown order (no grouping, so every row is visible
// and a row handle is the row's visible index).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace DevExpress.Xpf.Grid
{
    [ContentProperty("View")]
    public class GridControl : Control
    {
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(object), typeof(GridControl),
                new PropertyMetadata(null, (d, e) => ((GridControl)d).OnItemsSourceChanged(e.OldValue, e.NewValue)));

        public static readonly RoutedEvent EndGroupingEvent =
            EventManager.RegisterRoutedEvent("EndGrouping", RoutingStrategy.Direct, typeof(RoutedEventHandler), typeof(GridControl));

        public static readonly RoutedEvent FilterChangedEvent =
            EventManager.RegisterRoutedEvent("FilterChanged", RoutingStrategy.Direct, typeof(RoutedEventHandler), typeof(GridControl));

        private GridViewBase view;

        public GridControl()
        {
            SelectedItems = new ObservableCollection<object>();
            Columns = new ObservableCollection<GridColumn>();
            DataController = new GridDataController(this);
        }

        public object ItemsSource
        {
            get { return GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public GridViewBase View
        {
            get { return view; }
            set
            {
                view = value;
                if (view != null) view.DataControl = this;
            }
        }

        public ObservableCollection<GridColumn> Columns { get; }

        public IList SelectedItems { get; private set; }

        public GridDataController DataController { get; private set; }

        public int GroupCount
        {
            get { return 0; }
        }

        public int VisibleRowCount
        {
            get { return Rows.Count; }
        }

        public event RoutedEventHandler EndGrouping
        {
            add { AddHandler(EndGroupingEvent, value); }
            remove { RemoveHandler(EndGroupingEvent, value); }
        }

        public event RoutedEventHandler FilterChanged
        {
            add { AddHandler(FilterChangedEvent, value); }
            remove { RemoveHandler(FilterChangedEvent, value); }
        }

        public event ItemsSourceChangedEventHandler ItemsSourceChanged;

        internal IList<object> Rows
        {
            get
            {
                var source = ItemsSource;
                if (source == null) return new List<object>();
                var table = source as DataTable;
                if (table != null) return table.DefaultView.Cast<object>().ToList();
                var listSource = source as IListSource;
                if (listSource != null) return listSource.GetList().Cast<object>().ToList();
                var enumerable = source as IEnumerable;
                return enumerable == null ? new List<object>() : enumerable.Cast<object>().ToList();
            }
        }

        public void RefreshData()
        {
            RaiseEvent(new RoutedEventArgs(FilterChangedEvent, this));
        }

        public void ExpandAllGroups()
        {
        }

        public int GetRowHandleByVisibleIndex(int visibleIndex)
        {
            return visibleIndex;
        }

        public object GetRow(int rowHandle)
        {
            var rows = Rows;
            return rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null;
        }

        public object GetCellValue(int rowHandle, string fieldName)
        {
            var row = GetRow(rowHandle);
            if (row == null) return null;
            var rowView = row as DataRowView;
            if (rowView != null) return rowView.Row.Table.Columns.Contains(fieldName) ? rowView[fieldName] : null;
            var property = TypeDescriptor.GetProperties(row)[fieldName];
            return property == null ? null : property.GetValue(row);
        }

        private void OnItemsSourceChanged(object oldValue, object newValue)
        {
            SelectedItems.Clear();
            var handler = ItemsSourceChanged;
            if (handler != null) handler(this, new ItemsSourceChangedEventArgs(oldValue, newValue));
        }
    }

    /// <summary>The grid's rows as a data controller sees them.</summary>
    public class GridDataController
    {
        private readonly GridControl grid;

        public GridDataController(GridControl grid)
        {
            this.grid = grid;
        }

        public IEnumerable GetAllFilteredAndSortedRows()
        {
            return grid.Rows;
        }
    }

    public delegate void ItemsSourceChangedEventHandler(object sender, ItemsSourceChangedEventArgs e);

    public class ItemsSourceChangedEventArgs : EventArgs
    {
        public ItemsSourceChangedEventArgs(object oldItemsSource, object newItemsSource)
        {
            OldItemsSource = oldItemsSource;
            NewItemsSource = newItemsSource;
        }

        public object OldItemsSource { get; private set; }
        public object NewItemsSource { get; private set; }
    }
}
