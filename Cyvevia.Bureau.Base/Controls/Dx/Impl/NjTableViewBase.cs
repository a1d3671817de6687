using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Cyvevia.Bureau.Base.Services.GridLists.Columns;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;

namespace Cyvevia.Bureau.Base.Controls.Dx.Impl
{
    /// <summary>Arguments of NjTableViewBase.CurrentIdChanged: the key of the new current row, or null.</summary>
    public class CurrentIdChangedEventArgs : EventArgs
    {
        public CurrentIdChangedEventArgs(int? parameter)
        {
            Parameter = parameter;
        }

        public int? Parameter { get; private set; }
    }

    /// <summary>
    /// The table view of the bureau lists. It owns its grid, shows the list's BureauGridColumns
    /// (kept in step with the column source), tracks the current row by its key column and tells
    /// about moves to another row: BeforeLayoutRefresh first (a handler may cancel the move), then
    /// CurrentIdChanged.
    /// </summary>
    public abstract class NjTableViewBase : TableView
    {
        private readonly ObservableCollection<BureauGridColumn> columnsSource;
        private IBoundProperty<string> rowInfo;
        private int currentRowHandle = -1;

        protected NjTableViewBase(ObservableCollection<BureauGridColumn> columnsSource)
        {
            this.columnsSource = columnsSource ?? new ObservableCollection<BureauGridColumn>();
            var grid = new GridControl { View = this };
            grid.ItemsSourceChanged += (s, e) => UpdateRowInfo();
            this.columnsSource.CollectionChanged += OnColumnsSourceChanged;
            SyncColumns();
        }

        public static readonly RoutedEvent BeforeLayoutRefreshEvent =
            EventManager.RegisterRoutedEvent("BeforeLayoutRefresh", RoutingStrategy.Direct, typeof(EventHandler<CancelRoutedEventArgs>), typeof(NjTableViewBase));

        public event EventHandler<CancelRoutedEventArgs> BeforeLayoutRefresh
        {
            add { AddHandler(BeforeLayoutRefreshEvent, value); }
            remove { RemoveHandler(BeforeLayoutRefreshEvent, value); }
        }

        public event EventHandler<CurrentIdChangedEventArgs> CurrentIdChanged;

        /// <summary>The column that identifies rows.</summary>
        public abstract string GetKeyColumnName();

        public ObservableCollection<BureauGridColumn> ColumnsSource
        {
            get { return columnsSource; }
        }

        /// <summary>The key of the current row, or null when there is none.</summary>
        public object CurrentRowKey
        {
            get { return currentRowHandle < 0 ? null : Grid.GetCellValue(currentRowHandle, GetKeyColumnName()); }
        }

        /// <summary>Shows the number of rows in the given bound text.</summary>
        public void ActivateRowCount(IBoundProperty<string> rowInfoB)
        {
            rowInfo = rowInfoB;
            UpdateRowInfo();
        }

        /// <summary>Releases the rows shown (a data table is disposed) and shows none.</summary>
        public void DisposeItemsSource()
        {
            var table = Grid.ItemsSource as IDisposable;
            Grid.ItemsSource = null;
            currentRowHandle = -1;
            if (table != null) table.Dispose();
        }

        /// <summary>Makes the row with the key current; with no such row, the first row.</summary>
        public void FocusOnRowByKey(object key)
        {
            var count = Grid.VisibleRowCount;
            var handle = -1;
            for (var i = 0; i < count && key != null; i++)
            {
                if (Equals(Convert.ToString(Grid.GetCellValue(i, GetKeyColumnName())), Convert.ToString(key)))
                {
                    handle = i;
                    break;
                }
            }
            if (handle < 0 && count > 0) handle = 0;
            MoveToRow(handle);
        }

        /// <summary>Moves to the row (a handle, -1 for none) unless a BeforeLayoutRefresh handler cancels.</summary>
        public bool MoveToRow(int rowHandle)
        {
            var args = new CancelRoutedEventArgs(BeforeLayoutRefreshEvent, this);
            RaiseEvent(args);
            if (args.Cancel) return false;
            currentRowHandle = rowHandle;
            FocusedRowHandle = rowHandle;
            var key = CurrentRowKey;
            int id;
            var handler = CurrentIdChanged;
            if (handler != null) handler(this, new CurrentIdChangedEventArgs(key != null && int.TryParse(key.ToString(), out id) ? id : (int?)null));
            return true;
        }

        /// <summary>The user's move to another row of the grid goes through MoveToRow.</summary>
        protected override bool MoveToFocusedRow(int rowHandle)
        {
            return MoveToRow(rowHandle);
        }

        private void OnColumnsSourceChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            SyncColumns();
        }

        private void SyncColumns()
        {
            if (Grid == null) return;
            Grid.Columns.Clear();
            var index = 0;
            foreach (var column in columnsSource)
            {
                Grid.Columns.Add(new GridColumn
                {
                    FieldName = column.FieldName,
                    Header = column.Header,
                    Visible = column.Visible && !column.IsHiddenAlways,
                    VisibleIndex = index++
                });
            }
        }

        private void UpdateRowInfo()
        {
            if (rowInfo != null) rowInfo.Value = Grid.VisibleRowCount.ToString();
        }
    }
}
