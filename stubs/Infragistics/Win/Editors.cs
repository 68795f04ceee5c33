// Stand-in for the control library's editors (namespace Infragistics.Win.UltraWinEditors): text, combo, date,
// currency, numeric and check editors built on TextBox / ComboBox / DateTimePicker / CheckBox, with editor buttons.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Integer, Double, Decimal }

    /// <summary>Small push button that still shows its text at editor height (Mono's Button hides it below ~23 px).</summary>
    internal sealed class SmallButton : Control
    {
        bool pressed;
        public SmallButton() { SetStyle(ControlStyles.Selectable, false); SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true); }
        protected override void OnMouseDown(MouseEventArgs e) { pressed = true; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }
        protected override void OnTextChanged(EventArgs e) { Invalidate(); base.OnTextChanged(e); }
        protected override void OnEnabledChanged(EventArgs e) { Invalidate(); base.OnEnabledChanged(e); }
        protected override void OnPaint(PaintEventArgs e)
        {
            ControlPaint.DrawButton(e.Graphics, ClientRectangle, !Enabled ? ButtonState.Inactive : pressed ? ButtonState.Pushed : ButtonState.Normal);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }

    public class EditorButtonBase
    {
        bool visible = true, enabled = true;
        internal Control Control;
        internal event EventHandler Changed;
        internal void OnChanged() { var h = Changed; if (h != null) h(this, EventArgs.Empty); }
        public string Key { get; set; }
        public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
    }

    public class EditorButton : EditorButtonBase
    {
        string text;
        public EditorButton() { }
        public EditorButton(string key) { Key = key; }
        public string Text { get { return text; } set { text = value; OnChanged(); } }
        public event EditorButtonEventHandler Click;
        internal void RaiseClick(EditorButtonEventArgs e) { var h = Click; if (h != null) h(this, e); }
    }

    public class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButtonBase button) { Button = button; }
        public EditorButtonBase Button { get; private set; }
    }

    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    public class EditorButtonsCollection : IEnumerable<EditorButtonBase>
    {
        readonly UltraEditorBase owner;
        readonly List<EditorButtonBase> list = new List<EditorButtonBase>();
        internal EditorButtonsCollection(UltraEditorBase owner) { this.owner = owner; }
        public int Count { get { return list.Count; } }
        public EditorButtonBase this[int index] { get { return list[index]; } }
        public EditorButtonBase this[string key] { get { return list.FirstOrDefault(b => string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase)); } }
        public void Add(EditorButton button) { list.Add(button); owner.AttachButton(button); }
        public IEnumerator<EditorButtonBase> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class ValidationErrorEventArgs : EventArgs
    {
        public ValidationErrorEventArgs(string invalidText) { InvalidText = invalidText; RetainFocus = true; }
        public string InvalidText { get; private set; }
        /// <summary>True (default) keeps the focus in the editor.</summary>
        public bool RetainFocus { get; set; }
    }

    public delegate void ValidationErrorEventHandler(object sender, ValidationErrorEventArgs e);

    /// <summary>Common part of the editors: a control hosting one standard control plus the right-hand buttons.</summary>
    public abstract class UltraEditorBase : Control, ISupportInitialize
    {
        AppearanceBase appearance;
        protected Control Inner { get; private set; }

        protected UltraEditorBase()
        {
            ButtonsRight = new EditorButtonsCollection(this);
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BindingFix.Attach(this);
        }

        protected void SetInner(Control c)
        {
            Inner = c;
            Controls.Add(c);
            c.GotFocus += (s, e) => base.OnGotFocus(e);
            c.KeyDown += (s, e) => OnKeyDown(e);
            c.KeyPress += (s, e) => OnKeyPress(e);
            c.KeyUp += (s, e) => OnKeyUp(e);
            c.Leave += (s, e) => ExitEditMode();
        }

        public EditorButtonsCollection ButtonsRight { get; private set; }
        public AppearanceBase Appearance
        {
            get { return appearance ?? (Appearance = new Appearance()); }
            set { if (appearance != null) appearance.Changed -= AppearanceChanged; appearance = value; if (value != null) value.Changed += AppearanceChanged; AppearanceChanged(null, null); }
        }
        /// <summary>
        /// UseAppStyling is only held. No application style is applied to the editor, unlike the
        /// library, where this switch decides whether the control takes part in app styling.
        /// </summary>
        public bool UseAppStyling { get; set; }
        public virtual bool ReadOnly { get; set; }

        public event EditorButtonEventHandler EditorButtonClick;
        public event BeforeExitEditModeEventHandler BeforeExitEditMode;
        public event EventHandler AfterExitEditMode;
        public event EventHandler ValueChanged;
        protected virtual void OnValueChanged(EventArgs e) { var h = ValueChanged; if (h != null) h(this, e); }

        void AppearanceChanged(object sender, EventArgs e) { if (Inner != null && appearance != null) appearance.ApplyTo(Inner); }

        void ExitEditMode()
        {
            var before = new BeforeExitEditModeEventArgs(false, true);
            var h = BeforeExitEditMode;
            if (h != null) h(this, before);
            if (before.Cancel) return;
            var a = AfterExitEditMode;
            if (a != null) a(this, EventArgs.Empty);
        }

        /// <summary>
        /// Each EditorButton is drawn as a plain SmallButton sized by its text. Only right-hand
        /// text buttons exist here; there is no left-side collection or image or drop-down button
        /// types as in the library.
        /// </summary>
        internal void AttachButton(EditorButton b)
        {
            var btn = new SmallButton();
            b.Control = btn;
            btn.Click += (s, e) =>
            {
                var args = new EditorButtonEventArgs(b);
                b.RaiseClick(args);
                var h = EditorButtonClick;
                if (h != null) h(this, args);
            };
            b.Changed += (s, e) => UpdateButton(b);
            Controls.Add(btn);
            UpdateButton(b);
        }

        void UpdateButton(EditorButtonBase b)
        {
            var eb = b as EditorButton;
            b.Control.Text = eb != null ? eb.Text ?? "" : "";
            b.Control.Visible = b.Visible;
            b.Control.Enabled = b.Enabled;
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int right = ClientSize.Width, h = ClientSize.Height;
            foreach (var b in ButtonsRight)
            {
                if (b.Control == null || !b.Visible) continue;
                int w = Math.Max(h, TextRenderer.MeasureText(b.Control.Text, Font).Width + 10);
                right -= w;
                b.Control.SetBounds(right, 0, w, h);
            }
            if (Inner != null) Inner.SetBounds(0, 0, Math.Max(0, right), h);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            if (Inner != null && Inner.CanFocus) Inner.Focus(); else base.OnGotFocus(e);
        }

        // The inner text box, combo or picker takes no see-through colour: it keeps its own.
        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); if (Inner != null && BackColor.A == 255) Inner.BackColor = BackColor; }
        protected override void OnForeColorChanged(EventArgs e) { base.OnForeColorChanged(e); if (Inner != null) Inner.ForeColor = ForeColor; }

        public void BeginInit() { }
        public void EndInit() { }

        internal static object Normalize(object v) { return v is DBNull ? null : v; }
    }

    /// <summary>Text editor over a TextBox; Value is the text.</summary>
    public class UltraTextEditor : UltraEditorBase
    {
        readonly TextBox box = new TextBox();

        public UltraTextEditor()
        {
            box.AutoSize = false;
            SetInner(box);
            box.TextChanged += (s, e) => { OnTextChanged(e); OnValueChanged(e); };
        }

        public override string Text { get { return box.Text; } set { box.Text = value ?? ""; } }
        public object Value { get { return box.Text; } set { box.Text = Convert.ToString(Normalize(value), CultureInfo.CurrentCulture) ?? ""; } }
        public int MaxLength { get { return box.MaxLength; } set { box.MaxLength = value <= 0 ? 32767 : value; } }
        public bool Multiline { get { return box.Multiline; } set { box.Multiline = value; box.AcceptsReturn = value; box.ScrollBars = value ? ScrollBars.Vertical : ScrollBars.None; } }
        public char PasswordChar { get { return box.PasswordChar; } set { box.PasswordChar = value; } }
        public override bool ReadOnly { get { return box.ReadOnly; } set { box.ReadOnly = value; } }
        public void Clear() { box.Clear(); }
        public void SelectAll() { box.SelectAll(); }
    }

    /// <summary>Drop-down editor over a ComboBox: items from DataSource (ValueMember/DisplayMember) or Items,
    /// Value = ValueMember value of the selected item (the text itself when free text is allowed).</summary>
    public class UltraComboEditor : UltraEditorBase
    {
        readonly ComboBox combo = new ComboBox();
        readonly ValueListItemsCollection items = new ValueListItemsCollection();
        object dataSource, value;
        IBindingList boundList;
        string displayMember = "", valueMember = "";
        bool syncing, filtered;
        Keys lastKey;
        ValueListItem lastSelected;
        DropDownStyle dropDownStyle;

        public UltraComboEditor()
        {
            Nullable = true;
            NullText = "";
            combo.DropDownStyle = ComboBoxStyle.DropDown;
            SetInner(combo);
            items.Changed += (s, e) => FillCombo();
            combo.SelectedIndexChanged += (s, e) => { if (syncing) return; var it = combo.SelectedItem as ValueListItem; if (it != null) SetValue(it.DataValue); CheckSelection(); };
            combo.SelectionChangeCommitted += (s, e) => { var h = SelectionChangeCommitted; if (h != null) h(this, e); };
            combo.TextChanged += (s, e) => { if (!syncing) MatchText(); OnTextChanged(e); };
            combo.TextUpdate += (s, e) => Suggest();
            combo.KeyDown += (s, e) => lastKey = e.KeyCode;
            combo.KeyPress += (s, e) =>
            {
                if (CharacterCasing == CharacterCasing.Upper) e.KeyChar = char.ToUpper(e.KeyChar);
                else if (CharacterCasing == CharacterCasing.Lower) e.KeyChar = char.ToLower(e.KeyChar);
            };
            combo.Leave += (s, e) => Unfilter();
            combo.Validating += ComboValidating;
        }

        public event EventHandler SelectionChanged;
        public event EventHandler SelectionChangeCommitted;
        public event ValidationErrorEventHandler ItemNotInList;

        public global::AutoCompleteMode AutoCompleteMode { get; set; }
        public AutoSuggestFilterMode AutoSuggestFilterMode { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public bool LimitToList { get; set; }
        public bool Nullable { get; set; }
        public string NullText { get; set; }
        public int MaxLength { get { return combo.MaxLength; } set { combo.MaxLength = Math.Max(0, value); } }
        public int DropDownListWidth { get { return combo.DropDownWidth; } set { if (value > 0) combo.DropDownWidth = value; } }
        /// <summary>
        /// ReadOnly here disables the inner combo, so it greys out and cannot take the focus. The
        /// library's ReadOnly keeps the editor enabled and only refuses edits.
        /// </summary>
        public override bool ReadOnly { get { return !combo.Enabled; } set { combo.Enabled = !value; } }
        public DropDownStyle DropDownStyle
        {
            get { return dropDownStyle; }
            set { dropDownStyle = value; combo.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public ValueListItemsCollection Items { get { return items; } }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (boundList != null) boundList.ListChanged -= BoundListChanged;
                dataSource = value;
                boundList = ListBindingHelper.GetList(value) as IBindingList;
                if (boundList != null) boundList.ListChanged += BoundListChanged;
                Rebuild();
            }
        }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; Rebuild(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; Rebuild(); } }

        public object Value
        {
            get { return value; }
            set { SetValue(Normalize(value)); ShowValue(); CheckSelection(); }
        }

        public override string Text
        {
            get { return combo.Text; }
            set { Unfilter(); combo.Text = value ?? ""; if ((value ?? "") == "" && combo.SelectedIndex >= 0) combo.SelectedIndex = -1; }
        }

        /// <summary>The item whose text is shown (null when the text matches no item).</summary>
        public ValueListItem SelectedItem
        {
            get
            {
                var sel = combo.SelectedItem as ValueListItem;
                if (sel != null && string.Equals(sel.ToString(), combo.Text, StringComparison.OrdinalIgnoreCase)) return sel;
                return FindByText(combo.Text);
            }
            set { SelectedIndex = value == null ? -1 : items.IndexOf(value); }
        }

        public int SelectedIndex
        {
            get { var s = SelectedItem; return s == null ? -1 : items.IndexOf(s); }
            set
            {
                Unfilter();
                var it = value >= 0 && value < items.Count ? items[value] : null;
                syncing = true;
                combo.SelectedItem = it;
                if (it == null) { combo.SelectedIndex = -1; combo.Text = ""; }
                syncing = false;
                SetValue(it == null ? null : it.DataValue);
                CheckSelection();
            }
        }

        public int FindStringExact(string text)
        {
            var it = FindByText(text);
            return it == null ? -1 : items.IndexOf(it);
        }

        public void Clear() { Value = null; }

        ValueListItem FindByText(string text)
        {
            if (string.IsNullOrEmpty(text)) return null;
            return items.FirstOrDefault(i => string.Equals(i.ToString(), text, StringComparison.OrdinalIgnoreCase));
        }

        static bool ValueEquals(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null) return false;
            return Convert.ToString(a, CultureInfo.InvariantCulture) == Convert.ToString(b, CultureInfo.InvariantCulture);
        }

        void SetValue(object v)
        {
            if (ValueEquals(value, v) && (value == null) == (v == null)) { value = v; return; }
            value = v;
            OnValueChanged(EventArgs.Empty);
        }

        void CheckSelection()
        {
            var cur = SelectedItem;
            bool same = cur == null ? lastSelected == null : lastSelected != null && ValueEquals(cur.DataValue, lastSelected.DataValue);
            lastSelected = cur;
            if (same) return;
            var h = SelectionChanged;
            if (h != null) h(this, EventArgs.Empty);
        }

        /// <summary>Shows the current value: selects its item, or shows it as text when free text is allowed.</summary>
        void ShowValue()
        {
            syncing = true;
            var it = value == null ? null : items.FirstOrDefault(i => ValueEquals(i.DataValue, value));
            if (it != null) { if (!filtered || combo.Items.Contains(it)) combo.SelectedItem = it; else { Unfilter(); combo.SelectedItem = it; } }
            else
            {
                combo.SelectedIndex = -1;
                combo.Text = value != null && !LimitToList ? Convert.ToString(value, CultureInfo.CurrentCulture) : "";
            }
            syncing = false;
        }

        /// <summary>After the user typed or code set Text: take the matching item's value (or the text).</summary>
        void MatchText()
        {
            string text = combo.Text;
            var it = SelectedItem;
            if (it != null) SetValue(it.DataValue);
            else if (text.Length == 0) SetValue(null);
            else if (!LimitToList) SetValue(text);
            CheckSelection();
        }

        void Rebuild()
        {
            if (dataSource == null) return;
            var list = ListBindingHelper.GetList(dataSource) as IEnumerable;
            var built = new List<ValueListItem>();
            if (list != null)
                foreach (var o in list)
                    built.Add(new ValueListItem(Member(o, valueMember), Convert.ToString(Member(o, displayMember), CultureInfo.CurrentCulture)) { ListObject = o });
            items.Reset(built);
        }

        static object Member(object o, string member)
        {
            if (o == null || string.IsNullOrEmpty(member)) return o;
            var pd = TypeDescriptor.GetProperties(o).Find(member, true);
            return pd == null ? null : Normalize(pd.GetValue(o));
        }

        void BoundListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorChanged || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted) return;
            Rebuild();
        }

        void FillCombo()
        {
            syncing = true;
            combo.BeginUpdate();
            combo.Items.Clear();
            combo.Items.AddRange(items.Cast<object>().ToArray());
            combo.EndUpdate();
            filtered = false;
            syncing = false;
            ShowValue();
            CheckSelection();
        }

        void Unfilter()
        {
            if (!filtered) return;
            string text = combo.Text;
            syncing = true;
            combo.BeginUpdate();
            combo.Items.Clear();
            combo.Items.AddRange(items.Cast<object>().ToArray());
            combo.EndUpdate();
            filtered = false;
            var it = SelectedItem ?? FindByText(text);
            if (it != null) combo.SelectedItem = it; else { combo.SelectedIndex = -1; combo.Text = text; }
            syncing = false;
        }

        /// <summary>Auto-suggest while typing: Contains mode narrows the open list; StartsWith mode appends the rest.</summary>
        void Suggest()
        {
            if (syncing || combo.DropDownStyle == ComboBoxStyle.DropDownList) return;
            string text = combo.Text;
            int caret = combo.SelectionStart;
            var mode = AutoCompleteMode;
            bool suggest = mode == global::AutoCompleteMode.Suggest || mode == global::AutoCompleteMode.SuggestAppend;
            bool append = mode == global::AutoCompleteMode.Append || mode == global::AutoCompleteMode.SuggestAppend;
            if (suggest && AutoSuggestFilterMode == AutoSuggestFilterMode.Contains)
            {
                var matches = items.Where(i => i.ToString().IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0).Cast<object>().ToArray();
                syncing = true;
                combo.BeginUpdate();
                combo.Items.Clear();
                combo.Items.AddRange(matches);
                combo.EndUpdate();
                filtered = true;
                if (text.Length > 0 && matches.Length > 0 && !combo.DroppedDown) { combo.DroppedDown = true; Cursor.Current = Cursors.Default; }
                combo.SelectedIndex = -1;
                combo.Text = text;
                combo.SelectionStart = caret;
                combo.SelectionLength = 0;
                syncing = false;
            }
            else if (append && text.Length > 0 && caret == text.Length && lastKey != Keys.Back && lastKey != Keys.Delete)
            {
                var m = items.FirstOrDefault(i => i.ToString().StartsWith(text, StringComparison.OrdinalIgnoreCase));
                if (m != null && m.ToString().Length > text.Length)
                {
                    syncing = true;
                    combo.Text = text + m.ToString().Substring(text.Length);
                    combo.SelectionStart = text.Length;
                    combo.SelectionLength = combo.Text.Length - text.Length;
                    syncing = false;
                }
            }
            MatchText();
        }

        void ComboValidating(object sender, CancelEventArgs e)
        {
            Unfilter();
            string text = combo.Text;
            var it = SelectedItem;
            if (it != null)
            {
                syncing = true; combo.SelectedItem = it; syncing = false;
                SetValue(it.DataValue);
                CheckSelection();
                return;
            }
            bool blank = text.Trim().Length == 0 || text == NullText;
            if (blank && Nullable) { Value = null; return; }
            if (!LimitToList) return;
            var args = new ValidationErrorEventArgs(blank ? "" : text);
            var h = ItemNotInList;
            if (h != null) h(this, args);
            if (args.RetainFocus) e.Cancel = true;
            else ShowValue();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && boundList != null) { boundList.ListChanged -= BoundListChanged; boundList = null; }
            base.Dispose(disposing);
        }
    }

    /// <summary>Date editor over a DateTimePicker; Value is a DateTime or null (shown blank).</summary>
    public class UltraDateTimeEditor : UltraEditorBase
    {
        readonly DateTimePicker picker = new DateTimePicker { Format = DateTimePickerFormat.Short };
        object value;
        bool syncing;
        string maskInput;

        public UltraDateTimeEditor()
        {
            Nullable = true;
            SetInner(picker);
            picker.ValueChanged += (s, e) => { if (!syncing) { SetValue(picker.Value); ShowValue(); } };
            picker.KeyDown += (s, e) => { if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && Nullable && !ReadOnly) Value = null; };
            Value = DateTime.Today;
        }

        public bool Nullable { get; set; }
        /// <summary>
        /// NullText is held but never read: a null value shows as a blank picker (CustomFormat "
        /// "), unlike the library, which shows this text when the value is null.
        /// </summary>
        public string NullText { get; set; }
        public Infragistics.Win.UltraWinMaskedEdit.AutoFillDate AutoFillDate { get; set; }
        /// <summary>
        /// SpinButtonDisplayStyle and AutoFillDate are only held. No spin buttons are drawn and no
        /// partial date is completed, unlike the library, where these settings do both.
        /// </summary>
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        /// <summary>
        /// As in the combo editor, ReadOnly disables the picker instead of keeping it enabled and
        /// refusing edits as the library does.
        /// </summary>
        public override bool ReadOnly { get { return !picker.Enabled; } set { picker.Enabled = !value; } }
        /// <summary>
        /// The mask is never applied to input as the library's MaskInput does. ShowValue only uses
        /// it to pick the picker's format: "mm/yyyy" (has "yy", no "dd", no "{date}") gives
        /// MM/yyyy. "{date} hh:mm" (has "hh") gives the culture's short date plus HH:mm. Anything
        /// else gives the short date.
        /// </summary>
        public string MaskInput { get { return maskInput; } set { maskInput = value; ShowValue(); } }

        public object Value
        {
            get { return value; }
            set
            {
                object v = Normalize(value);
                if (v is string) { DateTime d; v = DateTime.TryParse((string)v, out d) ? (object)d : null; }
                if (v != null && !(v is DateTime)) v = Convert.ToDateTime(v, CultureInfo.CurrentCulture);
                // A date the editor cannot show is refused and the editor keeps its date, as when a binding's push fails on .NET
                // (Mono's binding would not catch the refusal).
                if (v is DateTime && ((DateTime)v < picker.MinDate || (DateTime)v > picker.MaxDate)) return;
                SetValue(v);
                ShowValue();
            }
        }

        /// <summary>The date shown (today when the value is null).</summary>
        public DateTime DateTime
        {
            get { return value is DateTime ? (DateTime)value : DateTime.Today; }
            set { Value = value; }
        }

        void SetValue(object v)
        {
            if (Equals(v, value)) return;
            value = v;
            OnValueChanged(EventArgs.Empty);
        }

        void ShowValue()
        {
            syncing = true;
            if (value is DateTime)
            {
                var d = (DateTime)value;
                picker.Value = d < picker.MinDate ? picker.MinDate : d > picker.MaxDate ? picker.MaxDate : d;
                bool time = maskInput != null && maskInput.Contains("hh");
                // MaskInput is searched case-sensitively. "MM/YYYY" has no "yy" and falls back to
                // the short date format.
                bool monthYear = maskInput != null && !maskInput.Contains("{date}") && maskInput.Contains("yy") && !maskInput.Contains("dd");
                if (time || monthYear)
                {
                    picker.Format = DateTimePickerFormat.Custom;
                    picker.CustomFormat = monthYear ? "MM/yyyy" : CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " HH:mm";
                }
                else picker.Format = DateTimePickerFormat.Short;
            }
            else
            {
                picker.Format = DateTimePickerFormat.Custom;
                picker.CustomFormat = " ";
            }
            syncing = false;
        }
    }

    /// <summary>Number editing over a right-aligned TextBox: raw number while focused, formatted otherwise.</summary>
    public abstract class UltraNumericEditorBase : UltraEditorBase
    {
        protected readonly TextBox Box = new TextBox { TextAlign = HorizontalAlignment.Right, AutoSize = false };
        protected decimal? Number;
        bool syncing;

        protected UltraNumericEditorBase()
        {
            SetInner(Box);
            Box.TextChanged += (s, e) =>
            {
                if (syncing) return;
                decimal d;
                if (decimal.TryParse(Box.Text, NumberStyles.Number | NumberStyles.AllowCurrencySymbol, CultureInfo.CurrentCulture, out d)) SetNumber(d);
                else if (Box.Text.Trim().Length == 0) SetNumber(NullNumber);
            };
            Box.Enter += (s, e) => Show(true);
            Box.Leave += (s, e) => { SetNumber(Clamp(Number)); Show(false); };
        }

        /// <summary>
        /// MaskInput is stored and never read, so typing is not limited to a mask as in the
        /// library. Any text that decimal.TryParse accepts in the current culture sets the number.
        /// </summary>
        public string MaskInput { get; set; }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        /// <summary>
        /// FormatString is read only by UltraNumericEditor.Format. UltraCurrencyEditor always
        /// displays "N2" and ignores it, whereas the library formats the unfocused value with it.
        /// </summary>
        public string FormatString { get; set; }
        /// <summary>
        /// TabNavigation is only held. Tab always leaves the control, so NextSection behaves like
        /// NextControl here, unlike the library, which moves between mask sections.
        /// </summary>
        public Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation TabNavigation { get; set; }
        public override bool ReadOnly { get { return Box.ReadOnly; } set { Box.ReadOnly = value; } }
        public void SelectAll() { Box.SelectAll(); }

        protected virtual decimal? NullNumber { get { return null; } }
        protected abstract string Format(decimal d);

        decimal? Clamp(decimal? d)
        {
            if (d == null) return null;
            if (MinValue != null && d < Convert.ToDecimal(MinValue, CultureInfo.InvariantCulture)) d = Convert.ToDecimal(MinValue, CultureInfo.InvariantCulture);
            if (MaxValue != null && d > Convert.ToDecimal(MaxValue, CultureInfo.InvariantCulture)) d = Convert.ToDecimal(MaxValue, CultureInfo.InvariantCulture);
            return d;
        }

        protected void SetNumber(decimal? d)
        {
            if (d == Number) return;
            Number = d;
            OnValueChanged(EventArgs.Empty);
        }

        protected void Show(bool raw)
        {
            syncing = true;
            Box.Text = Number == null ? "" : raw ? Number.Value.ToString(CultureInfo.CurrentCulture) : Format(Number.Value);
            syncing = false;
        }

        protected void Assign(decimal? d) { SetNumber(d); Show(Box.Focused); }
    }

    /// <summary>Currency editor: Value is a decimal.</summary>
    public class UltraCurrencyEditor : UltraNumericEditorBase
    {
        public UltraCurrencyEditor() { Assign(0m); }
        /// <summary>
        /// Clearing the currency box sets the number to 0 rather than null, through NullNumber in
        /// the TextChanged handler. When the box loses focus it then shows "0.00" in a culture that
        /// uses "." as the decimal separator.
        /// </summary>
        protected override decimal? NullNumber { get { return 0m; } }
        protected override string Format(decimal d) { return d.ToString("N2", CultureInfo.CurrentCulture); }
        public decimal Value { get { return Number ?? 0m; } set { Assign(value); } }
        public void ResetValue() { Value = 0m; }
    }

    /// <summary>Numeric editor: Value is an int, double or decimal (by NumericType), or null when empty.</summary>
    public class UltraNumericEditor : UltraNumericEditorBase
    {
        public UltraNumericEditor() { Assign(0m); }
        public NumericType NumericType { get; set; }
        protected override string Format(decimal d)
        {
            if (!string.IsNullOrEmpty(FormatString))
                return NumericType == NumericType.Integer ? ((long)d).ToString(FormatString, CultureInfo.CurrentCulture) : ((double)d).ToString(FormatString, CultureInfo.CurrentCulture);
            return d.ToString(CultureInfo.CurrentCulture);
        }
        public object Value
        {
            get
            {
                if (Number == null) return null;
                switch (NumericType)
                {
                    case NumericType.Double: return (double)Number.Value;
                    case NumericType.Decimal: return Number.Value;
                    default: return (int)Math.Round(Number.Value);
                }
            }
            set { var v = Normalize(value); Assign(v == null ? (decimal?)null : Convert.ToDecimal(v, CultureInfo.CurrentCulture)); }
        }
    }

    /// <summary>Check editor: a CheckBox with CheckedValue (bool) for binding.</summary>
    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        AppearanceBase appearance;
        public UltraCheckEditor() { BindingFix.Attach(this); }
        public new AppearanceBase Appearance
        {
            get { return appearance ?? (Appearance = new Appearance()); }
            set { if (appearance != null) appearance.Changed -= AppearanceChanged; appearance = value; if (value != null) value.Changed += AppearanceChanged; AppearanceChanged(null, null); }
        }
        /// <summary>
        /// Only BackColor and ForeColor of the appearance reach the check box. Image, alignment and
        /// the other appearance settings have no effect here, unlike the library's check editor.
        /// </summary>
        void AppearanceChanged(object sender, EventArgs e) { if (appearance != null) { if (appearance.BackColor != Color.Empty) BackColor = appearance.BackColor; if (appearance.ForeColor != Color.Empty) ForeColor = appearance.ForeColor; } }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        /// <summary>
        /// UseAppStyling is only held here as well; no app style is applied.
        /// </summary>
        public bool UseAppStyling { get; set; }
        public object CheckedValue { get { return Checked; } set { var v = NormalizeValue(value); Checked = v != null && Convert.ToBoolean(v, CultureInfo.InvariantCulture); } }
        public event EventHandler CheckedValueChanged;
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            var h = CheckedValueChanged;
            if (h != null) h(this, e);
        }
        static object NormalizeValue(object v) { return v is DBNull ? null : v; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
