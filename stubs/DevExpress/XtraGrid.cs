// Stand-in for the DevExpress WinForms suite: DevExpress.XtraGrid (a grid on DataGridView showing the rows of its DataSource).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Data
{
    public class SelectionChangedEventArgs : EventArgs { }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.Export { public enum ExportType { Default, DataAware } }

namespace DevExpress.XtraPrinting
{
    public class XlsExportOptionsEx { public Export.ExportType ExportType { get; set; } }
    public class XlsxExportOptionsEx { public Export.ExportType ExportType { get; set; } }
}

namespace DevExpress.XtraGrid
{
    public class ViewCollection : CollectionBase
    {
        public BaseView this[int i] => (BaseView)List[i];
        public void Add(BaseView v) { if (!List.Contains(v)) List.Add(v); }
        public void AddRange(BaseView[] vs) { foreach (var v in vs) Add(v); }
    }

    /// <summary>Shows the rows of its DataSource through its main view's columns.</summary>
    public class GridControl : DataGridView
    {
        BaseView main; object ds;
        public GridControl() { AutoGenerateColumns = false; AllowUserToAddRows = false; ReadOnly = true; SelectionMode = DataGridViewSelectionMode.FullRowSelect; RowHeadersVisible = false; }
        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public ViewCollection Views => ViewCollection;
        public object MenuManager { get; set; }
        public BaseView MainView { get => main; set { main = value; if (value != null) { value.GridControl = this; ViewCollection.Add(value); } } }
        public new object DataSource
        {
            get => ds;
            set { ds = value; (main as GridView)?.PopulateFrom(DataView?.Table); base.DataSource = value; }
        }
        internal DataView DataView => ds as DataView ?? (ds as DataTable)?.DefaultView;
        /// <summary>
        /// This does nothing in this stub, unlike DevExpress, where it makes the grid finish
        /// initialising its views and columns.
        /// </summary>
        public void ForceInitialize() { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// AllowEdit and ReadOnly are stored here but never read. The grid stays read-only from its
    /// constructor whatever they hold, whereas DevExpress columns can be edited by default.
    /// </summary>
    public class OptionsColumn { public bool AllowEdit { get; set; } = true; public bool ReadOnly { get; set; } }
    public class GridColumn
    {
        internal readonly DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn { SortMode = DataGridViewColumnSortMode.Automatic };
        public string Name { get => col.Name; set => col.Name = value; }
        public string FieldName { get => col.DataPropertyName; set { col.DataPropertyName = value; if (string.IsNullOrEmpty(col.Name)) col.Name = value; } }
        public string Caption { get => col.HeaderText; set => col.HeaderText = value; }
        public int Width { get => col.Width; set => col.Width = Math.Max(value, col.MinimumWidth); }
        public bool Visible { get => col.Visible; set => col.Visible = value; }
        /// <summary>
        /// A negative VisibleIndex is ignored here and leaves the column shown, unlike DevExpress,
        /// where -1 hides the column.
        /// </summary>
        public int VisibleIndex { get => col.DisplayIndex; set { if (col.DataGridView != null && value >= 0) col.DisplayIndex = Math.Min(value, col.DataGridView.Columns.Count - 1); } }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        /// <summary>Widens the column to its caption and its widest cell text.</summary>
        public void BestFit()
        {
            var g = col.DataGridView; if (g == null) return;
            col.Width = g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[col.Index].FormattedValue)).Concat(new[] { col.HeaderText }).Max(t => TextRenderer.MeasureText(t, g.Font).Width) + 12;
        }
        public override string ToString() => FieldName;
    }
    public class GridColumnCollection : IEnumerable
    {
        readonly List<GridColumn> l = new List<GridColumn>(); readonly GridView v;
        internal GridColumnCollection(GridView view) { v = view; }
        public int Count => l.Count;
        public GridColumn this[int i] => l[i];
        public GridColumn this[string field] => l.FirstOrDefault(c => c.FieldName == field);
        public GridColumn Add(GridColumn c) { l.Add(c); v.GridControl?.Columns.Add(c.col); return c; }
        public void AddRange(GridColumn[] cs) { foreach (var c in cs) Add(c); }
        public void Clear() { l.Clear(); v.GridControl?.Columns.Clear(); }
        public IEnumerator GetEnumerator() => l.GetEnumerator();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Auto, Always }
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public virtual GridControl GridControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// The options argument, and with it ExportType, is ignored in this stub: both methods
        /// always write the visible columns through NPOI, whereas DevExpress exports according to
        /// the options.
        /// </summary>
        public void ExportToXls(string file, XtraPrinting.XlsExportOptionsEx o) => Export(file, new NPOI.HSSF.UserModel.HSSFWorkbook());
        public void ExportToXlsx(string file, XtraPrinting.XlsxExportOptionsEx o) => Export(file, new NPOI.XSSF.UserModel.XSSFWorkbook());
        /// <summary>
        /// Writes the visible columns as the workbook's one sheet: the captions, then the rows'
        /// cells, numbers and dates as such and the rest as text.
        /// </summary>
        void Export(string file, NPOI.SS.UserModel.IWorkbook book)
        {
            var g = GridControl; var cols = g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet();
            NPOI.SS.UserModel.ICellStyle date = book.CreateCellStyle();
            date.DataFormat = book.CreateDataFormat().GetFormat("yyyy-mm-dd hh:mm:ss");
            var head = sheet.CreateRow(0);
            for (int i = 0; i < cols.Count; i++) head.CreateCell(i).SetCellValue(cols[i].HeaderText);
            foreach (DataGridViewRow r in g.Rows)
            {
                var row = sheet.CreateRow(r.Index + 1);
                for (int i = 0; i < cols.Count; i++)
                {
                    object v = r.Cells[cols[i].Index].Value;
                    var cell = row.CreateCell(i);
                    TypeCode t = v is DBNull || v == null ? TypeCode.Empty : Convert.GetTypeCode(v);
                    if (t >= TypeCode.SByte && t <= TypeCode.Decimal) cell.SetCellValue(Convert.ToDouble(v));
                    else if (t == TypeCode.DateTime) { cell.SetCellValue((DateTime)v); cell.CellStyle = date; }
                    else if (t != TypeCode.Empty) cell.SetCellValue(Convert.ToString(v));
                }
            }
            using (var f = File.Create(file)) book.Write(f);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, RowFocus }
    /// <summary>
    /// The grid never reads these options, so ShowGroupPanel, ColumnAutoWidth, MultiSelect,
    /// EnableAppearanceFocusedCell and AllowColumnMoving change nothing here, unlike DevExpress.
    /// </summary>
    public class GridOptionsView { public bool ShowGroupPanel { get; set; } = true; public bool ColumnAutoWidth { get; set; } = true; }
    public class GridOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; public bool MultiSelect { get; set; } }
    public class GridOptionsCustomization { public bool AllowColumnMoving { get; set; } = true; }
    /// <summary>
    /// These args carry nothing in this stub, while DevExpress's give the menu to show and the hit
    /// information.
    /// </summary>
    public class PopupMenuShowingEventArgs : EventArgs { }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    /// <summary>The grid's columns and rows: cells are read and written in the bound table.</summary>
    public class GridView : BaseView
    {
        GridControl g;
        public GridView() { Columns = new GridColumnCollection(this); }
        public GridColumnCollection Columns { get; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event Data.SelectionChangedEventHandler SelectionChanged;
        public event KeyEventHandler KeyDown;
        public event EventHandler Click, DoubleClick;
        public override GridControl GridControl
        {
            get => g;
            set
            {
                if (g == value) return;
                g = value;
                foreach (GridColumn c in Columns) g.Columns.Add(c.col);
                g.SelectionChanged += (s, e) => SelectionChanged?.Invoke(this, new Data.SelectionChangedEventArgs());
                g.CurrentCellChanged += (s, e) => { if (g.CurrentRow != null) focused = g.CurrentRow.Index; };
                g.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
                g.Click += (s, e) => Click?.Invoke(this, e);
                g.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
                g.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs()); };
            }
        }
        internal void PopulateFrom(DataTable t)
        {
            if (t == null || Columns.Count > 0) return;
            foreach (DataColumn dc in t.Columns) Columns.Add(new GridColumn { FieldName = dc.ColumnName, Caption = dc.ColumnName });
        }
        int focused = -1;
        DataView V => g?.DataView;
        public int RowCount => V?.Count ?? g?.Rows.Count ?? 0;
        /// <summary>Index of the focused row; with a bound table it is the row's place in the table's view, as the grid shows it.</summary>
        public int FocusedRowHandle
        {
            get => focused;
            set { focused = value; if (g != null && value >= 0 && value < g.Rows.Count) g.CurrentCell = g.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible); }
        }
        /// <summary>Adds a row to the bound table (or the grid) and focuses it.</summary>
        public void AddNewRow()
        {
            if (V != null) V.Table.Rows.Add(V.Table.NewRow()); else g.Rows.Add();
            FocusedRowHandle = RowCount - 1;
        }
        public void SetRowCellValue(int row, GridColumn col, object value)
        {
            if (V != null) V[row][col.FieldName] = value ?? DBNull.Value;
            else g.Rows[row].Cells[col.col.Index].Value = value;
        }
        public void UpdateCurrentRow() => g.EndEdit();
    }
}
