// Stand-in for DevExpress.Xpf.Grid.GridControl: a plain WPF control holding an items source, a
// view, the selected items and the rows in their shown order (no grouping or sorting, so every row
// is visible and a row handle is the row's index in the source). It draws a WPF DataGrid built in
// code: the source's rows in the given columns (a cell template gets an EditGridCellData), and it
// tells its view what the user does there (focused row, selection, double-click, cell edits).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

namespace DevExpress.Xpf.Grid
{
    [ContentProperty("View")]
    public class GridControl : Control
    {
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(object), typeof(GridControl),
                new PropertyMetadata(null, (d, e) => ((GridControl)d).OnItemsSourceChanged(e.NewValue)));

        public static readonly RoutedEvent EndGroupingEvent =
            EventManager.RegisterRoutedEvent("EndGrouping", RoutingStrategy.Direct, typeof(RoutedEventHandler), typeof(GridControl));

        public static readonly RoutedEvent FilterChangedEvent =
            EventManager.RegisterRoutedEvent("FilterChanged", RoutingStrategy.Direct, typeof(RoutedEventHandler), typeof(GridControl));

        private GridViewBase view;
        private readonly DataGrid table;
        private readonly Dictionary<DataGridColumn, GridColumn> shownColumns = new Dictionary<DataGridColumn, GridColumn>();
        private bool columnsDirty = true;
        private bool following;
        private TextBox editor;
        private object editRow;
        private GridColumn editColumn;

        public GridControl()
        {
            SelectedItems = new ObservableCollection<object>();
            Columns = new ObservableCollection<GridColumn>();
            DataController = new GridDataController(this);
            Columns.CollectionChanged += (s, e) =>
            {
                if (e.NewItems != null) foreach (GridColumn column in e.NewItems) column.Owner = this;
                InvalidateColumns();
            };
            table = new DataGrid
            {
                AutoGenerateColumns = false,
                CanUserAddRows = false,
                CanUserDeleteRows = false,
                CanUserSortColumns = false,
                SelectionMode = DataGridSelectionMode.Extended,
                SelectionUnit = DataGridSelectionUnit.FullRow
            };
            table.SelectionChanged += OnTableSelectionChanged;
            table.CurrentCellChanged += OnTableCurrentCellChanged;
            table.MouseDoubleClick += OnTableMouseDoubleClick;
            table.PreparingCellForEdit += OnTablePreparingCellForEdit;
            table.CellEditEnding += OnTableCellEditEnding;
            AddLogicalChild(table);
            AddVisualChild(table);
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
            return GetRowValue(GetRow(rowHandle), fieldName);
        }

        private static object GetRowValue(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            var rowView = row as DataRowView;
            if (rowView != null) return rowView.Row.Table.Columns.Contains(fieldName) ? rowView[fieldName] : null;
            var property = TypeDescriptor.GetProperties(row)[fieldName];
            return property == null ? null : property.GetValue(row);
        }

        private void OnItemsSourceChanged(object newValue)
        {
            var listSource = newValue as IListSource;
            table.ItemsSource = listSource != null ? listSource.GetList() : newValue as IEnumerable;
            InvalidateColumns();
            SelectedItems.Clear();
            var handler = ItemsSourceChanged;
            if (handler != null) handler(this, new ItemsSourceChangedEventArgs());
        }

        #region The table drawn

        protected override int VisualChildrenCount
        {
            get { return 1; }
        }

        protected override Visual GetVisualChild(int index)
        {
            return table;
        }

        protected override IEnumerator LogicalChildren
        {
            get { return new object[] { table }.GetEnumerator(); }
        }

