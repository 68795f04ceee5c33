// Stand-in for the control library's UltraGrid (namespace Infragistics.Win.UltraWinGrid): a Control hosting a
// DataGridView in virtual mode plus a summary footer. The grid reads and writes the bound list itself, so it can
// give the library's semantics: designer columns keyed by property name, unbound columns, a template add row,
// sorting any IList by header clicks, Sum/formula summaries, and AfterCellUpdate/CellDataError/AfterRowUpdate
// raised the way the forms expect.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Maps each object in the bound IList to a row through a dictionary keyed by reference, while
    /// Order holds the display sequence that sorting rearranges. The virtual-mode callbacks of the
    /// inner DataGridView read cells through GetValue and write them through SetValue. The template
    /// add row is counted as one extra view row at the top or bottom, and reaching it turns it into
    /// a new list item (AddRow) that CommitRow later keeps or cancels. Layout, band and column
    /// objects call back into ColumnsChanged, LayoutChanged and SummariesChanged, which rebuild the
    /// view columns, row count and footer unless BeginInit is in effect.
    /// </summary>
    public class UltraGrid : Control, ISupportInitialize
    {
        readonly DataGridView view;
        readonly Control footer;
        readonly UltraGridLayout layout;
        readonly RowsCollection rows;
        object dataSource; string dataMember = "";
        internal IList List;
        IBindingList bindingList;
        internal List<object> Order = new List<object>();
        readonly Dictionary<object, UltraGridRow> rowMap = new Dictionary<object, UltraGridRow>(RefEq.Instance);
        internal readonly UltraGridRow Template;
        internal UltraGridRow AddRow;
        bool materializing;
        readonly List<KeyValuePair<UltraGridColumn, bool>> sort = new List<KeyValuePair<UltraGridColumn, bool>>();
        bool initializing, rebuilding, building;
        string propSignature;
        UltraGridCell editCell, errorCell, lastActivatedCell;
        string errorText;
        UltraGridRow lastActiveRow;
        TextBox hookedTextBox;
        int valueVersion;

        public UltraGrid()
        {
            layout = new UltraGridLayout(this);
            rows = new RowsCollection(this);
            Template = new UltraGridRow(this, null) { IsTemplate = true };
            view = new DataGridView
            {
                Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false, RowHeadersWidth = 22, BackgroundColor = SystemColors.Window,
                ShowCellErrors = true, ShowRowErrors = true
            };
            footer = new FooterPanel(this) { Dock = DockStyle.Bottom, Visible = false };
            Controls.Add(view);
            Controls.Add(footer);
            view.CellValueNeeded += View_CellValueNeeded;
            view.CellValuePushed += View_CellValuePushed;
            view.CellBeginEdit += View_CellBeginEdit;
            view.CellEndEdit += (s, e) => { editCell = null; if (e.RowIndex < view.RowCount) view.InvalidateRow(e.RowIndex); footer.Invalidate(); };
            view.EditingControlShowing += View_EditingControlShowing;
            // Mono removes the focused editing control when an edit ends and then selects the next control outside
            // the grid, whose Enter handlers re-enter the ending edit: the grid takes the focus back first.
            view.CellValidating += (s, e) => { var ec = view.EditingControl; if (ec != null && ec.ContainsFocus) view.Focus(); };
            view.CurrentCellChanged += (s, e) => CurrentChanged();
            view.CurrentCellDirtyStateChanged += (s, e) => CommitCheckBox();
            view.CellMouseUp += (s, e) => { if (view.CurrentCell is DataGridViewCheckBoxCell) BeginInvoke((MethodInvoker)CommitCheckBox); };
            view.SelectionChanged += (s, e) => { if (!rebuilding) OnAfterSelectChange(new AfterSelectChangeEventArgs(typeof(UltraGridRow))); };
            view.CellDoubleClick += (s, e) => { var r = RowAt(e.RowIndex); if (r != null && !r.IsTemplate) OnDoubleClickRow(new DoubleClickRowEventArgs(r)); };
            view.CellMouseDown += (s, e) => { if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0 && !view.Rows[e.RowIndex].Selected) view.CurrentCell = view[e.ColumnIndex, e.RowIndex]; };
            view.ColumnHeaderMouseClick += View_ColumnHeaderMouseClick;
            view.CellFormatting += View_CellFormatting;
            view.CellErrorTextNeeded += (s, e) => { var info = ErrorInfo(e.RowIndex); var c = ColumnAt(e.ColumnIndex); if (info != null && c != null) e.ErrorText = info[c.Key]; };
            view.RowErrorTextNeeded += (s, e) => { var info = ErrorInfo(e.RowIndex); if (info != null) e.ErrorText = info.Error; };
            view.KeyDown += View_KeyDown;
            view.KeyPress += (s, e) => OnKeyPress(e);
            view.KeyUp += (s, e) => { OnKeyUp(e); if (e.KeyCode == Keys.Space && view.CurrentCell is DataGridViewCheckBoxCell) CommitCheckBox(); };
            view.Scroll += (s, e) => footer.Invalidate();
            view.ColumnWidthChanged += (s, e) => footer.Invalidate();
            view.DataError += (s, e) => { e.ThrowException = false; };
            view.Enter += (s, e) => { var r = ActiveRow; if (r != null && r.IsTemplate) Defer(MaterializeFromUser); };
            view.Leave += (s, e) => Defer(() =>
            {
                if (view.ContainsFocus) return;
                var r = ActiveRow;
                if (r != null && (r.Dirty || ReferenceEquals(r, AddRow))) CommitRow(r);
            });
        }

        #region public surface
        public UltraGridLayout DisplayLayout { get { return layout; } }
        public RowsCollection Rows { get { return rows; } }
        public GridSelected Selected { get { return new GridSelected(this); } }
        public RowScrollRegion ActiveRowScrollRegion { get { return new RowScrollRegion(this); } }
        /// <summary>
        /// The value is stored but never read in this stub, so assigning a calc manager evaluates
        /// no formulas; in the library this property links the grid to a calc manager that computes
        /// formula columns and summaries.
        /// </summary>
        public object CalcManager { get; set; }
        public object DataSource { get { return dataSource; } set { dataSource = value; Bind(); } }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; Bind(); } }

        public UltraGridRow ActiveRow
        {
            get { var c = view.CurrentCell; return c == null ? null : RowAt(c.RowIndex); }
            set
            {
                if (value == null) { view.CurrentCell = null; view.ClearSelection(); return; }
                if (value.IsTemplate) { MaterializeAddRow(); return; }
                int vi = ViewIndexOf(value);
                var col = FirstVisibleColumn();
                if (vi < 0 || col == null) return;
                int ci = view.CurrentCell != null && view.Columns[view.CurrentCell.ColumnIndex].Visible ? view.CurrentCell.ColumnIndex : col.Index;
                view.CurrentCell = view[ci, vi];
            }
        }

        public UltraGridCell ActiveCell
        {
            get { var c = view.CurrentCell; if (c == null) return null; var r = RowAt(c.RowIndex); var col = ColumnAt(c.ColumnIndex); return r == null || col == null ? null : r.Cells[col]; }
            set
            {
                if (value == null) { view.CurrentCell = null; return; }
                if (value.Row.IsTemplate)
                {
                    var r = MaterializeAddRow();
                    if (r == null) return;
                    value = r.Cells[value.Column];
                }
                int vi = ViewIndexOf(value.Row);
                if (vi >= 0 && value.Column.ViewColumn != null && value.Column.ViewColumn.Visible) view.CurrentCell = view[value.Column.ViewColumn.Index, vi];
            }
        }

        public event CellEventHandler AfterCellUpdate;
        public event CellEventHandler CellChange;
        public event EventHandler AfterRowActivate;
        public event RowEventHandler AfterRowUpdate;
        public event AfterSelectChangeEventHandler AfterSelectChange;
        public event CancelableCellEventHandler BeforeCellActivate;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event CellDataErrorEventHandler CellDataError;
        public event DoubleClickRowEventHandler DoubleClickRow;
        public event InitializeLayoutEventHandler InitializeLayout;

        protected virtual void OnAfterCellUpdate(CellEventArgs e) { var h = AfterCellUpdate; if (h != null) h(this, e); }
        protected virtual void OnCellChange(CellEventArgs e) { var h = CellChange; if (h != null) h(this, e); }
        protected virtual void OnAfterRowActivate(EventArgs e) { var h = AfterRowActivate; if (h != null) h(this, e); }
        protected virtual void OnAfterRowUpdate(RowEventArgs e) { var h = AfterRowUpdate; if (h != null) h(this, e); }
        protected virtual void OnAfterSelectChange(AfterSelectChangeEventArgs e) { var h = AfterSelectChange; if (h != null) h(this, e); }
        protected virtual void OnBeforeCellActivate(CancelableCellEventArgs e) { var h = BeforeCellActivate; if (h != null) h(this, e); }
        protected virtual void OnBeforeRowsDeleted(BeforeRowsDeletedEventArgs e) { var h = BeforeRowsDeleted; if (h != null) h(this, e); }
        protected virtual void OnCellDataError(CellDataErrorEventArgs e) { var h = CellDataError; if (h != null) h(this, e); }
        protected virtual void OnDoubleClickRow(DoubleClickRowEventArgs e) { var h = DoubleClickRow; if (h != null) h(this, e); }
        protected virtual void OnInitializeLayout(InitializeLayoutEventArgs e) { var h = InitializeLayout; if (h != null) h(this, e); }

        public bool PerformAction(UltraGridAction action)
        {
            switch (action)
            {
                case UltraGridAction.EnterEditMode: return view.CurrentCell != null && view.BeginEdit(false);
                case UltraGridAction.ExitEditMode: return view.EndEdit();
                case UltraGridAction.UpdateData: case UltraGridAction.CommitRow:
                    bool ok = view.EndEdit(); var r = ActiveRow; if (r != null && !ReferenceEquals(r, AddRow)) CommitRow(r); return ok;
                case UltraGridAction.DeleteRows: return DeleteRows(SelectedRowList().ToArray());
                case UltraGridAction.NextRow: case UltraGridAction.PrevRow:
                    var a = ActiveRow; int vi = a == null ? -1 : ViewIndexOf(a); vi += action == UltraGridAction.NextRow ? 1 : -1;
                    if (vi < 0 || vi >= view.RowCount) return false; ActiveRow = RowAt(vi); return true;
                // Every action not listed above does nothing and returns false in this stub, while
                // the library performs a wide range of other navigation and editing actions here.
                default: return false;
            }
        }

        /// <summary>
        /// BeginUpdate has an empty body in this stub, so the grid keeps painting between the two
        /// calls, unlike the library, where it suspends painting until EndUpdate. EndUpdate here
        /// re-reads the list through Refresh.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { Refresh(); }
        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Bind(); }

        /// <summary>Re-reads the list (a plain List&lt;T&gt; raises no change events) and repaints.</summary>
        public override void Refresh() { if (!initializing) SyncOrder(false); base.Refresh(); }
        protected override void OnInvalidated(InvalidateEventArgs e) { base.OnInvalidated(e); view.Invalidate(); footer.Invalidate(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); view.Focus(); }
        protected override void OnContextMenuStripChanged(EventArgs e) { base.OnContextMenuStripChanged(e); view.ContextMenuStrip = ContextMenuStrip; }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); SummariesChanged(); }
        #endregion

        #region binding and layout
        UltraGridBand Band { get { return layout.Bands[0]; } }
        static T Pick<T>(T band, T layoutValue) where T : struct { return Convert.ToInt32(band) != 0 ? band : layoutValue; }
        AllowAddNew AddNewMode { get { return Pick(Band.Override.AllowAddNew, layout.Override.AllowAddNew); } }
        bool TemplateOnTop { get { var m = AddNewMode; return m == AllowAddNew.TemplateOnTop || m == AllowAddNew.TemplateOnTopWithTabRepeat || m == AllowAddNew.FixedAddRowOnTop; } }
        bool TemplateShown
        {
            get
            {
                var m = AddNewMode;
                if (m == AllowAddNew.Default || m == AllowAddNew.No || m == AllowAddNew.Yes || List == null || List.IsReadOnly || List.IsFixedSize) return false;
                return bindingList == null || bindingList.AllowNew;
            }
        }

        void Bind()
        {
            if (initializing) return;
            if (bindingList != null) bindingList.ListChanged -= List_ListChanged;
            List = dataSource == null ? null : ListBindingHelper.GetList(dataSource, dataMember) as IList;
            bindingList = List as IBindingList;
            if (bindingList != null) bindingList.ListChanged += List_ListChanged;
            AddRow = null; lastActiveRow = null; lastActivatedCell = null; rowMap.Clear(); sort.Clear();
            BuildColumns();
            SyncOrder(true);
            OnInitializeLayout(new InitializeLayoutEventArgs(layout));
        }

        PropertyDescriptorCollection ItemProperties()
        {
            if (List != null) return ListBindingHelper.GetListItemProperties(List);
            return dataSource == null ? null : ListBindingHelper.GetListItemProperties(dataSource, dataMember, null);
        }

        internal void ColumnsChanged() { if (!initializing && !building) { BuildColumns(); UpdateRowCount(); } }

        void BuildColumns()
        {
            if (initializing) return;
            building = rebuilding = true;
            try
            {
                if (view.IsCurrentCellInEditMode) view.CancelEdit();
                view.CurrentCell = null;
                view.RowCount = 0;
                view.Columns.Clear();
                var band = Band;
                foreach (var c in band.Columns) { c.ViewColumn = null; c.Property = null; }
                var props = ItemProperties();
                propSignature = props == null ? "" : string.Join(",", props.Cast<PropertyDescriptor>().Select(p => p.Name));
                if (props != null)
                    foreach (PropertyDescriptor pd in props)
                    {
                        // Properties whose type is a collection other than string are skipped, so
                        // they get no column and no child band in this stub, unlike the library,
                        // which shows such list properties as child bands of rows.
                        if (pd.PropertyType != typeof(string) && typeof(IEnumerable).IsAssignableFrom(pd.PropertyType)) continue;
                        var c = band.Columns.Find(pd.Name);
                        if (c == null) { c = new UltraGridColumn(pd.Name); band.Columns.Add(c); }
                        c.Property = pd;
                    }
                var ordered = band.Columns.List.Select((c, i) => new { c, i })
                    .OrderBy(x => x.c.Header.VisiblePosition < 0 ? int.MaxValue : x.c.Header.VisiblePosition).ThenBy(x => x.i);
                foreach (var x in ordered)
                {
                    var c = x.c;
                    DataGridViewColumn dc = c.IsCheckBox ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    dc.Name = c.Key; dc.Tag = c; dc.ValueType = c.IsCheckBox ? typeof(bool) : typeof(string);
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    c.ViewColumn = dc;
                    view.Columns.Add(dc);
                }
            }
            finally { building = rebuilding = false; }
            LayoutChanged();
        }

        /// <summary>Applies captions, visibility, widths, read-only state and selection modes to the view.</summary>
        internal void LayoutChanged()
        {
            if (initializing || building) return;
            var ov = layout.Override; var bov = Band.Override;
            var click = Pick(bov.CellClickAction, ov.CellClickAction);
            var selectRow = Pick(bov.SelectTypeRow, ov.SelectTypeRow);
            view.RowHeadersVisible = Pick(bov.RowSelectors, ov.RowSelectors) != DefaultableBoolean.False;
            view.SelectionMode = click == CellClickAction.RowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
            view.MultiSelect = selectRow == SelectType.Default || selectRow == SelectType.Extended || selectRow == SelectType.ExtendedAutoDrag;
            view.EditMode = click == CellClickAction.Edit || click == CellClickAction.EditAndSelectText ? DataGridViewEditMode.EditOnEnter : DataGridViewEditMode.EditOnKeystrokeOrF2;
            view.StandardTab = layout.TabNavigation == TabNavigation.NextControl;
            bool fill = layout.AutoFitStyle == AutoFitStyle.ResizeAllColumns;
            view.AutoSizeColumnsMode = fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            DataGridViewColumn lastVisible = null;
            foreach (var c in Band.Columns)
            {
                var dc = c.ViewColumn;
                if (dc == null) continue;
                dc.HeaderText = c.Header.Caption;
                dc.Visible = !c.Hidden;
                dc.ReadOnly = IsReadOnly(c);
                bool fixedWidth = c.MaxWidth > 0 && c.MaxWidth == c.MinWidth;
                dc.AutoSizeMode = fixedWidth ? DataGridViewAutoSizeColumnMode.None : DataGridViewAutoSizeColumnMode.NotSet;
                if (c.MinWidth > 2) dc.MinimumWidth = c.MinWidth;
                int w = fixedWidth ? c.MaxWidth : c.Width;
                if (w > 0) { if (fill && !fixedWidth) dc.FillWeight = w; else dc.Width = Math.Max(w, dc.MinimumWidth); }
                var align = c.CellAppearance != null ? c.CellAppearance.TextHAlign : HAlign.Default;
                if (align == HAlign.Default && c.Style.ToString().StartsWith("Currency")) align = HAlign.Right;
                if (align != HAlign.Default) dc.DefaultCellStyle.Alignment = align == HAlign.Right ? DataGridViewContentAlignment.MiddleRight : align == HAlign.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
                if (dc.Visible && (lastVisible == null || dc.DisplayIndex > lastVisible.DisplayIndex)) lastVisible = dc;
            }
            if (layout.AutoFitStyle == AutoFitStyle.ExtendLastColumn && lastVisible != null) lastVisible.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            UpdateRowCount();
            SummariesChanged();
        }

        internal bool IsReadOnly(UltraGridColumn c)
        {
            if (Pick(Band.Override.AllowUpdate, layout.Override.AllowUpdate) == DefaultableBoolean.False) return true;
            if (c.CellActivation != Activation.AllowEdit) return true;
            return c.Property != null && c.Property.IsReadOnly;
        }

        void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemChanged:
                    if (e.NewIndex >= 0 && e.NewIndex < List.Count) InvalidateRow(RowFor(List[e.NewIndex]));
                    footer.Invalidate();
                    break;
                case ListChangedType.PropertyDescriptorAdded: case ListChangedType.PropertyDescriptorChanged: case ListChangedType.PropertyDescriptorDeleted:
                    ColumnsChanged(); break;
                case ListChangedType.Reset:
                    var props = ItemProperties();
                    if ((props == null ? "" : string.Join(",", props.Cast<PropertyDescriptor>().Select(p => p.Name))) != propSignature) BuildColumns();
                    SyncOrder(true);
                    if (view.IsCurrentCellInEditMode && view.EditingControl != null) view.RefreshEdit();
                    break;
                default: SyncOrder(false); break;
            }
        }

        /// <summary>Brings the display order in line with the list: a reset re-reads (and re-sorts) it, other changes keep
        /// the order of rows still present and append new ones.</summary>
        void SyncOrder(bool reset)
        {
            if (List == null) Order.Clear();
            else if (reset) { Order = List.Cast<object>().ToList(); ApplySort(); }
            else
            {
                var present = new HashSet<object>(List.Cast<object>(), RefEq.Instance);
                Order.RemoveAll(o => !present.Contains(o));
                var shown = new HashSet<object>(Order, RefEq.Instance);
                foreach (var o in List) if (!shown.Contains(o)) Order.Add(o);
            }
            var keep = new HashSet<object>(Order, RefEq.Instance);
            foreach (var k in rowMap.Keys.Where(k => !keep.Contains(k)).ToList()) rowMap.Remove(k);
            if (AddRow != null && !keep.Contains(AddRow.Item)) AddRow = null;
            UpdateRowCount();
        }

        void UpdateRowCount()
        {
            if (initializing || building) return;
            int n = view.Columns.Count == 0 ? 0 : Order.Count + (TemplateShown ? 1 : 0);
            if (view.RowCount != n)
            {
                bool was = rebuilding; rebuilding = true;
                try { if (view.IsCurrentCellInEditMode) view.CancelEdit(); view.RowCount = n; } finally { rebuilding = was; }
                if (!was) CurrentChanged();
            }
            view.Invalidate();
            footer.Invalidate();
        }
        #endregion

        #region rows and values
        internal UltraGridRow RowFor(object item)
        {
            UltraGridRow r;
            if (!rowMap.TryGetValue(item, out r)) rowMap[item] = r = new UltraGridRow(this, item);
            return r;
        }

        static int IndexOfRef(IList list, object item) { for (int i = 0; i < list.Count; i++) if (ReferenceEquals(list[i], item)) return i; return -1; }

        int ViewIndexOf(UltraGridRow row)
        {
            bool shown = TemplateShown;
            if (row.IsTemplate) return shown ? (TemplateOnTop ? 0 : Order.Count) : -1;
            int i = IndexOfRef(Order, row.Item);
            return i < 0 ? -1 : i + (shown && TemplateOnTop ? 1 : 0);
        }

        UltraGridRow RowAt(int vi)
        {
            if (vi < 0) return null;
            if (TemplateShown)
            {
                if (TemplateOnTop) { if (vi == 0) return Template; vi--; }
                else if (vi == Order.Count) return Template;
            }
            return vi < Order.Count ? RowFor(Order[vi]) : null;
        }

        DataGridViewColumn FirstVisibleColumn() { return view.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault(); }

        UltraGridColumn ColumnAt(int ci) { return ci < 0 || ci >= view.Columns.Count ? null : view.Columns[ci].Tag as UltraGridColumn; }

        IDataErrorInfo ErrorInfo(int vi)
        {
            var s = Pick(Band.Override.SupportDataErrorInfo, layout.Override.SupportDataErrorInfo);
            if (s == SupportDataErrorInfo.Default || s == SupportDataErrorInfo.None) return null;
            var r = RowAt(vi);
            return r == null ? null : r.Item as IDataErrorInfo;
        }

        static object DefaultOf(Type t) { return t.IsValueType && Nullable.GetUnderlyingType(t) == null ? Activator.CreateInstance(t) : null; }

        internal object GetValue(UltraGridRow row, UltraGridColumn col)
        {
            if (col.Property != null) return row.Item == null ? null : col.Property.GetValue(row.Item);
            object v;
            if (row.Unbound.TryGetValue(col.Key, out v)) return v;
            return col.DefaultCellValue ?? DefaultOf(col.DataType);
        }

        static object Coerce(object value, Type t)
        {
            var u = Nullable.GetUnderlyingType(t) ?? t;
            if (value == null || value is DBNull) return DefaultOf(t);
            if (u.IsInstanceOfType(value)) return value;
            if (u.IsEnum) return value is string ? Enum.Parse(u, (string)value, true) : Enum.ToObject(u, value);
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(u)) return Convert.ChangeType(value, u, CultureInfo.CurrentCulture);
            return TypeDescriptor.GetConverter(u).ConvertFrom(value);
        }

        /// <summary>Writes a cell (making the template row a real one first) and raises AfterCellUpdate; a user edit that
        /// leaves the value as it was raises nothing.</summary>
        internal void SetValue(UltraGridCell cell, object value, bool fromUser)
        {
            var row = cell.Row; var col = cell.Column;
            if (row.IsTemplate) { row = MaterializeAddRow(); if (row == null) return; cell = row.Cells[col]; }
            object v = Coerce(value, col.ValueType);
            object old = GetValue(row, col);
            if (fromUser && old == null && "".Equals(v)) v = null;
            if (col.Property != null) { if (col.Property.IsReadOnly) return; col.Property.SetValue(row.Item, v); }
            else row.Unbound[col.Key] = v;
            valueVersion++;
            InvalidateRow(row);
            footer.Invalidate();
            if (!fromUser && IsEditing(cell) && view.EditingControl != null) view.RefreshEdit();
            if (fromUser && Equals(old, v)) return;
            row.Dirty = true;
            OnAfterCellUpdate(new CellEventArgs(cell));
        }

        internal string CellText(UltraGridCell cell)
        {
            if (errorCell != null && ReferenceEquals(errorCell.Row, cell.Row) && errorCell.Column == cell.Column) return errorText;
            if (IsEditing(cell) && EditingTextBox != null) return EditingTextBox.Text;
            var v = GetValue(cell.Row, cell.Column);
            return cell.Column.IsCheckBox ? Convert.ToString(v ?? false, CultureInfo.CurrentCulture) : DisplayText(v, cell.Column);
        }

        internal TextBox EditingTextBox { get { return view.EditingControl as TextBox; } }

        internal bool IsEditing(UltraGridCell cell)
        {
            var c = view.CurrentCell;
            return c != null && view.IsCurrentCellInEditMode && ReferenceEquals(RowAt(c.RowIndex), cell.Row) && ColumnAt(c.ColumnIndex) == cell.Column;
        }

        static string DisplayText(object v, UltraGridColumn col)
        {
            if (v == null || v is DBNull) return "";
            var f = col.Format;
            if (string.IsNullOrEmpty(f) && col.Style.ToString().StartsWith("Currency")) f = "c";
            if (!string.IsNullOrEmpty(f) && v is IFormattable) return ((IFormattable)v).ToString(f, CultureInfo.CurrentCulture);
            if (v is DateTime) { var d = (DateTime)v; return d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString(CultureInfo.CurrentCulture); }
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        static string EditText(object v)
        {
            if (v == null || v is DBNull) return "";
            if (v is decimal) return ((decimal)v).ToString("G29", CultureInfo.CurrentCulture);
            if (v is DateTime) { var d = (DateTime)v; return d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString(CultureInfo.CurrentCulture); }
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        /// <summary>Converts typed text to the column's type; false makes the grid raise CellDataError.</summary>
        static bool TryParse(string text, UltraGridColumn col, out object value)
        {
            var t = col.ValueType; var u = Nullable.GetUnderlyingType(t) ?? t;
            value = null;
            if (u == typeof(string) || u == typeof(object)) { value = text ?? ""; return true; }
            text = (text ?? "").Trim();
            if (text.Length == 0) return !u.IsValueType || u != t;
            var c = CultureInfo.CurrentCulture;
            try
            {
                if (u == typeof(decimal) || u == typeof(double) || u == typeof(float))
                {
                    bool pct = text.EndsWith("%") || text.EndsWith(c.NumberFormat.PercentSymbol);
                    decimal d;
                    if (!decimal.TryParse(pct ? text.TrimEnd('%', ' ').Replace(c.NumberFormat.PercentSymbol, "") : text, NumberStyles.Any, c, out d)) return false;
                    if (pct) d /= 100;
                    value = Convert.ChangeType(d, u, c);
                }
                else if (u == typeof(int) || u == typeof(long) || u == typeof(short) || u == typeof(byte))
                {
                    long l; if (!long.TryParse(text, NumberStyles.Any, c, out l)) return false;
                    value = Convert.ChangeType(l, u, c);
                }
                else if (u == typeof(DateTime)) { DateTime d; if (!DateTime.TryParse(text, c, DateTimeStyles.None, out d)) return false; value = d; }
                else if (u == typeof(bool)) { bool b; if (!bool.TryParse(text, out b)) { if (text == "1" || text == "0") b = text == "1"; else return false; } value = b; }
                else if (u.IsEnum) value = Enum.Parse(u, text, true);
                else value = TypeDescriptor.GetConverter(u).ConvertFromString(null, c, text);
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is ArgumentException || ex is NotSupportedException) { return false; }
            var s = col.Style.ToString();
            if ((s.EndsWith("Positive") || s.EndsWith("NonNegative")) && value is IConvertible && Convert.ToDecimal(value, c) < 0) return false;
            return true;
        }

        internal decimal Sum(string key)
        {
            var col = Band.Columns.Find(key);
            decimal total = 0;
            if (col == null) return total;
            foreach (var o in Order)
            {
                var v = GetValue(RowFor(o), col);
                if (v is IConvertible && !(v is string) && !(v is DBNull)) total += Convert.ToDecimal(v, CultureInfo.CurrentCulture);
            }
            return total;
        }

        internal void InvalidateRow(UltraGridRow row)
        {
            int vi = ViewIndexOf(row);
            if (vi >= 0 && vi < view.RowCount) view.InvalidateRow(vi);
        }

        void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var r = RowAt(e.RowIndex);
            if (r == null) return;
            Appearance a = r.IsTemplate ? (layout.Override.TemplateAddRowAppearance ?? new Appearance { BackColor = SystemColors.ControlLight }) : r.AppearanceIfAny;
            if (a != null && a.BackColor != Color.Empty) e.CellStyle.BackColor = a.BackColor;
            if (a != null && a.ForeColor != Color.Empty) e.CellStyle.ForeColor = a.ForeColor;
        }
        #endregion

        #region activation, add row, deletion
        void CurrentChanged()
        {
            if (rebuilding) return;
            var row = ActiveRow;
            if (!ReferenceEquals(row, lastActiveRow))
            {
                var prev = lastActiveRow;
                lastActiveRow = row;
                if (prev != null) CommitRow(prev, true);
                if (row != null && row.IsTemplate) { Defer(MaterializeFromUser); return; }
                if (row != null) OnAfterRowActivate(EventArgs.Empty);
            }
            if (row == null || !row.IsTemplate) ActivateCell(ActiveCell);
        }

        /// <summary>Runs an action once the view has finished the event it is in (it must not lose rows mid-move).</summary>
        void Defer(MethodInvoker action) { if (IsHandleCreated) BeginInvoke(action); else action(); }

        /// <summary>The user reached the template row: it becomes an add row, edited at once where a click edits.</summary>
        void MaterializeFromUser()
        {
            var r = ActiveRow;
            if (r == null || !r.IsTemplate || AddRow != null || !view.ContainsFocus) return;
            if (MaterializeAddRow() != null && view.EditMode == DataGridViewEditMode.EditOnEnter && view.CurrentCell != null && !view.CurrentCell.ReadOnly) view.BeginEdit(true);
        }

        void ActivateCell(UltraGridCell cell)
        {
            if (cell == null || ReferenceEquals(cell, lastActivatedCell)) return;
            lastActivatedCell = cell;
            OnBeforeCellActivate(new CancelableCellEventArgs(cell));
        }

        /// <summary>Turns the template row into a new list item (IBindingList.AddNew), which stays the add row until the
        /// user leaves it: kept when a cell was changed, cancelled otherwise.</summary>
        UltraGridRow MaterializeAddRow()
        {
            // Adding the item can move the focus (and so re-enter here) before AddRow is set: one add row at a time.
            if (List == null || !TemplateShown || materializing) return null;
            if (AddRow != null) return AddRow;
            if (lastActiveRow != null && !lastActiveRow.IsTemplate) CommitRow(lastActiveRow);
            int ci = view.CurrentCell != null ? view.CurrentCell.ColumnIndex : -1;
            object item;
            bool was = rebuilding; rebuilding = true; materializing = true;
            try
            {
                if (bindingList != null) item = bindingList.AddNew();
                else
                {
                    var type = ListBindingHelper.GetListItemType(List);
                    item = Activator.CreateInstance(type);
                    List.Add(item);
                }
                SyncOrder(false);
                if (TemplateOnTop) { Order.Remove(item); Order.Insert(0, item); }
                AddRow = RowFor(item);
                lastActiveRow = AddRow;
                int vi = ViewIndexOf(AddRow);
                if (ci < 0 || !view.Columns[ci].Visible) { var first = FirstVisibleColumn(); ci = first == null ? -1 : first.Index; }
                if (vi >= 0 && ci >= 0) view.CurrentCell = view[ci, vi];
                view.Invalidate();
            }
            finally { rebuilding = was; materializing = false; }
            OnAfterRowActivate(EventArgs.Empty);
            ActivateCell(ActiveCell);
            return AddRow;
        }

        /// <summary>Ends the row's edit: commits or cancels the add row, and raises AfterRowUpdate for a changed row.</summary>
        internal bool CommitRow(UltraGridRow row) { return CommitRow(row, false); }

        bool CommitRow(UltraGridRow row, bool deferRemoval)
        {
            if (row == null || row.IsTemplate) return false;
            if (ReferenceEquals(row, AddRow))
            {
                AddRow = null;
                int idx = IndexOfRef(List, row.Item);
                var can = List as ICancelAddNew;
                if (!row.Dirty)
                {
                    if (deferRemoval) Defer(() => RemoveUntouched(row)); else RemoveUntouched(row);
                    return false;
                }
                if (can != null && idx >= 0) can.EndNew(idx);
            }
            if (!row.Dirty) return false;
            row.Dirty = false;
            OnAfterRowUpdate(new RowEventArgs(row));
            return true;
        }

        void RemoveUntouched(UltraGridRow row)
        {
            int idx = List == null || row.Dirty ? -1 : IndexOfRef(List, row.Item);
            if (idx < 0) return;
            var can = List as ICancelAddNew;
            if (can != null) can.CancelNew(idx);
            idx = IndexOfRef(List, row.Item);
            if (idx >= 0) List.RemoveAt(idx);
            if (bindingList == null) SyncOrder(false);
        }

        internal bool DeleteRows(UltraGridRow[] toDelete)
        {
            toDelete = toDelete.Where(r => r != null && !r.IsTemplate).ToArray();
            if (toDelete.Length == 0 || List == null) return false;
            if (view.IsCurrentCellInEditMode) view.CancelEdit();
            var args = new BeforeRowsDeletedEventArgs(toDelete, true);
            OnBeforeRowsDeleted(args);
            if (args.Cancel) return false;
            if (args.DisplayPromptMsg && MessageBox.Show(FindForm(), "You have selected " + toDelete.Length + " row(s) for deletion.\nChoose Yes to delete the row(s) or No to exit.",
                "Delete Rows", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;
            foreach (var r in toDelete)
            {
                if (ReferenceEquals(r, AddRow)) AddRow = null;
                if (ReferenceEquals(r, lastActiveRow)) lastActiveRow = null;
                if (ReferenceEquals(r, lastActivatedCell == null ? null : lastActivatedCell.Row)) lastActivatedCell = null;
                int idx = IndexOfRef(List, r.Item);
                if (idx >= 0) List.RemoveAt(idx);
            }
            SyncOrder(false);
            return true;
        }

        internal List<UltraGridRow> SelectedRowList()
        {
            var list = new List<UltraGridRow>();
            foreach (DataGridViewRow vr in view.SelectedRows) { var r = RowAt(vr.Index); if (r != null && !r.IsTemplate) list.Add(r); }
            return list.OrderBy(r => r.Index).ToList();
        }

        internal bool IsSelected(UltraGridRow row) { int vi = ViewIndexOf(row); return vi >= 0 && vi < view.RowCount && view.Rows[vi].Selected; }
        internal void SetSelected(UltraGridRow row, bool value) { int vi = ViewIndexOf(row); if (vi >= 0 && vi < view.RowCount) view.Rows[vi].Selected = value; }

        internal void ScrollIntoView(UltraGridRow row)
        {
            int vi = ViewIndexOf(row);
            if (vi >= 0 && vi < view.RowCount && !view.Rows[vi].Displayed) view.FirstDisplayedScrollingRowIndex = vi;
        }
        #endregion

        #region editing
        void View_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var r = RowAt(e.RowIndex); var c = ColumnAt(e.ColumnIndex);
            if (r == null || c == null) return;
            if (r.IsTemplate) { e.Value = c.IsCheckBox ? (object)false : ""; return; }
            var v = GetValue(r, c);
            if (c.IsCheckBox) { e.Value = v is bool ? v : (object)false; return; }
            bool editing = editCell != null && ReferenceEquals(editCell.Row, r) && editCell.Column == c;
            e.Value = editing ? EditText(v) : DisplayText(v, c);
        }

        void View_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var r = RowAt(e.RowIndex); var c = ColumnAt(e.ColumnIndex);
            if (r == null || c == null || r.IsTemplate) { e.Cancel = true; if (r != null && r.IsTemplate) Defer(MaterializeFromUser); return; }
            var cell = r.Cells[c];
            ActivateCell(cell);
            editCell = cell;
        }

        void View_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            var tb = e.Control as TextBox;
            var cell = editCell;
            if (tb == null || cell == null) return;
            var col = cell.Column;
            tb.MaxLength = col.MaxLength > 0 ? col.MaxLength : 32767;
            tb.CharacterCasing = col.CharacterCasing;
            var items = SuggestionsOf(cell.EditorComponentResolved);
            if (items != null)
            {
                var src = new AutoCompleteStringCollection(); src.AddRange(items);
                tb.AutoCompleteCustomSource = src; tb.AutoCompleteSource = AutoCompleteSource.CustomSource;
                tb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            }
            else tb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            tb.Text = EditText(GetValue(cell.Row, col));
            var click = col.CellClickAction != CellClickAction.Default ? col.CellClickAction : Pick(Band.Override.CellClickAction, layout.Override.CellClickAction);
            if (click == CellClickAction.EditAndSelectText) tb.SelectAll(); else tb.Select(tb.TextLength, 0);
            if (!ReferenceEquals(hookedTextBox, tb)) { hookedTextBox = tb; tb.TextChanged += (s, a) => { if (editCell != null && view.IsCurrentCellInEditMode) OnCellChange(new CellEventArgs(editCell)); }; }
        }

        /// <summary>The texts a combo editor offers (its bound list's DisplayMember, or its items).</summary>
        static string[] SuggestionsOf(Control editor)
        {
            var combo = editor as Infragistics.Win.UltraWinEditors.UltraComboEditor;
            if (combo == null) return null;
            var list = new List<string>();
            if (combo.DataSource != null)
            {
                var items = ListBindingHelper.GetList(combo.DataSource) as IEnumerable;
                if (items != null)
                    foreach (var o in items)
                    {
                        var pd = string.IsNullOrEmpty(combo.DisplayMember) ? null : TypeDescriptor.GetProperties(o)[combo.DisplayMember];
                        list.Add(Convert.ToString(pd != null ? pd.GetValue(o) : o));
                    }
            }
            else foreach (var i in combo.Items) list.Add(i.ToString());
            return list.Where(s => !string.IsNullOrEmpty(s)).Distinct().ToArray();
        }

        void View_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            var r = RowAt(e.RowIndex); var c = ColumnAt(e.ColumnIndex);
            if (r == null || c == null) return;
            var cell = r.Cells[c];
            if (c.IsCheckBox)
            {
                object b = e.Value is CheckState ? (object)((CheckState)e.Value == CheckState.Checked) : e.Value;
                SetValue(cell, b is bool ? b : false, true);
                return;
            }
            string text = e.Value as string ?? Convert.ToString(e.Value, CultureInfo.CurrentCulture);
            object v;
            if (TryParse(text, c, out v)) { SetValue(cell, v, true); return; }
            var args = new CellDataErrorEventArgs(false);
            int version = valueVersion;
            errorCell = cell; errorText = text;
            try { OnCellDataError(args); } finally { errorCell = null; errorText = null; }
            if (valueVersion != version || args.RestoreOriginalValue) return;
            if (args.RaiseErrorEvent)
                MessageBox.Show(FindForm(), "Unable to update the data value: '" + text + "' is not a valid " + (Nullable.GetUnderlyingType(c.ValueType) ?? c.ValueType).Name + ".", "Data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>A check box cell commits as soon as it is toggled (CellChange, then AfterCellUpdate).</summary>
        void CommitCheckBox()
        {
            var c = view.CurrentCell as DataGridViewCheckBoxCell;
            var cell = ActiveCell;
            if (c == null || cell == null || c.ReadOnly || !view.IsCurrentCellInEditMode) return;
            object edited = c.EditedFormattedValue;
            bool value = edited is CheckState ? (CheckState)edited == CheckState.Checked : Equals(edited, true);
            if (Equals(GetValue(cell.Row, cell.Column), value)) return;
            errorCell = cell; errorText = value.ToString();
            try { OnCellChange(new CellEventArgs(cell)); } finally { errorCell = null; errorText = null; }
            view.EndEdit();
        }

        void View_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
            if (e.Handled || e.KeyCode != Keys.Delete || view.IsCurrentCellInEditMode) return;
            if (Pick(Band.Override.AllowDelete, layout.Override.AllowDelete) == DefaultableBoolean.False) return;
            var sel = SelectedRowList();
            if (sel.Count > 0) { DeleteRows(sel.ToArray()); e.Handled = true; }
        }

        void View_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var action = Pick(Band.Override.HeaderClickAction, layout.Override.HeaderClickAction);
            var col = ColumnAt(e.ColumnIndex);
            if (e.Button != MouseButtons.Left || col == null || (action != HeaderClickAction.SortMulti && action != HeaderClickAction.SortSingle)) return;
            if (view.IsCurrentCellInEditMode) view.EndEdit();
            int i = sort.FindIndex(x => x.Key == col);
            bool desc = i >= 0 && !sort[i].Value;
            if (action == HeaderClickAction.SortMulti && (ModifierKeys & Keys.Control) != 0) { if (i >= 0) sort.RemoveAt(i); }
            else sort.Clear();
            sort.Add(new KeyValuePair<UltraGridColumn, bool>(col, desc));
            var active = ActiveRow;
            ApplySort();
            rebuilding = true;
            try { if (active != null && !active.IsTemplate) ActiveRow = active; } finally { rebuilding = false; }
            view.Invalidate();
        }

        void ApplySort()
        {
            foreach (DataGridViewColumn dc in view.Columns)
            {
                int i = sort.FindIndex(x => x.Key.ViewColumn == dc);
                dc.HeaderCell.SortGlyphDirection = i < 0 ? SortOrder.None : sort[i].Value ? SortOrder.Descending : SortOrder.Ascending;
            }
            if (sort.Count == 0) return;
            IOrderedEnumerable<object> q = null;
            foreach (var s in sort)
            {
                var col = s.Key;
                Func<object, object> key = o => GetValue(RowFor(o), col);
                q = q == null ? (s.Value ? Order.OrderByDescending(key, ValueComparer.Instance) : Order.OrderBy(key, ValueComparer.Instance))
                              : (s.Value ? q.ThenByDescending(key, ValueComparer.Instance) : q.ThenBy(key, ValueComparer.Instance));
            }
            Order = q.ToList();
        }
        #endregion

        #region summaries
        internal void SummariesChanged()
        {
            if (initializing) return;
            var sums = Band.Summaries;
            var area = layout.Override.SummaryDisplayArea | Band.Override.SummaryDisplayArea;
            bool show = sums.Count > 0 && (area & SummaryDisplayAreas.None) == 0;
            int lines = show ? FooterLines() : 0;
            footer.Height = lines * (Font.Height + 4) + 4;
            footer.Visible = show;
            footer.Invalidate();
        }

        IEnumerable<IGrouping<string, SummarySettings>> Slots()
        {
            return Band.Summaries.GroupBy(s =>
            {
                if (s.SummaryPosition != SummaryPosition.UseSummaryPositionColumn) return "|" + s.SummaryPosition;
                var key = s.PositionColumnKey ?? s.SourceColumnKey;
                var col = key == null ? null : Band.Columns.Find(key);
                return col == null || col.Hidden ? "|" + SummaryPosition.Left : col.Key;
            });
        }

        int FooterLines()
        {
            var slots = Slots().ToList();
            int columnLines = slots.Where(g => !g.Key.StartsWith("|")).Select(g => g.Count()).DefaultIfEmpty(0).Max();
            int sideLines = slots.Where(g => g.Key.StartsWith("|")).Select(g => g.Count()).DefaultIfEmpty(0).Max();
            return Math.Max(1, columnLines + sideLines);
        }

        void PaintFooter(Graphics g)
        {
            int lh = Font.Height + 4;
            var slots = Slots().ToList();
            int columnLines = slots.Where(x => !x.Key.StartsWith("|")).Select(x => x.Count()).DefaultIfEmpty(0).Max();
            foreach (var slot in slots)
            {
                Rectangle area; int line0 = 0;
                if (slot.Key.StartsWith("|")) { area = new Rectangle(4, 0, footer.Width - 8, lh); line0 = columnLines; }
                else
                {
                    var dc = Band.Columns.Find(slot.Key).ViewColumn;
                    if (dc == null || !dc.Visible) continue;
                    area = view.GetColumnDisplayRectangle(dc.Index, false);
                    if (area.Width == 0) continue;
                    area = new Rectangle(area.X, 0, area.Width - 2, lh);
                }
                int i = 0;
                foreach (var s in slot)
                {
                    var h = s.Appearance != null ? s.Appearance.TextHAlign : HAlign.Default;
                    if (slot.Key.StartsWith("|")) h = s.SummaryPosition == SummaryPosition.Right ? HAlign.Right : s.SummaryPosition == SummaryPosition.Center ? HAlign.Center : HAlign.Left;
                    var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (h == HAlign.Left ? TextFormatFlags.Left : h == HAlign.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Right);
                    var r = new Rectangle(area.X, 2 + (line0 + i++) * lh, area.Width, lh);
                    string text;
                    try { text = s.Text(this); } catch (Exception ex) { text = ex.Message; }
                    TextRenderer.DrawText(g, text, Font, r, ForeColor, flags);
                }
            }
        }

        class FooterPanel : Control
        {
            readonly UltraGrid grid;
            public FooterPanel(UltraGrid grid) { this.grid = grid; SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true); BackColor = SystemColors.Control; }
            protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); grid.PaintFooter(e.Graphics); }
        }
        #endregion

        sealed class RefEq : IEqualityComparer<object>
        {
            public static readonly RefEq Instance = new RefEq();
            public new bool Equals(object a, object b) { return ReferenceEquals(a, b); }
            public int GetHashCode(object o) { return RuntimeHelpers.GetHashCode(o); }
        }

        sealed class ValueComparer : IComparer<object>
        {
            public static readonly ValueComparer Instance = new ValueComparer();
            public int Compare(object a, object b)
            {
                if (a == null || a is DBNull) return b == null || b is DBNull ? 0 : -1;
                if (b == null || b is DBNull) return 1;
                if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
                return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCultureIgnoreCase);
            }
        }
    }
}
