// Stand-in for the DevExpress XtraGrid grid (see DevExpress.csproj): GridControl shows the rows of
// its DataSource through its GridView in a WinForms DataGridView, with the members part 002 calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Data
{
    public enum SummaryItemType
    {
        /// <summary>
        /// None is the only value in this stub; DevExpress's SummaryItemType also has Sum, Min,
        /// Max, Count, Average and Custom.
        /// </summary>
        None
    }

    public enum UnboundColumnType
    {
        /// <summary>
        /// Bound and Integer are the only values here; DevExpress's UnboundColumnType also has
        /// Decimal, DateTime, String, Boolean and Object.
        /// </summary>
        Bound,
        Integer
    }
}

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Draws the objects of DataSource (any IEnumerable), one row each, as its MainView lays them
    /// out. Keys pressed in the grid reach KeyDown.
    /// </summary>
    public class GridControl : Control, ISupportInitialize
    {
        internal readonly DataGridView Siatka = new DataGridView
        {
            Dock = DockStyle.Fill,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            MultiSelect = false,
            RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect
        };
        GridView mainView;
        object dataSource;

        public GridControl()
        {
            Controls.Add(Siatka);
            Siatka.KeyDown += (s, e) => OnKeyDown(e);
        }

        public GridView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null && value.GridControl != this)
                    value.GridControl = this;
            }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                mainView?.RefreshData();
            }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            mainView?.RefreshData();
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// A column showing the member FieldName of each row, or for an unbound column the value
    /// that GridView.CustomUnboundColumnData gives.
    /// </summary>
    public class GridColumn
    {
        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool AllowEdit { get; set; } = true;
        public string FormatString { get; set; }
        public Data.UnboundColumnType UnboundType { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component
    {
        public string Name { get; set; } = "";
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn)
        {
            PrevFocusedColumn = prevFocusedColumn;
            FocusedColumn = focusedColumn;
        }

        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }

    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        internal CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
            Row = row;
        }

        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        /// <summary>
        /// This is always true in this stub, which raises CustomUnboundColumnData only to read
        /// values; in XtraGrid it is false when an edited unbound value is to be stored.
        /// </summary>
        public bool IsGetData => true;
        public object Value { get; set; }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    /// <summary>
    /// Lays out the rows of its GridControl's DataSource in its Columns. A row handle is the
    /// row's index in the DataSource; one row at a time is focused and selected. RefreshData reads
    /// the DataSource again and keeps the focused row's place.
    /// </summary>
    public class GridView : BaseView, ISupportInitialize
    {
        GridControl gridControl;
        List<object> rows = new List<object>();
        int focusedRowHandle = -1;
        GridColumn focusedColumn;
        bool refreshing;

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                gridControl = value;
                if (value == null)
                    return;
                if (value.MainView != this)
                    value.MainView = this;
                value.Siatka.CurrentCellChanged += (s, e) => { if (!refreshing) FollowCurrentCell(); };
            }
        }

        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        /// <summary>
        /// Both are read-only here and move only with the DataGridView's current cell; in XtraGrid,
        /// FocusedRowHandle and FocusedColumn can also be set to move the focus.
        /// </summary>
        public int FocusedRowHandle => focusedRowHandle;
        public GridColumn FocusedColumn => focusedColumn;

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;

        public void BeginInit() { }

        public void EndInit() { }

        public object GetRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null;
        }

        public int[] GetSelectedRows()
        {
            return focusedRowHandle >= 0 ? new[] { focusedRowHandle } : new int[0];
        }

        public void RefreshData()
        {
            DataGridView d = gridControl?.Siatka;
            if (d == null)
                return;
            List<GridColumn> shown = Columns.Where(c => c.Visible).ToList();
            refreshing = true;
            try
            {
                d.ReadOnly = !OptionsBehavior.Editable;
                rows = (gridControl.DataSource as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();
                Type rowType = rows.FirstOrDefault()?.GetType();
                d.Rows.Clear();
                d.Columns.Clear();
                foreach (GridColumn c in shown)
                    d.Columns.Add(Column(c, rowType?.GetProperty(c.FieldName)?.PropertyType));
                for (int i = 0; i < rows.Count; i++)
                    d.Rows.Add(shown.Select(c => Value(c, i)).ToArray());
                if (rows.Count > 0 && d.Columns.Count > 0)
                {
                    int column = focusedColumn == null ? 0 : Math.Max(0, shown.IndexOf(focusedColumn));
                    d.CurrentCell = d.Rows[Math.Min(Math.Max(focusedRowHandle, 0), rows.Count - 1)].Cells[column];
                }
            }
            finally
            {
                refreshing = false;
            }
            FollowCurrentCell();
        }

        /// <summary>
        /// A check box for a bool member, else a text column in the column's format.
        /// </summary>
        static DataGridViewColumn Column(GridColumn c, Type valueType)
        {
            DataGridViewColumn d = valueType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
            d.Name = c.Name;
            d.HeaderText = c.Caption;
            d.ReadOnly = !c.AllowEdit;
            d.Resizable = c.FixedWidth ? DataGridViewTriState.False : DataGridViewTriState.True;
            d.DefaultCellStyle.Format = c.FormatString;
            // Clicking a header never sorts here, while XtraGrid sorts by a column whose header is
            // clicked unless sorting is turned off; so here a row handle stays the row's index in
            // the DataSource.
            d.SortMode = DataGridViewColumnSortMode.NotSortable;
            if (c.Width > 0)
                d.Width = c.Width;
            else
                d.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            return d;
        }

        object Value(GridColumn c, int rowHandle)
        {
            object row = rows[rowHandle];
            if (c.UnboundType != Data.UnboundColumnType.Bound)
            {
                var e = new CustomColumnDataEventArgs(c, rowHandle, row);
                CustomUnboundColumnData?.Invoke(this, e);
                return e.Value;
            }
            return row.GetType().GetProperty(c.FieldName)?.GetValue(row);
        }

        /// <summary>
        /// Takes the focus from the DataGridView's current cell and tells of each change.
        /// </summary>
        void FollowCurrentCell()
        {
            DataGridViewCell cell = gridControl.Siatka.CurrentCell;
            int row = cell == null ? -1 : cell.RowIndex;
            GridColumn column = cell == null ? focusedColumn : Columns.Where(c => c.Visible).ElementAtOrDefault(cell.ColumnIndex);
            int prevRow = focusedRowHandle;
            GridColumn prevColumn = focusedColumn;
            focusedRowHandle = row;
            focusedColumn = column;
            if (prevRow != row)
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prevRow, row));
            if (prevColumn != column)
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prevColumn, column));
        }
    }
}
