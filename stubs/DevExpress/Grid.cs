// Stand-in for the DevExpress grid (not available here): only what the project's forms use.
// GridControl shows its DataSource in a DataGridView with the view's visible columns. The focused
// row is the Position of the data source's CurrencyManager, which the DataGridView follows.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Win32;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    /// <summary>
    /// A column of a GridView. It is shown when VisibleIndex is 0 or more; visible columns are
    /// ordered by VisibleIndex.
    /// </summary>
    public class GridColumn
    {
        int visibleIndex = -1;
        int width = 75;

        internal GridView View { get; set; }

        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Name { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value != Visible)
                    VisibleIndex = value ? (View == null ? 0 : View.Columns.Count(c => c.Visible)) : -1;
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value < 0 ? -1 : value;
                View?.ColumnChanged();
            }
        }

        public int Width
        {
            get { return width; }
            set
            {
                width = value;
                View?.ColumnChanged();
            }
        }

        /// <summary>Takes a width the user dragged in the grid, without redrawing it.</summary>
        internal void SetWidthFromGrid(int value) => width = value;
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly GridView view;

        internal GridColumnCollection(GridView view) { this.view = view; }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
                Add(column);
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = view;
            base.InsertItem(index, item);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }

        public void BeginInit() { }
        public void EndInit() => GridControl?.Bind();
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row)
        {
            RowHandle = rowHandle;
            Row = row;
        }

        public int RowHandle { get; }
        public object Row { get; }
    }

    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
    }

    public class GridOptionsView
    {
        public bool ShowAutoFilterRow { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs mouse, int rowHandle)
            : base(mouse.Button, mouse.Clicks, mouse.X, mouse.Y, mouse.Delta)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class GridView : BaseView
    {
        // The row being reported by CellValueChanged and RowUpdated, which counts as focused then.
        object pinnedRow;
        int pinnedRowHandle;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        /// <summary>Raised after the user changed a cell and the value reached the row.</summary>
        public event CellValueChangedEventHandler CellValueChanged;
        public event RowClickEventHandler RowClick;
        /// <summary>Raised after the user's changes to a row were committed to the data source.</summary>
        public event RowObjectEventHandler RowUpdated;

        CurrencyManager Manager => GridControl == null ? null : GridControl.Manager;

        public int RowCount => Manager == null ? 0 : Manager.Count;

        /// <summary>Index of the focused row in the data source, or -1 when there is none.</summary>
        public int FocusedRowHandle
        {
            get
            {
                if (pinnedRow != null)
                    return pinnedRowHandle;
                return Manager == null || Manager.Count == 0 ? -1 : Manager.Position;
            }
            set
            {
                if (Manager != null && value >= 0 && value < Manager.Count)
                    Manager.Position = value;
            }
        }

        object FocusedRow
        {
            get
            {
                if (pinnedRow != null)
                    return pinnedRow;
                int handle = FocusedRowHandle;
                return handle < 0 ? null : Manager.List[handle];
            }
        }

        public DataRow GetFocusedDataRow() => (FocusedRow as DataRowView)?.Row;

        /// <summary>A field of the focused row, or null when no row is focused.</summary>
        public object GetFocusedRowCellValue(string fieldName) => DataHelper.GetField(FocusedRow, fieldName);

        /// <summary>Stores each column's Visible, VisibleIndex and Width under HKEY_CURRENT_USER\path.</summary>
        public void SaveLayoutToRegistry(string path, OptionsLayoutBase options)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(path))
            {
                foreach (GridColumn column in Columns)
                {
                    string name = KeyName(column);
                    key.SetValue(name + ".Visible", column.Visible ? 1 : 0);
                    key.SetValue(name + ".VisibleIndex", column.VisibleIndex);
                    key.SetValue(name + ".Width", column.Width);
                }
            }
        }

        /// <summary>Restores what SaveLayoutToRegistry stored; does nothing when the key is missing.</summary>
        public void RestoreLayoutFromRegistry(string path, OptionsLayoutBase options)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(path))
            {
                if (key == null)
                    return;
                foreach (GridColumn column in Columns)
                {
                    string name = KeyName(column);
                    object visible = key.GetValue(name + ".Visible");
                    object visibleIndex = key.GetValue(name + ".VisibleIndex");
                    object width = key.GetValue(name + ".Width");
                    if (visibleIndex != null)
                        column.VisibleIndex = Convert.ToInt32(visible) == 0 ? -1 : Convert.ToInt32(visibleIndex);
                    if (width != null)
                        column.Width = Convert.ToInt32(width);
                }
            }
        }

        static string KeyName(GridColumn column) => string.IsNullOrEmpty(column.Name) ? column.FieldName : column.Name;

        internal void ColumnChanged() => GridControl?.ShowColumns();

        internal void OnRowClick(RowClickEventArgs e) => RowClick?.Invoke(this, e);

        /// <summary>
        /// Commits the row the user edited, then raises CellValueChanged and, if the row is still
        /// in the data source, RowUpdated. The edited row is the focused row meanwhile.
        /// </summary>
        internal void OnCellEdited(int rowHandle, object row, GridColumn column)
        {
            pinnedRowHandle = rowHandle;
            pinnedRow = row;
            try
            {
                (row as IEditableObject)?.EndEdit();
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, DataHelper.GetField(row, column.FieldName)));
                if (Manager != null && Manager.List.IndexOf(row) >= 0)
                    RowUpdated?.Invoke(this, new RowObjectEventArgs(rowHandle, row));
            }
            finally
            {
                pinnedRow = null;
            }
        }
    }
}

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Shows the rows of DataSource in a DataGridView with the columns of MainView. Cells can be
    /// edited where the view's OptionsBehavior and the column's OptionsColumn allow it.
    /// </summary>
    public class GridControl : Control, ISupportInitialize
    {
        readonly DataGridView grid = new DataGridView();
        // The grid column showing each view column.
        readonly Dictionary<GridColumn, DataGridViewColumn> gridColumns = new Dictionary<GridColumn, DataGridViewColumn>();
        object dataSource;
        object editStartValue;
        IBindingList watchedList;
        BaseView mainView;
        bool initializing;

        public GridControl()
        {
            grid.Dock = DockStyle.Fill;
            grid.AutoGenerateColumns = false;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            grid.RowHeadersWidth = 24;
            grid.BackgroundColor = SystemColors.Window;
            grid.CellMouseClick += GridCellMouseClick;
            grid.CellClick += GridCellClick;
            grid.CellBeginEdit += (s, e) => editStartValue = grid[e.ColumnIndex, e.RowIndex].Value;
            grid.CellValueChanged += GridCellValueChanged;
            grid.ColumnWidthChanged += GridColumnWidthChanged;
            grid.DataError += (s, e) => e.ThrowException = false;
            Controls.Add(grid);
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Bind();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (mainView != null)
                    mainView.GridControl = this;
                Bind();
            }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public object MenuManager { get; set; }

        GridView View => mainView as GridView;

        internal CurrencyManager Manager => DataHelper.GetManager(dataSource, BindingContext);

        public void BeginInit() => initializing = true;

        public void EndInit()
        {
            initializing = false;
            Bind();
        }

        /// <summary>Creates a grid column for each view column and binds the grid to DataSource.</summary>
        internal void Bind()
        {
            if (initializing)
                return;
            grid.DataSource = null;
            grid.Columns.Clear();
            gridColumns.Clear();
            GridView view = View;
            if (view != null)
            {
                grid.ReadOnly = !view.OptionsBehavior.Editable || view.OptionsBehavior.ReadOnly;
                if (view.Appearance.Row.Options.UseFont && view.Appearance.Row.Font != null)
                    grid.DefaultCellStyle.Font = view.Appearance.Row.Font;
                if (view.Appearance.HeaderPanel.Options.UseFont && view.Appearance.HeaderPanel.Font != null)
                    grid.ColumnHeadersDefaultCellStyle.Font = view.Appearance.HeaderPanel.Font;
                foreach (GridColumn column in InDisplayOrder(view.Columns))
                    grid.Columns.Add(CreateGridColumn(column));
            }
            grid.DataSource = dataSource;
            ShowColumns(false);
            watchedList = DataHelper.Watch(watchedList, dataSource, ListChanged);
        }

        /// <summary>
        /// A row added with AddNew becomes the focused row, as the forms expect; Mono's
        /// BindingSource.AddNew leaves the position on the old row when the list has rows.
        /// </summary>
        void ListChanged(object sender, ListChangedEventArgs e)
        {
            CurrencyManager manager = Manager;
            if (e.ListChangedType == ListChangedType.ItemAdded && manager != null && manager.Position != e.NewIndex
                && e.NewIndex < manager.Count && manager.List[e.NewIndex] is DataRowView row && row.IsNew)
                manager.Position = e.NewIndex;
        }

        DataGridViewColumn CreateGridColumn(GridColumn column)
        {
            DataGridViewTextBoxColumn gridColumn = new DataGridViewTextBoxColumn();
            gridColumn.Name = column.FieldName;
            gridColumn.DataPropertyName = column.FieldName;
            gridColumn.HeaderText = column.Caption.Length > 0 ? column.Caption : column.FieldName;
            gridColumn.ReadOnly = !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly;
            gridColumn.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
            if (column.AppearanceCell.Options.UseBackColor)
                gridColumn.DefaultCellStyle.BackColor = column.AppearanceCell.BackColor;
            if (column.AppearanceCell.Options.UseFont && column.AppearanceCell.Font != null)
                gridColumn.DefaultCellStyle.Font = column.AppearanceCell.Font;
            gridColumns[column] = gridColumn;
            return gridColumn;
        }

        /// <summary>Visible columns by VisibleIndex, then the hidden ones.</summary>
        static IEnumerable<GridColumn> InDisplayOrder(IEnumerable<GridColumn> columns) =>
            columns.OrderBy(c => c.Visible ? 0 : 1).ThenBy(c => c.VisibleIndex);

        /// <summary>
        /// Shows the visible columns in VisibleIndex order with their widths. A new order is shown
        /// by binding again, which adds the grid columns in that order.
        /// </summary>
        internal void ShowColumns(bool rebindForNewOrder = true)
        {
            if (View == null)
                return;
            List<GridColumn> wanted = InDisplayOrder(View.Columns.Where(gridColumns.ContainsKey)).ToList();
            List<GridColumn> shown = gridColumns.Keys.OrderBy(c => gridColumns[c].DisplayIndex).ToList();
            if (rebindForNewOrder && !shown.SequenceEqual(wanted))
            {
                Bind();
                return;
            }
            foreach (GridColumn column in shown)
            {
                gridColumns[column].Visible = column.Visible;
                gridColumns[column].Width = Math.Max(column.Width, 5);
            }
        }

        GridColumn ColumnOf(DataGridViewColumn gridColumn) => gridColumns.FirstOrDefault(p => p.Value == gridColumn).Key;

        void GridColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            GridColumn column = ColumnOf(e.Column);
            if (column != null)
                column.SetWidthFromGrid(e.Column.Width);
        }

        void GridCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || View == null)
                return;
            CurrencyManager manager = Manager;
            if (manager != null && manager.Position != e.RowIndex && e.RowIndex < manager.Count)
                manager.Position = e.RowIndex;
            View.OnRowClick(new RowClickEventArgs(e, e.RowIndex));
        }

        /// <summary>A click on an editable cell opens its editor.</summary>
        void GridCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && !grid[e.ColumnIndex, e.RowIndex].ReadOnly)
                grid.BeginEdit(true);
        }

        /// <summary>
        /// A cell's value reached its row: the view raises CellValueChanged and RowUpdated. When the
        /// user typed it, they are raised once the grid has finished ending the edit, since handlers
        /// reload the data; the edited row counts as the focused row meanwhile.
        /// </summary>
        void GridCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            GridColumn column = e.ColumnIndex < 0 ? null : ColumnOf(grid.Columns[e.ColumnIndex]);
            CurrencyManager manager = Manager;
            if (column == null || View == null || manager == null || e.RowIndex < 0 || e.RowIndex >= manager.Count)
                return;
            GridView view = View;
            int rowHandle = e.RowIndex;
            object row = manager.List[rowHandle];
            if (!grid.IsCurrentCellInEditMode)
                view.OnCellEdited(rowHandle, row, column);
            else if (!Equals(grid[e.ColumnIndex, e.RowIndex].Value, editStartValue))
                BeginInvoke((Action)(() =>
                {
                    // Mono's grid loses rows when the data is reloaded under an open editor.
                    if (grid.IsCurrentCellInEditMode)
                        grid.EndEdit();
                    view.OnCellEdited(rowHandle, row, column);
                }));
        }
    }
}
