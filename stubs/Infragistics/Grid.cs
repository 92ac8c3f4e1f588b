// Stands in for Infragistics.Win.UltraWinGrid: the grid on a DataGridView, its layout settings,
// rows, cells and selection, and the Excel exporter (on ClosedXML).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowAddNew { Default, No, Yes, TemplateOnBottom, TemplateOnTop }
    public enum AllowRowSummaries { Default, False, True }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }
    public enum FilterOperatorDefaultValue { Equals, Contains, StartsWith }
    public enum FilterOperatorLocation { Default, WithOperand, AboveOperand, Hidden }
    public enum FilterUIType { Default, HeaderIcons, FilterRow }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti }
    public enum RowFilterMode { Default, AllRowsInBand, SiblingRowsOnly }
    public enum RowSelectorHeaderStyle { Default, None, ColumnChooserButton }
    public enum SelectType { Default, None, Single, Extended }
    public enum ScrollBounds { Default, ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Default, Deferred, Immediate }
    public enum SummaryType { Average, Count, Maximum, Minimum, Sum }
    public enum SummaryPosition { Left, Center, Right, UseSummaryPositionColumn }

    public static class Resources
    {
        public static Infragistics.Shared.ResourceCustomizer Customizer { get; } = new Infragistics.Shared.ResourceCustomizer();
    }

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; }
    }
    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

    public class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);

    public class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);

    public class AfterRowFilterChangedEventArgs : EventArgs { }
    public delegate void AfterRowFilterChangedEventHandler(object sender, AfterRowFilterChangedEventArgs e);

    /// <summary>Settings of all bands: which ones change the grid's behaviour is said in UltraGrid.ApplyLayout.</summary>
    public class UltraGridOverride
    {
        private AllowAddNew allowAddNew;
        private DefaultableBoolean allowDelete;
        private DefaultableBoolean allowUpdate;
        private DefaultableBoolean allowRowFiltering;
        private CellClickAction cellClickAction;
        private DefaultableBoolean rowSelectors;
        private SelectType selectTypeRow;
        internal Action Changed;

        public AllowAddNew AllowAddNew { get => allowAddNew; set { allowAddNew = value; Changed?.Invoke(); } }
        public DefaultableBoolean AllowDelete { get => allowDelete; set { allowDelete = value; Changed?.Invoke(); } }
        public DefaultableBoolean AllowUpdate { get => allowUpdate; set { allowUpdate = value; Changed?.Invoke(); } }
        public DefaultableBoolean AllowRowFiltering { get => allowRowFiltering; set { allowRowFiltering = value; Changed?.Invoke(); } }
        /// <summary>
        /// AllowRowSummaries, FilterOperatorLocation, HeaderClickAction, RowFilterMode,
        /// HeaderStyle, the border styles, CellPadding and every appearance but the row and
        /// alternate row ones are stored but ignored in this stub. Infragistics applies them to the
        /// grid's look and behaviour.
        /// </summary>
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public CellClickAction CellClickAction { get => cellClickAction; set { cellClickAction = value; Changed?.Invoke(); } }
        public FilterOperatorDefaultValue FilterOperatorDefaultValue { get; set; }
        public FilterOperatorLocation FilterOperatorLocation { get; set; }
        /// <summary>
        /// Whatever FilterUIType holds, a true AllowRowFiltering gives text boxes inside the column
        /// headers here. Infragistics instead shows either a separate filter row with operator
        /// choices or filter icons in the headers.
        /// </summary>
        public FilterUIType FilterUIType { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public RowFilterMode RowFilterMode { get; set; }
        public DefaultableBoolean RowSelectors { get => rowSelectors; set { rowSelectors = value; Changed?.Invoke(); } }
        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
        public SelectType SelectTypeRow { get => selectTypeRow; set { selectTypeRow = value; Changed?.Invoke(); } }
        public HeaderStyle HeaderStyle { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public int CellPadding { get; set; }
        public Appearance ActiveCellAppearance { get; set; }
        public Appearance ActiveRowAppearance { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public Appearance RowAppearance { get; set; }
        public Appearance RowAlternateAppearance { get; set; }
        public Appearance RowSelectorAppearance { get; set; } = new Appearance();
        public Appearance TemplateAddRowAppearance { get; set; }
    }

    public class EmptyRowSettings { public bool ShowEmptyRows { get; set; } }

    public class GroupByBox
    {
        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public Appearance PromptAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        /// <summary>
        /// No group-by box is ever shown in this stub, whatever Hidden says. Infragistics shows one
        /// above the rows unless it is hidden, and rows are grouped by dragging column headers into
        /// it.
        /// </summary>
        public bool Hidden { get; set; }
    }

    public class ColumnHeader
    {
        public int VisiblePosition { get; set; } = -1;
    }

    public class UltraGridColumn
    {
        private bool hidden;
        private int width;
        private string format;
        internal UltraGridBand Band;

        public UltraGridColumn(string key) { Key = key; }

        public string Key { get; }
        public Type DataType { get; internal set; }
        public ColumnHeader Header { get; } = new ColumnHeader();
        public Appearance CellAppearance { get; } = new Appearance();
        public IFormatProvider FormatInfo { get; set; }
        public bool Hidden { get => hidden; set { hidden = value; Band?.Grid?.ApplyLayout(); } }
        public int Width { get => width; set { width = value; Band?.Grid?.ApplyLayout(); } }
        public string Format { get => format; set { format = value; Band?.Grid?.ApplyLayout(); } }
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();
        private readonly UltraGridBand band;
        internal ColumnsCollection(UltraGridBand band) { this.band = band; }

        public int Count => columns.Count;
        public UltraGridColumn this[int index] => columns[index];

        public UltraGridColumn this[string key] =>
            columns.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase))
            ?? throw new ArgumentException("Key not found: " + key, nameof(key));

        public bool Exists(string key) => columns.Any(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));

        public void AddRange(object[] items)
        {
            foreach (UltraGridColumn c in items) Add(c);
        }

        internal void Add(UltraGridColumn column)
        {
            column.Band = band;
            columns.Add(column);
        }

        public IEnumerator<UltraGridColumn> GetEnumerator() => columns.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SummarySettings
    {
        /// <summary>
        /// The position is dropped, and no summary is computed or shown in this stub. Infragistics
        /// shows summary values in the band's summary area.
        /// </summary>
        internal SummarySettings(SummaryType type, UltraGridColumn column, SummaryPosition position) { SummaryType = type; SourceColumn = column; }
        public SummaryType SummaryType { get; }
        public UltraGridColumn SourceColumn { get; }
    }

    public class SummarySettingsCollection : List<SummarySettings>
    {
        public SummarySettings Add(SummaryType type, UltraGridColumn column, SummaryPosition position)
        {
            var s = new SummarySettings(type, column, position);
            Add(s);
            return s;
        }
    }

    public class UltraGridBand
    {
        internal UltraGrid Grid;

        /// <summary>
        /// parentIndex is ignored, and only band 0 is applied to the DataGridView, so no child band
        /// is ever shown.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            Columns = new ColumnsCollection(this);
        }

        public string Key { get; }
        public ColumnsCollection Columns { get; }
        public SummarySettingsCollection Summaries { get; } = new SummarySettingsCollection();
    }

    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        internal readonly List<UltraGridBand> Bands = new List<UltraGridBand>();
        public int Count => Bands.Count;
        public UltraGridBand this[int index] => Bands[index];
        public IEnumerator<UltraGridBand> GetEnumerator() => Bands.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Takes the bands the designer wrote; the first replaces the grid's band 0.</summary>
    public class BandsSerializer
    {
        private readonly UltraGridLayout layout;
        internal BandsSerializer(UltraGridLayout layout) { this.layout = layout; }

        public void Add(UltraGridBand band)
        {
            band.Grid = layout.Grid;
            if (layout.Bands.Bands.Count > 0 && layout.Bands.Bands[0].Columns.Count == 0) layout.Bands.Bands[0] = band;
            else layout.Bands.Bands.Add(band);
        }
    }

    public class UltraGridLayout
    {
        internal readonly UltraGrid Grid;

        internal UltraGridLayout(UltraGrid grid)
        {
            Grid = grid;
            Bands.Bands.Add(new UltraGridBand("Band 0", -1) { Grid = grid });
            Override.Changed = grid.ApplyLayout;
            BandsSerializer = new BandsSerializer(this);
            UIElement = new UIElement(p =>
            {
                DataGridView.HitTestInfo hit = grid.HitTest(p.X, p.Y);
                return hit.RowIndex >= 0 ? new UIElement(UIElement, new UltraGridRow(grid.BaseRows[hit.RowIndex])) : null;
            });
        }

        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public BandsCollection Bands { get; } = new BandsCollection();
        public BandsSerializer BandsSerializer { get; }
        public EmptyRowSettings EmptyRowSettings { get; } = new EmptyRowSettings();
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public UIElement UIElement { get; }
        public AutoFitStyle AutoFitStyle { get; set; }
        public Appearance Appearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        /// <summary>
        /// Both scroll region counts are only stored. The grid here is never split into scroll
        /// regions, and ActiveRowScrollRegion always stands for the whole grid.
        /// </summary>
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }

        /// <summary>Writes the columns' order, widths and hidden state.</summary>
        public void SaveAsXml(string fileName)
        {
            new XElement("Layout", Grid.Columns.Cast<DataGridViewColumn>().Select(c => new XElement("Column",
                new XAttribute("Key", c.Name), new XAttribute("Position", c.DisplayIndex),
                new XAttribute("Width", c.Width), new XAttribute("Hidden", !c.Visible)))).Save(fileName);
        }

        /// <summary>Reads what SaveAsXml wrote and applies it to the columns of band 0.</summary>
        public void LoadFromXml(string fileName)
        {
            foreach (XElement e in XElement.Load(fileName).Elements("Column"))
            {
                string key = (string)e.Attribute("Key");
                if (!Bands[0].Columns.Exists(key)) Bands[0].Columns.Add(new UltraGridColumn(key));
                UltraGridColumn c = Bands[0].Columns[key];
                c.Header.VisiblePosition = (int)e.Attribute("Position");
                c.Width = (int)e.Attribute("Width");
                c.Hidden = (bool)e.Attribute("Hidden");
            }
        }
    }

    public class UltraGridCell
    {
        private readonly DataGridViewCell cell;
        internal UltraGridCell(DataGridViewCell cell) { this.cell = cell; }
        public object Value { get => cell.Value; set => cell.Value = value; }
    }

    public class CellsCollection
    {
        private readonly DataGridViewRow row;
        internal CellsCollection(DataGridViewRow row) { this.row = row; }
        public UltraGridCell this[int index] => new UltraGridCell(row.Cells[index]);
        public UltraGridCell this[string key] => new UltraGridCell(row.Cells[key]);
    }

    /// <summary>A grid row: its cells, selection, visibility and appearance.</summary>
    public class UltraGridRow
    {
        private readonly DataGridViewRow row;
        private Appearance appearance;

        internal UltraGridRow(DataGridViewRow row) { this.row = row; }

        public CellsCollection Cells => new CellsCollection(row);
        public bool Selected => row.Selected;
        /// <summary>The bound object of the row: the UltraDataRow of a data source, else the bound item.</summary>
        public object ListObject => row.DataBoundItem is DataRowView v && v.Row.Table is UltraWinDataSource.UltraDataSource.Table
            ? new UltraWinDataSource.UltraDataRow(v.Row) : row.DataBoundItem;
        public bool HiddenResolved => !row.Visible;

        public Appearance Appearance
        {
            get
            {
                if (appearance == null)
                {
                    appearance = new Appearance();
                    appearance.Changed += () => appearance.ApplyTo(row.DefaultCellStyle);
                }
                return appearance;
            }
        }

        public override bool Equals(object obj) => obj is UltraGridRow r && r.row == row;
        public override int GetHashCode() => row.GetHashCode();
    }

    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly Func<IEnumerable<DataGridViewRow>> rows;
        internal RowsCollection(Func<IEnumerable<DataGridViewRow>> rows) { this.rows = rows; }
        private List<UltraGridRow> List => rows().Where(r => !r.IsNewRow).Select(r => new UltraGridRow(r)).ToList();
        public int Count => List.Count;
        public UltraGridRow this[int index] => List[index];
        public IEnumerator<UltraGridRow> GetEnumerator() => List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Selected
    {
        internal Selected(UltraGrid grid)
        {
            Rows = new RowsCollection(() => grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index));
        }
        public RowsCollection Rows { get; }
    }

    public class RowScrollRegion
    {
        private readonly DataGridView grid;
        internal RowScrollRegion(DataGridView grid) { this.grid = grid; }

        public int ScrollPosition
        {
            get => Math.Max(0, grid.FirstDisplayedScrollingRowIndex);
            set { if (value >= 0 && value < grid.RowCount) grid.FirstDisplayedScrollingRowIndex = value; }
        }
    }

    /// <summary>
    /// The grid on a DataGridView. It binds its DataSource (a DataSet shows its first table) and
    /// applies the layout: row select, single selection, row selectors, add/delete/update, auto fit,
    /// hidden columns, widths, formats and positions, and row filtering as a filter row (a text box
    /// per column in the header that filters the bound DataView).
    /// </summary>
    public class UltraGrid : DataGridView
    {
        private object dataSource;
        private readonly List<TextBox> filterBoxes = new List<TextBox>();
        private bool applying;

        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout(this);
            Selected = new Selected(this);
            Rows = new RowsCollection(() => BaseRows.Cast<DataGridViewRow>());
            ActiveRowScrollRegion = new RowScrollRegion(this);
            AllowUserToAddRows = false;
        }

        internal DataGridViewRowCollection BaseRows => base.Rows;

        public UltraGridLayout DisplayLayout { get; }
        public Selected Selected { get; }
        public new RowsCollection Rows { get; }
        public RowScrollRegion ActiveRowScrollRegion { get; }
        public UltraGridRow ActiveRow => CurrentRow == null || CurrentRow.IsNewRow ? null : new UltraGridRow(CurrentRow);

        public new object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                // The relations of a DataSet give no child rows here. Infragistics shows related
                // tables as child bands under each parent row.
                base.DataSource = value is DataSet ds && ds.Tables.Count > 0 && string.IsNullOrEmpty(DataMember) ? ds.Tables[0] : value;
                ClearSelection();
            }
        }

        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;
        public event DoubleClickRowEventHandler DoubleClickRow;
        public event AfterRowFilterChangedEventHandler AfterRowFilterChanged;

        private void Bind()
        {
            UltraGridBand band = DisplayLayout.Bands[0];
            foreach (DataGridViewColumn c in Columns)
                if (!band.Columns.Exists(c.Name)) band.Columns.Add(new UltraGridColumn(c.Name) { DataType = c.ValueType });
                else band.Columns[c.Name].DataType = c.ValueType;
            InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(DisplayLayout));
            CreateFilterRow();
            ApplyLayout();
            if (InitializeRow != null)
                foreach (UltraGridRow r in Rows) InitializeRow(this, new InitializeRowEventArgs(r));
            // A newly bound grid has no selected rows until the user selects one.
            ClearSelection();
        }

        internal void ApplyLayout()
        {
            if (applying) return;
            applying = true;
            UltraGridOverride o = DisplayLayout.Override;
            AllowUserToAddRows = o.AllowAddNew != AllowAddNew.Default && o.AllowAddNew != AllowAddNew.No;
            AllowUserToDeleteRows = o.AllowDelete != DefaultableBoolean.False;
            ReadOnly = o.AllowUpdate == DefaultableBoolean.False;
            SelectionMode = o.CellClickAction == CellClickAction.RowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
            MultiSelect = o.SelectTypeRow != SelectType.Single && o.SelectTypeRow != SelectType.None;
            RowHeadersVisible = o.RowSelectors != DefaultableBoolean.False;
            AutoSizeColumnsMode = DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            o.RowAppearance?.ApplyTo(RowsDefaultCellStyle);
            o.RowAlternateAppearance?.ApplyTo(AlternatingRowsDefaultCellStyle);
            foreach (UltraGridColumn uc in DisplayLayout.Bands[0].Columns)
            {
                DataGridViewColumn c = Columns[uc.Key];
                if (c == null) continue;
                c.Visible = !uc.Hidden;
                if (uc.Width > 0 && AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.None) c.Width = uc.Width;
                if (uc.Format != null) c.DefaultCellStyle.Format = uc.Format;
                if (uc.FormatInfo != null) c.DefaultCellStyle.FormatProvider = uc.FormatInfo;
                uc.CellAppearance.ApplyTo(c.DefaultCellStyle);
                if (uc.Header.VisiblePosition >= 0 && uc.Header.VisiblePosition < Columns.Count) c.DisplayIndex = uc.Header.VisiblePosition;
            }
            if (DisplayLayout.AutoFitStyle == AutoFitStyle.ExtendLastColumn)
            {
                DataGridViewColumn last = Columns.GetLastColumn(DataGridViewElementStates.Visible, DataGridViewElementStates.None);
                if (last != null) last.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            if (FilterRowShown != (filterBoxes.Count > 0)) CreateFilterRow();
            PlaceFilterBoxes();
            applying = false;
        }

        private bool FilterRowShown => DisplayLayout.Override.AllowRowFiltering == DefaultableBoolean.True;

        private DataView BoundView =>
            base.DataSource is DataTable t ? t.DefaultView : base.DataSource as DataView ?? (base.DataSource as IListSource)?.GetList() as DataView;

        private void CreateFilterRow()
        {
            foreach (TextBox box in filterBoxes) { Controls.Remove(box); box.Dispose(); }
            filterBoxes.Clear();
            if (!FilterRowShown || BoundView == null) return;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            ColumnHeadersHeight = 3 * (Font.Height + 8);
            foreach (DataGridViewColumn c in Columns)
            {
                var box = new TextBox { Tag = c.Name, BorderStyle = BorderStyle.FixedSingle };
                box.TextChanged += (s, e) => ApplyFilter();
                filterBoxes.Add(box);
                Controls.Add(box);
            }
        }

        private void PlaceFilterBoxes()
        {
            foreach (TextBox box in filterBoxes)
            {
                DataGridViewColumn c = Columns[(string)box.Tag];
                Rectangle r = c != null && c.Visible ? GetCellDisplayRectangle(c.Index, -1, true) : Rectangle.Empty;
                box.Visible = r.Width > 4;
                if (box.Visible) box.Bounds = new Rectangle(r.X + 1, r.Bottom - Font.Height - 9, r.Width - 2, Font.Height + 8);
            }
        }

        private void ApplyFilter()
        {
            DataView view = BoundView;
            if (view == null) return;
            var parts = new List<string>();
            foreach (TextBox box in filterBoxes)
            {
                if (box.Text.Length == 0 || Columns[(string)box.Tag] == null) continue;
                string column = Columns[(string)box.Tag].DataPropertyName.Replace("]", "\\]");
                string value = box.Text.Replace("'", "''");
                switch (DisplayLayout.Override.FilterOperatorDefaultValue)
                {
                    case FilterOperatorDefaultValue.Equals:
                        parts.Add($"Convert([{column}], 'System.String') = '{value}'");
                        break;
                    default:
                        string like = value.Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
                        string lead = DisplayLayout.Override.FilterOperatorDefaultValue == FilterOperatorDefaultValue.StartsWith ? "" : "%";
                        parts.Add($"Convert([{column}], 'System.String') LIKE '{lead}{like}%'");
                        break;
                }
            }
            view.RowFilter = string.Join(" AND ", parts);
            AfterRowFilterChanged?.Invoke(this, new AfterRowFilterChangedEventArgs());
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e) { base.OnColumnWidthChanged(e); PlaceFilterBoxes(); }
        protected override void OnScroll(ScrollEventArgs e) { base.OnScroll(e); PlaceFilterBoxes(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); PlaceFilterBoxes(); }
        // DataGridView selects its current cell when it binds, is shown or gets its handle; the grid has no
        // selected row until the user selects one.
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ApplyLayout(); ClearSelection(); }
        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); ClearSelection(); }
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e) { base.OnDataBindingComplete(e); Bind(); }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (e.RowIndex >= 0 && !BaseRows[e.RowIndex].IsNewRow)
                DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs(new UltraGridRow(BaseRows[e.RowIndex])));
        }
    }

    /// <summary>A drop-down on a ComboBox bound to its DataSource.</summary>
    public class UltraCombo : ComboBox { }
}

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    /// <summary>Writes the grid's visible columns and rows to an Excel workbook (.xlsx format) through ClosedXML.</summary>
    public class UltraGridExcelExporter : Component
    {
        public UltraGridExcelExporter(IContainer container) { container?.Add(this); }

        public void Export(UltraGrid grid, string fileName)
        {
            using (var book = new ClosedXML.Excel.XLWorkbook())
            {
                var sheet = book.AddWorksheet("Sheet1");
                var columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
                for (int i = 0; i < columns.Count; i++) sheet.Cell(1, i + 1).Value = columns[i].HeaderText;
                int rowNr = 2;
                foreach (DataGridViewRow row in grid.BaseRows)
                {
                    if (row.IsNewRow || !row.Visible) continue;
                    for (int i = 0; i < columns.Count; i++)
                        sheet.Cell(rowNr, i + 1).Value = ClosedXML.Excel.XLCellValue.FromObject(row.Cells[columns[i].Index].Value is DBNull ? null : row.Cells[columns[i].Index].Value);
                    rowNr++;
                }
                // The workbook goes into the file under the name asked for, also an .xls name
                // (ClosedXML names only .xlsx files; the spreadsheet programs read it by its content).
                using (var file = System.IO.File.Create(fileName)) book.SaveAs(file);
            }
        }
    }
}
