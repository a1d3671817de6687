// Stand-in for the DevExpress grid views (GridViewBase, TableView), grid columns and the cell
// editing event arguments: plain WPF classes with the members the code and XAML use.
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

        public int FocusedRowHandle { get; set; }

        public event CellValueChangedEventHandler CellValueChanging;

        public event CellValueChangedEventHandler CellValueChanged;

        /// <summary>The value being edited is taken over at once; raises CellValueChanged.</summary>
        public void PostEditor()
        {
            var handler = CellValueChanged;
            if (handler != null) handler(this, new CellValueChangedEventArgs(FocusedRowHandle, null, null, null));
        }

        protected void OnCellValueChanging(CellValueChangedEventArgs e)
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

        public bool AutoWidth { get; set; }
    }

    public class GridColumn : FrameworkContentElement
    {
        public string FieldName { get; set; }
        public object Header { get; set; }
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public DataTemplate CellTemplate { get; set; }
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