        protected override Size MeasureOverride(Size constraint)
        {
            if (columnsDirty) ShowColumns();
            table.Measure(constraint);
            return table.DesiredSize;
        }

        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            table.Arrange(new Rect(arrangeBounds));
            return arrangeBounds;
        }

        /// <summary>The columns are shown anew at the next layout (a column, its place or the source changed).</summary>
        internal void InvalidateColumns()
        {
            columnsDirty = true;
            InvalidateMeasure();
        }

        /// <summary>Shows the row as the table's selected and current row (focused in code; while
        /// the user moves, the table shows the user's row already).</summary>
        internal void FocusRow(int rowHandle)
        {
            if (following) return;
            var row = GetRow(rowHandle);
            table.SelectedItem = row;
            table.CurrentItem = row;
            if (row != null) table.ScrollIntoView(row);
        }

        /// <summary>The value being edited goes into its row now.</summary>
        internal void PostEditor()
        {
            if (editor == null) return;
            var binding = editor.GetBindingExpression(TextBox.TextProperty);
            if (binding != null) binding.UpdateSource();
        }

        /// <summary>A column of each visible GridColumn in VisibleIndex order: a cell template where
        /// one is given, else the field's text (editable where the row's property can be written).</summary>
        private void ShowColumns()
        {
            columnsDirty = false;
            table.Columns.Clear();
            shownColumns.Clear();
            var properties = ItemProperties();
            foreach (var column in Columns.OrderBy(x => x.VisibleIndex))
            {
                DataGridColumn shown;
                if (column.CellTemplate != null)
                    shown = new CellDataColumn(column) { IsReadOnly = true };
                else
                {
                    var property = properties == null || string.IsNullOrEmpty(column.FieldName) ? null : properties.Find(column.FieldName, false);
                    var writable = property != null && !property.IsReadOnly;
                    shown = new DataGridTextColumn
                    {
                        Binding = string.IsNullOrEmpty(column.FieldName) ? null : new Binding(column.FieldName) { Mode = writable ? BindingMode.TwoWay : BindingMode.OneWay },
                        IsReadOnly = !writable
                    };
                }
                shown.Header = column.Header;
                shown.Visibility = column.Visible ? Visibility.Visible : Visibility.Collapsed;
                shownColumns[shown] = column;
                table.Columns.Add(shown);
            }
        }

        /// <summary>The properties of the source's rows: a DataView's columns, else the first row's
        /// properties, else those of the list's item type.</summary>
        private PropertyDescriptorCollection ItemProperties()
        {
            var typed = table.ItemsSource as ITypedList;
            if (typed != null) return typed.GetItemProperties(null);
            var first = Rows.FirstOrDefault();
            if (first != null) return TypeDescriptor.GetProperties(first);
            var itemType = table.ItemsSource == null ? null : table.ItemsSource.GetType().GetInterfaces()
                .Where(x => x.IsGenericType && x.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                .Select(x => x.GetGenericArguments()[0]).FirstOrDefault();
            return itemType == null ? null : TypeDescriptor.GetProperties(itemType);
        }

        private void OnTableSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.OriginalSource != table) return;
            SelectedItems.Clear();
            foreach (var item in table.SelectedItems) SelectedItems.Add(item);
        }

        /// <summary>The user moved to another row: the view takes it as its focused row, or refuses
        /// (then the table goes back to the view's focused row, as it does when the view's handlers
        /// reloaded the rows meanwhile).</summary>
        private void OnTableCurrentCellChanged(object sender, EventArgs e)
        {
            if (following || View == null) return;
            var rowHandle = Rows.IndexOf(table.CurrentItem);
            if (rowHandle < 0 || rowHandle == View.FocusedRowHandle) return;
            following = true;
            var moved = View.MoveToFocusedRow(rowHandle);
            following = false;
            if (!moved || !Equals(table.CurrentItem, GetRow(View.FocusedRowHandle)))
                Dispatcher.BeginInvoke(new Action(() => FocusRow(View.FocusedRowHandle)));
        }

        /// <summary>A double-click on a row reaches the view's MouseDoubleClick handlers.</summary>
        private void OnTableMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The element under the mouse: the clicked one may be gone already (the second click
            // put the cell into editing).
            if (View == null || !(ItemsControl.ContainerFromElement(table, table.InputHitTest(e.GetPosition(table)) as DependencyObject) is DataGridRow)) return;
            var args = new MouseButtonEventArgs(e.MouseDevice, e.Timestamp, e.ChangedButton) { RoutedEvent = MouseDoubleClickEvent, Source = View };
            View.RaiseEvent(args);
            e.Handled = args.Handled;
        }

        private void OnTablePreparingCellForEdit(object sender, DataGridPreparingCellForEditEventArgs e)
        {
            editor = e.EditingElement as TextBox;
            if (editor == null) return;
            editRow = e.Row.Item;
            editColumn = shownColumns[e.Column];
            editor.TextChanged += OnEditorTextChanged;
        }

        private void OnEditorTextChanged(object sender, TextChangedEventArgs e)
        {
            if (View != null)
                View.OnCellValueChanging(new CellValueChangedEventArgs(Rows.IndexOf(editRow), editColumn, editor.Text, GetRowValue(editRow, editColumn.FieldName)));
        }

        private void OnTableCellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            if (editor == null) return;
            editor.TextChanged -= OnEditorTextChanged;
            editor = null;
        }

        /// <summary>A column drawn by the GridColumn's cell template, whose data is the cell's
        /// EditGridCellData (its row and value), as DevExpress gives it.</summary>
        private class CellDataColumn : DataGridTemplateColumn
        {
            private readonly GridColumn column;

            public CellDataColumn(GridColumn column)
            {
                this.column = column;
            }

            protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
            {
                return new ContentPresenter
                {
                    Content = new EditGridCellData { RowData = { Row = dataItem }, Value = GetRowValue(dataItem, column.FieldName) },
                    ContentTemplate = column.CellTemplate
                };
            }

            protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
            {
                return GenerateElement(cell, dataItem);
            }
        }

        #endregion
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
    }
}
