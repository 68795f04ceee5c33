// Stand-in for the control library's grid enums (namespace Infragistics.Win.UltraWinGrid), plus the global
// ColumnStyle shim: `Column.Style = ColumnStyle.DropDown` must bind in files importing both System.Windows.Forms
// and Infragistics.Win.UltraWinGrid, so the enum lives in the global namespace and the grid namespace holds a
// static class of the same constants for the qualified designer uses.

/// <summary>Editor style of a grid column (global: see the file comment).</summary>
public enum ColumnStyle
{
    /// <summary>
    /// The library's enum also has further styles, such as buttons, colours, images and URLs, which
    /// this stub does not define.
    /// </summary>
    Default, Edit, CheckBox, Currency, CurrencyNonNegative, CurrencyPositive, DateTime, DateTimeWithoutDropDown,
    Double, DoubleNonNegative, DoublePositive, DropDown, DropDownList, Integer, IntegerNonNegative, IntegerPositive
}

namespace Infragistics.Win.UltraWinGrid
{
    using System;

    /// <summary>
    /// In the library this name is the enum itself; here it is a static class of constants, so it
    /// binds in member access such as ColumnStyle.DropDown but cannot name the type of a variable,
    /// parameter or property.
    /// </summary>
    public static class ColumnStyle
    {
        public const global::ColumnStyle Default = global::ColumnStyle.Default;
        public const global::ColumnStyle Edit = global::ColumnStyle.Edit;
        public const global::ColumnStyle CheckBox = global::ColumnStyle.CheckBox;
        public const global::ColumnStyle Currency = global::ColumnStyle.Currency;
        public const global::ColumnStyle CurrencyNonNegative = global::ColumnStyle.CurrencyNonNegative;
        public const global::ColumnStyle CurrencyPositive = global::ColumnStyle.CurrencyPositive;
        public const global::ColumnStyle DateTime = global::ColumnStyle.DateTime;
        public const global::ColumnStyle DateTimeWithoutDropDown = global::ColumnStyle.DateTimeWithoutDropDown;
        public const global::ColumnStyle Double = global::ColumnStyle.Double;
        public const global::ColumnStyle DoubleNonNegative = global::ColumnStyle.DoubleNonNegative;
        public const global::ColumnStyle DoublePositive = global::ColumnStyle.DoublePositive;
        public const global::ColumnStyle DropDown = global::ColumnStyle.DropDown;
        public const global::ColumnStyle DropDownList = global::ColumnStyle.DropDownList;
        public const global::ColumnStyle Integer = global::ColumnStyle.Integer;
        public const global::ColumnStyle IntegerNonNegative = global::ColumnStyle.IntegerNonNegative;
        public const global::ColumnStyle IntegerPositive = global::ColumnStyle.IntegerPositive;
    }

    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum AllowAddNew { Default, No, Yes, TemplateOnBottom, TemplateOnTop, TemplateOnTopWithTabRepeat, FixedAddRowOnTop, FixedAddRowOnBottom }
    public enum AllowColMoving { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AllowColSwapping { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText, ActivateOnly }
    public enum ColumnAutoSizeMode { Default, None, VisibleRows, SiblingRowsOnly, AllRowsInBand }
    public enum FilterUIType { Default, HeaderIcons, FilterRow }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExternalSortSingle, ExternalSortMulti }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Deferred, Immediate }
    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }
    [Flags] public enum SummaryDisplayAreas { Default = 0, None = 1, Top = 2, TopFixed = 4, Bottom = 8, BottomFixed = 16, InGroupByRows = 32, GroupByRowsFooter = 64, HideDataRowFooters = 128 }
    public enum SummaryPosition { Left, Center, Right, UseSummaryPositionColumn }
    public enum SummaryType { Average, Count, Formula, Maximum, Minimum, Sum, Custom, External }
    public enum SupportDataErrorInfo { Default, None, RowsOnly, CellsOnly, RowsAndCells }
    public enum TabNavigation { NextCell, NextControl, NextControlOnLastCell }
    public enum UltraGridAction { EnterEditMode, ExitEditMode, UpdateData, NextRow, PrevRow, NextCell, PrevCell, DeleteRows, CommitRow, UndoCell, UndoRow }
    public enum ViewStyle { SingleBand, MultiBand }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }
}
