// Stand-in for the control library's root namespace Infragistics.Win (enums, Appearance, value list items,
// embeddable editor adapters, exit-edit-mode events), plus the global-namespace shims that resolve the callers'
// name conflicts with System.Windows.Forms (AutoCompleteMode, EmbeddableEditorBase, EditorWithMask).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>Global so that `AutoCompleteMode = AutoCompleteMode.X` binds inside files that import both
/// System.Windows.Forms and Infragistics.Win; Infragistics.Win.AutoCompleteMode holds the same values.</summary>
public enum AutoCompleteMode { Default, None, Suggest, Append, SuggestAppend }

/// <summary>Selection adapter over the text box a grid cell edits with (global: one caller lacks the using).</summary>
public abstract class EmbeddableEditorBase
{
    /// <summary>The text box being edited; null when the editor shows no text.</summary>
    public TextBoxBase TextBox { get; set; }
    public virtual bool SupportsSelectableText { get { return TextBox != null; } }
    public virtual int SelectionStart { get { return TextBox == null ? 0 : TextBox.SelectionStart; } set { if (TextBox != null) TextBox.SelectionStart = value; } }
    public virtual int SelectionLength { get { return TextBox == null ? 0 : TextBox.SelectionLength; } set { if (TextBox != null) TextBox.SelectionLength = value; } }
    public virtual int TextLength { get { return TextBox == null ? 0 : TextBox.TextLength; } }
    public virtual string SelectedText { get { return TextBox == null ? "" : TextBox.SelectedText; } set { if (TextBox != null) TextBox.SelectedText = value ?? ""; } }
}

/// <summary>Editor of masked (numeric, currency, date) cells.</summary>
public class EditorWithMask : Infragistics.Win.EmbeddableEditorBase { }

namespace Infragistics.Win
{
    public class EmbeddableEditorBase : global::EmbeddableEditorBase { }
    public class EditorWithMask : global::EditorWithMask { }

    public static class AutoCompleteMode
    {
        public const global::AutoCompleteMode Default = global::AutoCompleteMode.Default;
        public const global::AutoCompleteMode None = global::AutoCompleteMode.None;
        public const global::AutoCompleteMode Suggest = global::AutoCompleteMode.Suggest;
        public const global::AutoCompleteMode Append = global::AutoCompleteMode.Append;
        public const global::AutoCompleteMode SuggestAppend = global::AutoCompleteMode.SuggestAppend;
    }

    public enum Alpha { Default, Opaque, Transparent, UseAlphaLevel }
    public enum AutoSuggestFilterMode { Default, StartsWith, Contains }
    public enum ButtonDisplayStyle { Always, OnMouseEnter, OnFocus, OnMouseEnterOrFocus, Never }
    public enum DefaultableBoolean { Default, True, False }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum GradientAlignment { Default, Element, Container, Form, Client }
    public enum GradientStyle { Default, None, Vertical, Horizontal, BackwardDiagonal, ForwardDiagonal, Elliptical, Rectangular, Circular }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum HeaderStyle { Default, Standard, XPThemed, WindowsXPCommand }
    public enum ImageBackgroundStyle { Default, Centered, Stretched, Tiled }
    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum ToolTipImage { Default, None, Error, Info, Warning }
    public enum UIElementBorderStyle { Default, None, Solid, Dotted, Dashed, Raised, Inset, InsetSoft, RaisedSoft, Rounded1, Rounded4, Etched }

    /// <summary>Font settings of an appearance (held only).</summary>
    public class FontData
    {
        public string BoldAsString { get; set; }
    }

    /// <summary>Property bag of colours, image and alignment; owners apply what they can through Changed.</summary>
    public abstract class AppearanceBase
    {
        Color backColor = Color.Empty, foreColor = Color.Empty;
        object image;
        HAlign textHAlign;
        VAlign textVAlign;
        readonly FontData fontData = new FontData();

