// Stand-in for the control library's grid object model (namespace Infragistics.Win.UltraWinGrid): layout, bands,
// columns, overrides, summaries, rows, cells, selection and the event argument types the forms handle. The
// control itself (UltraGrid, over a DataGridView) is in UltraGrid.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridLayout
    {
        internal readonly UltraGrid Grid;
        readonly BandsCollection bands;
        internal UltraGridLayout(UltraGrid grid)
        {
            Grid = grid; bands = new BandsCollection(this);
            Override = new UltraGridOverride(grid); BandsSerializer = new BandsSerializer(this); GroupByBox = new GroupByBox();
        }
        public BandsCollection Bands { get { return bands; } }
        public BandsSerializer BandsSerializer { get; private set; }
        public UltraGridOverride Override { get; private set; }
        public RowsCollection Rows { get { return Grid.Rows; } }
        public GroupByBox GroupByBox { get; private set; }
        public Appearance Appearance { get; set; }
        public AutoFitStyle AutoFitStyle { get { return autoFit; } set { autoFit = value; Grid.LayoutChanged(); } }
        AutoFitStyle autoFit;
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public TabNavigation TabNavigation { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
    }

    public class GroupByBox
    {
        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public Appearance PromptAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool Hidden { get; set; }
    }

    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        readonly UltraGridLayout layout;
        internal readonly List<UltraGridBand> List = new List<UltraGridBand>();
        internal BandsCollection(UltraGridLayout layout) { this.layout = layout; }
        /// <summary>Band 0 always exists: it is made on first use when the designer declared none.</summary>
        public UltraGridBand this[int index]
        {
            get { if (List.Count == 0) Add(new UltraGridBand("", -1)); return List[index]; }
        }
        public UltraGridBand this[string key] { get { return List.FirstOrDefault(b => string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase)); } }
        public int Count { get { return List.Count; } }
        internal void Add(UltraGridBand band) { band.Layout = layout; List.Add(band); }
        public IEnumerator<UltraGridBand> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Receives the designer's bands; band 0 replaces a default band made before it.</summary>
    public class BandsSerializer
    {
        readonly UltraGridLayout layout;
        internal BandsSerializer(UltraGridLayout layout) { this.layout = layout; }
        public void Add(UltraGridBand band)
        {
            var list = layout.Bands.List;
            if (band.ParentIndex < 0 && list.Count > 0) list.RemoveAt(0);
            if (band.ParentIndex < 0) { band.Layout = layout; list.Insert(0, band); } else layout.Bands.Add(band);
            layout.Grid.ColumnsChanged();
        }
    }

    public class UltraGridBand
    {
        internal UltraGridLayout Layout;
        readonly ColumnsCollection columns;
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key; ParentIndex = parentIndex; columns = new ColumnsCollection(this);
            Override = new UltraGridOverride(null) { Band = this };
            Summaries = new SummarySettingsCollection(this);
        }
        internal UltraGrid Grid { get { return Layout == null ? null : Layout.Grid; } }
        public string Key { get; set; }
        internal int ParentIndex;
        public ColumnsCollection Columns { get { return columns; } }
        public UltraGridOverride Override { get; private set; }
        public SummarySettingsCollection Summaries { get; private set; }
        public string SummaryFooterCaption { get; set; }
        public bool Hidden { get; set; }
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        readonly UltraGridBand band;
        internal readonly List<UltraGridColumn> List = new List<UltraGridColumn>();
        internal ColumnsCollection(UltraGridBand band) { this.band = band; }
        public int Count { get { return List.Count; } }
        public UltraGridColumn this[int index] { get { return List[index]; } }
        /// <summary>Columns are keyed by property name (case-insensitive); an unknown key adds an unbound column.</summary>
        public UltraGridColumn this[string key]
        {
            get
            {
                var c = Find(key);
                // An unknown key adds a column here, whereas the library's keyed collection throws
                // for a key that is not found.
                if (c == null) { c = new UltraGridColumn(key); Add(c); if (band.Grid != null) band.Grid.ColumnsChanged(); }
                return c;
            }
        }
        internal UltraGridColumn Find(string key) { return List.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)); }
        public bool Exists(string key) { return Find(key) != null; }
        internal void Add(UltraGridColumn c) { c.Band = band; List.Add(c); }
        public void AddRange(object[] columns) { foreach (UltraGridColumn c in columns) Add(c); if (band.Grid != null) band.Grid.ColumnsChanged(); }
        public IEnumerator<UltraGridColumn> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Header of a column (the library's ColumnHeader; renamed to keep clear of System.Windows.Forms).</summary>
    public class GridColumnHeader
    {
        internal UltraGridColumn Column;
        string caption;
        public string Caption { get { return caption ?? Column.Key; } set { caption = value; Column.Changed(); } }
        public int VisiblePosition { get; set; } = -1;
        public Appearance Appearance { get; set; }
    }

    public class UltraGridColumn
    {
        public UltraGridColumn(string key) : this(key, -1) { }
        /// <summary>With an index (designer form for unbound columns) the column stores its own values.</summary>
        public UltraGridColumn(string key, int index)
        {
            Key = key; Header = new GridColumnHeader { Column = this };
        }
        internal UltraGridBand Band;
        internal PropertyDescriptor Property;
        internal DataGridViewColumn ViewColumn;
        internal void Changed() { if (Band != null && Band.Grid != null) Band.Grid.LayoutChanged(); }

        public string Key { get; private set; }
        public GridColumnHeader Header { get; private set; }
        bool hidden; int width, minWidth, maxWidth; Activation activation; global::ColumnStyle style; string format;
        public bool Hidden { get { return hidden; } set { hidden = value; Changed(); } }
        public int Width { get { return ViewColumn != null ? ViewColumn.Width : width; } set { width = value; Changed(); } }
        public int MinWidth { get { return minWidth; } set { minWidth = value; Changed(); } }
        public int MaxWidth { get { return maxWidth; } set { maxWidth = value; } }
        public Activation CellActivation { get { return activation; } set { activation = value; Changed(); } }
        public global::ColumnStyle Style { get { return style; } set { if (style == value) return; bool rebuild = (style == global::ColumnStyle.CheckBox) != (value == global::ColumnStyle.CheckBox); style = value; if (rebuild && Band != null && Band.Grid != null) Band.Grid.ColumnsChanged(); } }
        public string Format { get { return format; } set { format = value; Changed(); } }
        public Appearance CellAppearance { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public int MaxLength { get; set; }
        public string MaskInput { get; set; }
        public Type DataType { get { return dataType ?? (Property != null ? Property.PropertyType : typeof(string)); } set { dataType = value; } }
        Type dataType;
        public object DefaultCellValue { get; set; }
        public Control EditorComponent { get; set; }
        public global::AutoCompleteMode AutoCompleteMode { get; set; }
        public AutoSuggestFilterMode AutoSuggestFilterMode { get; set; }
        public DefaultableBoolean AllowGroupBy { get; set; }
        public bool TabStop { get; set; } = true;
        internal Type ValueType { get { return Property != null ? Property.PropertyType : DataType; } }
        internal bool IsCheckBox { get { var t = System.Nullable.GetUnderlyingType(ValueType) ?? ValueType; return style == global::ColumnStyle.CheckBox || t == typeof(bool); } }
    }

    /// <summary>Defaults for a layout or a band; a band's own value wins over the layout's.</summary>
    public class UltraGridOverride
    {
        readonly UltraGrid grid;
        internal UltraGridBand Band;
        internal UltraGridOverride(UltraGrid grid) { this.grid = grid; }
        void Changed() { var g = grid ?? (Band != null ? Band.Grid : null); if (g != null) g.LayoutChanged(); }
        AllowAddNew allowAddNew; DefaultableBoolean allowUpdate, allowDelete; CellClickAction cellClick; SelectType selectRow;
        public AllowAddNew AllowAddNew { get { return allowAddNew; } set { allowAddNew = value; Changed(); } }
        public DefaultableBoolean AllowUpdate { get { return allowUpdate; } set { allowUpdate = value; Changed(); } }
        public DefaultableBoolean AllowDelete { get { return allowDelete; } set { allowDelete = value; } }
        public CellClickAction CellClickAction { get { return cellClick; } set { cellClick = value; Changed(); } }
        public SelectType SelectTypeRow { get { return selectRow; } set { selectRow = value; Changed(); } }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }
        public SupportDataErrorInfo SupportDataErrorInfo { get; set; }
        public string TemplateAddRowPrompt { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public FilterUIType FilterUIType { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public AllowColSwapping AllowColSwapping { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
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
        public Appearance TemplateAddRowAppearance { get; set; }
    }

    public class SummarySettings
    {
        internal UltraGridBand Band;
        public SummarySettings(string key, SummaryType summaryType, string formula, string sourceColumnKey, int sourceColumnIndex,
            bool sourceColumnIsInBand, string bandKey, int bandIndex, SummaryPosition summaryPosition,
            string summaryPositionColumnKey, int summaryPositionColumnIndex, bool summaryPositionColumnIsInBand)
        {
            Key = key; SummaryType = summaryType; Formula = formula; SourceColumnKey = sourceColumnKey;
            SummaryPosition = summaryPosition; PositionColumnKey = summaryPositionColumnKey; Appearance = new Appearance();
        }
        public string Key { get; set; }
        public SummaryType SummaryType { get; set; }
        public string Formula { get; set; }
        internal string SourceColumnKey, PositionColumnKey;
        public SummaryPosition SummaryPosition { get; set; }
        public string DisplayFormat { get; set; }
        public Appearance Appearance { get; set; }
        public Appearance GroupBySummaryValueAppearance { get; set; }
        public UltraGridColumn SourceColumn { get { return SourceColumnKey == null || Band == null ? null : Band.Columns.Find(SourceColumnKey); } }
        public void Refresh() { if (Band != null && Band.Grid != null) Band.Grid.SummariesChanged(); }

        /// <summary>The computed value: Sum over the rows, or the one formula form Round(SUM([col])/n,d).</summary>
        internal object Value(UltraGrid grid)
        {
            switch (SummaryType)
            {
                case SummaryType.Sum: return SourceColumnKey == null ? null : (object)grid.Sum(SourceColumnKey);
                case SummaryType.Formula: return string.IsNullOrEmpty(Formula) ? null : (object)new FormulaReader(Formula, grid).Evaluate();
                case SummaryType.Count: return grid.Rows.Count;
                // Average, Minimum, Maximum, Custom and External summaries give null here, so
                // their text formats as empty; the library computes the first three over the rows.
                default: return null;
            }
        }
        internal string Text(UltraGrid grid)
        {
            object v = Value(grid);
            string f = DisplayFormat ?? (SummaryType == SummaryType.Sum ? "Sum = {0}" : "{0}");
            try { return string.Format(CultureInfo.CurrentCulture, f, v); } catch (FormatException) { return Convert.ToString(v); }
        }
    }

    /// <summary>Tiny evaluator of summary formulas: numbers, + - * /, parentheses, SUM([column]) and Round(x, digits).</summary>
    class FormulaReader
    {
        readonly string s; int p; readonly UltraGrid grid;
        public FormulaReader(string formula, UltraGrid grid) { s = formula; this.grid = grid; }
        public decimal Evaluate() { p = 0; return Sum(); }
        void Ws() { while (p < s.Length && char.IsWhiteSpace(s[p])) p++; }
        bool Eat(char c) { Ws(); if (p < s.Length && s[p] == c) { p++; return true; } return false; }
        decimal Sum() { var v = Product(); while (true) { if (Eat('+')) v += Product(); else if (Eat('-')) v -= Product(); else return v; } }
        decimal Product() { var v = Atom(); while (true) { if (Eat('*')) v *= Atom(); else if (Eat('/')) { var d = Atom(); v = d == 0 ? 0 : v / d; } else return v; } }
        decimal Atom()
        {
            Ws();
            if (Eat('(')) { var v = Sum(); Eat(')'); return v; }
            if (Eat('-')) return -Atom();
            int start = p;
            if (p < s.Length && (char.IsDigit(s[p]) || s[p] == '.'))
            {
                while (p < s.Length && (char.IsDigit(s[p]) || s[p] == '.')) p++;
                return decimal.Parse(s.Substring(start, p - start), CultureInfo.InvariantCulture);
            }
            while (p < s.Length && char.IsLetter(s[p])) p++;
            string name = s.Substring(start, p - start).ToUpperInvariant();
            Eat('(');
            decimal result;
            if (name == "SUM")
            {
                Eat('['); int k = p; while (p < s.Length && s[p] != ']') p++;
                result = grid.Sum(s.Substring(k, p - k)); Eat(']');
            }
            else if (name == "ROUND") { var v = Sum(); int digits = Eat(',') ? (int)Sum() : 0; result = Math.Round(v, digits, MidpointRounding.AwayFromZero); }
            else throw new NotSupportedException("Summary formula function " + name);
            Eat(')');
            return result;
        }
    }

    public class SummarySettingsCollection : IEnumerable<SummarySettings>
    {
        readonly UltraGridBand band;
        readonly List<SummarySettings> list = new List<SummarySettings>();
        internal SummarySettingsCollection(UltraGridBand band) { this.band = band; }
        public int Count { get { return list.Count; } }
        public SummarySettings this[int index] { get { return list[index]; } }
        public SummarySettings this[string key] { get { return list.FirstOrDefault(s => s.Key == key); } }
        public SummarySettings Add(SummaryType type, UltraGridColumn column)
        {
            var s = new SummarySettings("", type, null, column.Key, -1, true, band.Key, 0, SummaryPosition.UseSummaryPositionColumn, column.Key, -1, true);
            Add(s);
            return s;
        }
        void Add(SummarySettings s) { s.Band = band; list.Add(s); s.Refresh(); }
        public void AddRange(SummarySettings[] range) { foreach (var s in range) Add(s); }
        public IEnumerator<SummarySettings> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>The data rows in display order (the template add row is not among them).</summary>
    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        readonly UltraGrid grid;
        internal RowsCollection(UltraGrid grid) { this.grid = grid; }
        public int Count { get { return grid.Order.Count; } }
        public UltraGridRow this[int index] { get { return grid.RowFor(grid.Order[index]); } }
        public UltraGridRow TemplateAddRow { get { return grid.Template; } }
        public UltraGridRow GetRowWithListIndex(int listIndex) { return grid.RowFor(grid.List[listIndex]); }
        public IEnumerator<UltraGridRow> GetEnumerator() { return grid.Order.ToList().Select(o => grid.RowFor(o)).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraGridRow
    {
        internal readonly UltraGrid Grid;
        internal object Item;
        internal readonly Dictionary<string, object> Unbound = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        internal bool Dirty, IsTemplate;
        readonly CellsCollection cells;
        Appearance appearance;
        internal UltraGridRow(UltraGrid grid, object item) { Grid = grid; Item = item; cells = new CellsCollection(this); }
        public object ListObject { get { return Item; } }
        public CellsCollection Cells { get { return cells; } }
        public int Index { get { return IsTemplate ? -1 : Grid.Order.IndexOf(Item); } }
        public int ListIndex { get { return IsTemplate || Grid.List == null ? -1 : Grid.List.IndexOf(Item); } }
        public bool IsAddRow { get { return ReferenceEquals(Grid.AddRow, this); } }
        public bool IsTemplateAddRow { get { return IsTemplate; } }
        /// <summary>
        /// Always false, since this stub has no filter row; in the library it is true for the row
        /// shown by a FilterRow filter UI.
        /// </summary>
        public bool IsFilterRow { get { return false; } }
        public bool IsDataRow { get { return !IsTemplate; } }
        public bool IsActiveRow { get { return ReferenceEquals(Grid.ActiveRow, this); } }
        public bool Selected { get { return Grid.IsSelected(this); } set { Grid.SetSelected(this, value); } }
        /// <summary>
        /// Every row reports band 0 here; in the library a row of a child band reports its own
        /// band.
        /// </summary>
        public UltraGridBand Band { get { return Grid.DisplayLayout.Bands[0]; } }
        public Appearance Appearance
        {
            get { if (appearance == null) { appearance = new Appearance(); appearance.Changed += (s, e) => Grid.InvalidateRow(this); } return appearance; }
            set { appearance = value; Grid.InvalidateRow(this); }
        }
        internal Appearance AppearanceIfAny { get { return appearance; } }
        public bool Delete() { return Grid.DeleteRows(new[] { this }); }
        public void Activate() { Grid.ActiveRow = this; }
        public void Refresh() { Grid.InvalidateRow(this); }
        public bool Update() { return Grid.CommitRow(this); }
    }

    public class CellsCollection : IEnumerable<UltraGridCell>
    {
        readonly UltraGridRow row;
        readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();
        internal CellsCollection(UltraGridRow row) { this.row = row; }
        public UltraGridCell this[string key]
        {
            get
            {
                // Keys are looked up only among band 0's columns, unlike the library, where a cell
                // belongs to its row's own band.
                var col = row.Grid.DisplayLayout.Bands[0].Columns.Find(key);
                if (col == null) throw new ArgumentException("Key not found: " + key, "key");
                return this[col];
            }
        }
        public UltraGridCell this[UltraGridColumn column] { get { UltraGridCell c; if (!cells.TryGetValue(column, out c)) cells[column] = c = new UltraGridCell(row, column); return c; } }
        public UltraGridCell this[int index] { get { return this[row.Grid.DisplayLayout.Bands[0].Columns[index]]; } }
        public int Count { get { return row.Grid.DisplayLayout.Bands[0].Columns.Count; } }
        public IEnumerator<UltraGridCell> GetEnumerator() { return row.Grid.DisplayLayout.Bands[0].Columns.Select(c => this[c]).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraGridCell
    {
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }
        public UltraGridRow Row { get; private set; }
        public UltraGridColumn Column { get; private set; }
        UltraGrid Grid { get { return Row.Grid; } }
        /// <summary>Set per cell (it wins over the column's editor while this cell is edited).</summary>
        public Control EditorComponent { get; set; }
        public Control EditorComponentResolved { get { return EditorComponent ?? Column.EditorComponent; } }
        public object Value { get { return Grid.GetValue(Row, Column); } set { Grid.SetValue(this, value, false); } }
        /// <summary>
        /// This gives the current value, not the value from before the edit that the library
        /// returns.
        /// </summary>
        public object OriginalValue { get { return Value; } }
        /// <summary>The text shown: the editor's text while editing, the typed text during CellDataError, else the formatted value.</summary>
        public string Text { get { return Grid.CellText(this); } }
        /// <summary>
        /// storeInUndo is ignored and no undo entry is kept; the library records the change for
        /// undo when it is true.
        /// </summary>
        public void SetValue(object value, bool storeInUndo) { Grid.SetValue(this, value, false); }
        public bool IsInEditMode { get { return Grid.IsEditing(this); } }
        public bool CanEnterEditMode { get { return !Grid.IsReadOnly(Column); } }
        public Activation Activation { get { return activation ?? (Grid.IsReadOnly(Column) ? Activation.NoEdit : Activation.AllowEdit); } set { activation = value; } }
        Activation? activation;
        public bool Activated { get { return ReferenceEquals(Grid.ActiveCell, this); } }
        public void Activate() { Grid.ActiveCell = this; }
        /// <summary>An adapter over the text box the cell is edited with (no selectable text when not editing).</summary>
        public EmbeddableEditorBase EditorResolved { get { return new EmbeddableEditorBase { TextBox = IsInEditMode ? Grid.EditingTextBox : null }; } }
        public void Refresh() { Grid.InvalidateRow(Row); }
    }

    /// <summary>The library's Selected object of a grid.</summary>
    public class GridSelected
    {
        readonly UltraGrid grid;
        internal GridSelected(UltraGrid grid) { this.grid = grid; }
        /// <summary>
        /// Only selected rows are offered; the library's Selected object also holds selected cells
        /// and columns.
        /// </summary>
        public SelectedRowsCollection Rows { get { return new SelectedRowsCollection(grid.SelectedRowList()); } }
    }

    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        readonly List<UltraGridRow> rows;
        internal SelectedRowsCollection(List<UltraGridRow> rows) { this.rows = rows; }
        public int Count { get { return rows.Count; } }
        public UltraGridRow this[int index] { get { return rows[index]; } }
        public IEnumerator<UltraGridRow> GetEnumerator() { return rows.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class RowScrollRegion
    {
        readonly UltraGrid grid;
        internal RowScrollRegion(UltraGrid grid) { this.grid = grid; }
        public void ScrollRowIntoView(UltraGridRow row) { grid.ScrollIntoView(row); }
    }

    public class AfterSelectChangeEventArgs : EventArgs
    {
        public AfterSelectChangeEventArgs(Type type) { Type = type; }
        public Type Type { get; private set; }
    }
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);

    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
        public BeforeRowsDeletedEventArgs(UltraGridRow[] rows, bool displayPromptMsg) { Rows = rows; DisplayPromptMsg = displayPromptMsg; }
        public UltraGridRow[] Rows { get; private set; }
        public bool DisplayPromptMsg { get; set; }
    }
    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; private set; }
    }
    public delegate void CellEventHandler(object sender, CellEventArgs e);

    public class CancelableCellEventArgs : CancelEventArgs
    {
        public CancelableCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; private set; }
    }
    public delegate void CancelableCellEventHandler(object sender, CancelableCellEventArgs e);

    public class CellDataErrorEventArgs : EventArgs
    {
        public CellDataErrorEventArgs(bool forceExit) { ForceExit = forceExit; RaiseErrorEvent = true; StayInEditMode = true; }
        public bool ForceExit { get; private set; }
        public bool RaiseErrorEvent { get; set; }
        public bool RestoreOriginalValue { get; set; }
        public bool StayInEditMode { get; set; }
    }
    public delegate void CellDataErrorEventHandler(object sender, CellDataErrorEventArgs e);

    public class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; private set; }
    }
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; private set; }
    }
    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; private set; }
    }
    public delegate void RowEventHandler(object sender, RowEventArgs e);

}
