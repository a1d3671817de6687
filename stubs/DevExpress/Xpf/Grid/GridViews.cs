// Stand-in for the DevExpress grid views (GridViewBase, TableView), grid columns and the cell
// editing event arguments: plain WPF classes with the members the code and XAML use. A view is not
// drawn itself: its grid draws the rows and tells it the focused row, double-clicks and edits.
using System;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid
{
    public enum UseLightweightTemplates
    {
        None,
        Row,
        All
    }

    public abstract class GridViewBase : Control
    {
        public static readonly DependencyProperty ShowGroupPanelProperty =
            DependencyProperty.Register("ShowGroupPanel", typeof(bool), typeof(GridViewBase), new PropertyMetadata(true));

        public GridControl DataControl { get; internal set; }

        public GridControl Grid
        {
            get { return DataControl; }
        }

        public bool ShowGroupPanel
        {
            get { return (bool)GetValue(ShowGroupPanelProperty); }
            set { SetValue(ShowGroupPanelProperty, value); }
        }

        private int focusedRowHandle;

        /// <summary>The focused row; set in code, the grid shows it as its selected row.</summary>
        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                focusedRowHandle = value;
                if (DataControl != null) DataControl.FocusRow(value);
            }
        }

        public event CellValueChangedEventHandler CellValueChanging;

        /// <summary>The value being edited is taken over at once.</summary>
        public void PostEditor()
        {
            if (DataControl != null) DataControl.PostEditor();
        }

        /// <summary>The user moved to another row of the grid: it becomes the focused row (false
        /// when the view refuses the move).</summary>
        protected internal virtual bool MoveToFocusedRow(int rowHandle)
        {
            FocusedRowHandle = rowHandle;
            return true;
        }

        protected internal void OnCellValueChanging(CellValueChangedEventArgs e)
        {
            var handler = CellValueChanging;
            if (handler != null) handler(this, e);
        }
    }

    public class TableView : GridViewBase
    {
        public static readonly DependencyProperty UseLightweightTemplatesProperty =
            DependencyProperty.Register("UseLightweightTemplates", typeof(UseLightweightTemplates?), typeof(TableView), new PropertyMetadata(null));

        public UseLightweightTemplates? UseLightweightTemplates
        {
            get { return (UseLightweightTemplates?)GetValue(UseLightweightTemplatesProperty); }
            set { SetValue(UseLightweightTemplatesProperty, value); }
        }
    }

    public class GridColumn : FrameworkContentElement
    {
        private bool visible = true;
        private int visibleIndex;

        public string FieldName { get; set; }
        public object Header { get; set; }
        public DataTemplate CellTemplate { get; set; }

        /// <summary>Shown or hidden; a change shows the grid's columns anew.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (Owner != null) Owner.InvalidateColumns();
            }
        }

        /// <summary>The column's place among the grid's columns; a change shows them anew.</summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value;
                if (Owner != null) Owner.InvalidateColumns();
            }
        }

        internal GridControl Owner { get; set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CellValueChangedEventArgs : RoutedEventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value, object oldValue)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
            OldValue = oldValue;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
        public object OldValue { get; private set; }
    }

    /// <summary>The data of one row as a cell template sees it.</summary>
    public class RowData
    {
        public object Row { get; set; }
    }

    /// <summary>The data a cell template is bound to: its row and value.</summary>
    public class EditGridCellData
    {
        public EditGridCellData()
        {
            RowData = new RowData();
        }

        public RowData RowData { get; set; }
        public object Value { get; set; }
    }
}