        /// <summary>Raised when BackColor, ForeColor, Image, TextHAlign or TextVAlign changes.</summary>
        public event EventHandler Changed;
        void OnChanged() { var h = Changed; if (h != null) h(this, EventArgs.Empty); }

        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public object Image { get { return image; } set { image = value; OnChanged(); } }
        public HAlign TextHAlign { get { return textHAlign; } set { textHAlign = value; OnChanged(); } }
        public VAlign TextVAlign { get { return textVAlign; } set { textVAlign = value; OnChanged(); } }
        public string TextHAlignAsString { get { return textHAlign.ToString(); } set { TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true); } }
        public string TextVAlignAsString { get { return textVAlign.ToString(); } set { TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value, true); } }
        public FontData FontData { get { return fontData; } }

        public Color BackColor2 { get; set; }
        public Alpha BackColorAlpha { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Alpha BorderAlpha { get; set; }
        public Color BorderColor { get; set; }
        public ImageBackgroundStyle ImageBackgroundStyle { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public TextTrimming TextTrimming { get; set; }

        /// <summary>The image as a System.Drawing.Image (null for anything else).</summary>
        public Image ImageAsImage { get { return image as Image; } }

        /// <summary>ContentAlignment for the text alignment, or the given default when both are Default.</summary>
        public ContentAlignment GetTextAlign(ContentAlignment fallback)
        {
            if (textHAlign == HAlign.Default && textVAlign == VAlign.Default) return fallback;
            int col = textHAlign == HAlign.Center ? 1 : textHAlign == HAlign.Right ? 2 : textHAlign == HAlign.Left ? 0 : ColOf(fallback);
            int row = textVAlign == VAlign.Middle ? 1 : textVAlign == VAlign.Bottom ? 2 : textVAlign == VAlign.Top ? 0 : RowOf(fallback);
            return (ContentAlignment)(1 << (row * 4 + col));
        }
        static int ColOf(ContentAlignment a) { int v = (int)a; while (v >= 16) v >>= 4; return v == 1 ? 0 : v == 2 ? 1 : 2; }
        static int RowOf(ContentAlignment a) { int v = (int)a; return v < 16 ? 0 : v < 256 ? 1 : 2; }

        /// <summary>Applies BackColor, ForeColor and (for labels and buttons) Image and text alignment to a control.</summary>
        public void ApplyTo(Control c)
        {
            if (backColor != Color.Empty) try { c.BackColor = backColor; } catch (ArgumentException) { }
            if (foreColor != Color.Empty) c.ForeColor = foreColor;
            var label = c as Label;
            if (label != null) { if (ImageAsImage != null) label.Image = ImageAsImage; label.TextAlign = GetTextAlign(label.TextAlign); }
            var button = c as ButtonBase;
            if (button != null) { if (ImageAsImage != null) button.Image = ImageAsImage; button.TextAlign = GetTextAlign(button.TextAlign); }
            var tb = c as TextBox;
            if (tb != null && textHAlign != HAlign.Default)
                tb.TextAlign = textHAlign == HAlign.Right ? HorizontalAlignment.Right : textHAlign == HAlign.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
        }
    }

    public class Appearance : AppearanceBase { }

    /// <summary>Makes bindings on a control accept null and near-typed values the way the callers expect
    /// (Mono's Binding writes DBNull for null and does not widen int to long?).</summary>
    internal static class BindingFix
    {
        public static void Attach(Control c)
        {
            c.DataBindings.CollectionChanged += (s, e) =>
            {
                var b = e.Element as Binding;
                if (e.Action != CollectionChangeAction.Add || b == null) return;
                b.DataSourceNullValue = null;
                b.Parse += Parse;
            };
        }

        static void Parse(object sender, ConvertEventArgs e)
        {
            if (e.DesiredType == null) return;
            var t = Nullable.GetUnderlyingType(e.DesiredType) ?? e.DesiredType;
            if (e.Value == null || e.Value is DBNull || (t != typeof(string) && e.Value is string && ((string)e.Value).Trim().Length == 0))
            {
                e.Value = t.IsValueType && Nullable.GetUnderlyingType(e.DesiredType) == null ? Activator.CreateInstance(t) : null;
                return;
            }
            if (t.IsInstanceOfType(e.Value) || t == typeof(object)) return;
            try
            {
                if (t == typeof(string)) e.Value = Convert.ToString(e.Value, System.Globalization.CultureInfo.CurrentCulture);
                else if (e.Value is IConvertible && typeof(IConvertible).IsAssignableFrom(t)) e.Value = Convert.ChangeType(e.Value, t, System.Globalization.CultureInfo.CurrentCulture);
            }
            catch (FormatException) { }
            catch (InvalidCastException) { }
            catch (OverflowException) { }
        }
    }

    /// <summary>One entry of a value list: DataValue, DisplayText and, when bound, the list object.</summary>
    public class ValueListItem
    {
        public ValueListItem() { }
        public ValueListItem(object dataValue) : this(dataValue, dataValue == null ? "" : dataValue.ToString()) { }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        /// <summary>The bound list item this entry stands for (null for items added by hand).</summary>
        public object ListObject { get; set; }
        public override string ToString() { return DisplayText ?? (DataValue == null ? "" : DataValue.ToString()); }
    }

    public class ValueListItemsCollection : IEnumerable<ValueListItem>
    {
        readonly List<ValueListItem> items = new List<ValueListItem>();
        /// <summary>Raised after any change of the collection.</summary>
        public event EventHandler Changed;
        void OnChanged() { var h = Changed; if (h != null) h(this, EventArgs.Empty); }

        public int Count { get { return items.Count; } }
        public ValueListItem this[int index] { get { return items[index]; } }
        public ValueListItem Add(object dataValue) { var i = new ValueListItem(dataValue); Add(i); return i; }
        public ValueListItem Add(object dataValue, string displayText) { var i = new ValueListItem(dataValue, displayText); Add(i); return i; }
        public void Add(ValueListItem item) { items.Add(item); OnChanged(); }
        public void AddRange(ValueListItem[] range) { items.AddRange(range); OnChanged(); }
        public void Clear() { items.Clear(); OnChanged(); }
        public void Remove(int index) { items.RemoveAt(index); OnChanged(); }
        public void Remove(ValueListItem item) { if (items.Remove(item)) OnChanged(); }
        public int IndexOf(ValueListItem item) { return items.IndexOf(item); }
        /// <summary>True when an item is the value, or has it as DataValue.</summary>
        public bool Contains(object value) { return items.Exists(i => ReferenceEquals(i, value) || Equals(i.DataValue, value)); }
        /// <summary>Replaces the whole content (used by bound editors), raising Changed once.</summary>
        public void Reset(IEnumerable<ValueListItem> range) { items.Clear(); items.AddRange(range); OnChanged(); }
        public IEnumerator<ValueListItem> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class BeforeExitEditModeEventArgs : CancelEventArgs
    {
        public BeforeExitEditModeEventArgs(bool forceExit, bool applyChanges) { ForceExit = forceExit; ApplyChanges = applyChanges; }
        public bool ForceExit { get; private set; }
        public bool ApplyChanges { get; set; }
    }

    public delegate void BeforeExitEditModeEventHandler(object sender, BeforeExitEditModeEventArgs e);
}
