/*
 * Edits the detail lines of a purchase return in a grid bound to the return's Details collection.
 * Init must run before HasErrors, since it binds the grid and stores the return that HasErrors
 * checks. OnLoad attaches the grid and toolbar handlers and fills the combo editors. Editing
 * Category, Description or TaxCode fills related cells from quick list items, their extensions and
 * tax codes. CellDataError turns some Amount text the grid cannot convert into a price, and the
 * toolbar's memorise tool saves the active line's values back as a quick list item and extension.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using veldeLio;
using veldeLio.Objects;
using Infragistics.Win.UltraWinGrid;

namespace symeTra.Controls
{
    public partial class PurchaseReturnTransactionDetails : UserControl
    {
        /// <summary>
        /// Set only by Init and read by HasErrors, so it is null until Init has been called.
        /// </summary>
        private veldeLio.Objects.PurchaseReturn myPurchaseReturn;

        public PurchaseReturnTransactionDetails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Init sets this to true; no code in this class reads it.
        /// </summary>
        public bool IsInitiazed { get; set; }

        /// <summary>
        /// Handlers are attached at load time, so grid events raised before the control loads reach
        /// none of them. The category and unit editors are filled with Purchasing and Unit quick
        /// list items.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            taxCodeComboEditor1.Init();
            ultraGrid1.AfterRowUpdate += ultraGrid1_AfterRowUpdate;
            ultraGrid1.CellDataError += ultraGrid1_CellDataError;
            ultraGrid1.BeforeRowsDeleted += ultraGrid1_BeforeRowsDeleted;
            categoryComboEditor.Init(veldeLio.Objects.QuickListItem.QuickListItemType.Purchasing);
            unitComboEditor.Init(veldeLio.Objects.QuickListItem.QuickListItemType.Unit);
            ultraGrid1.AfterCellUpdate += ultraGrid1_AfterCellUpdate;
            ultraGrid1.InitializeLayout += ultraGrid1_InitializeLayout;
            ultraGrid1.KeyPress += ultraGrid1_KeyPress;
            ultraToolbarsManager1.ToolClick += ultraToolbarsManager1_ToolClick;
            ultraGrid1.AfterRowActivate += ultraGrid1_AfterRowActivate;

            base.OnLoad(e);
        }

        void ultraGrid1_AfterRowActivate(object sender, EventArgs e)
        {
            UpdateButtons();
        }

        /// <summary>
        /// Delete is enabled whenever a row is active. Memorise is enabled only when both Category
        /// and Description are non-blank. With no active row, memorise keeps whatever state it had
        /// before.
        /// </summary>
        private void UpdateButtons()
        {
            ultraToolbarsManager1.Tools["delete"].SharedProps.Enabled = ultraGrid1.ActiveRow != null;

            if (ultraGrid1.ActiveRow != null)
            {
                veldeLio.Objects.PurchaseReturnTransactionDetail details = ultraGrid1.ActiveRow.ListObject as PurchaseReturnTransactionDetail;
                string category = details.Category;
                string description = details.Description;
                bool enable = !string.IsNullOrWhiteSpace(category) & !string.IsNullOrWhiteSpace(description);
                ultraToolbarsManager1.Tools["memorise"].SharedProps.Enabled =  enable;
            }
        }

        /// <summary>
        /// Memorise finds the Purchasing quick list item by the line's category, creating one if
        /// none exists. It then finds an extension whose description matches exactly, adding one if
        /// none does, and overwrites that extension's price, unit and tax code before saving. If
        /// the tax code is still unknown, it is created using the line's tax rate. Delete removes
        /// the active row and then refreshes the buttons, because the active row changes.
        /// </summary>
        void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "memorise":
                    PurchaseReturnTransactionDetail poTransaction = ultraGrid1.ActiveRow.ListObject as PurchaseReturnTransactionDetail;
                    string category = poTransaction.Category;
                    string description = poTransaction.Description;

                    QuickListItem qli = null;
                    qli = QuickListItem.GetQuickListItem(category, QuickListItem.QuickListItemType.Purchasing);

                    if (qli == null)
                    {
                        qli = QuickListItem.Create(QuickListItem.QuickListItemType.Purchasing);
                        qli.Description = category;
                    }
                    
                    TransactionQuickListExtension qlix = null;
                    qlix = qli.TransactionExtensions.FirstOrDefault(a => a.Description == description);
                    
                    if (qlix == null)
                    {
                        qlix = new TransactionQuickListExtension() { Description = description };
                        qli.AddQuickListItemExtension(qlix);
                    }

                    qlix.Price = poTransaction.Amount;
                    qlix.Unit = poTransaction.Unit;
                    qlix.TaxCode = poTransaction.TaxCode;
                    qli.SaveChanges();

                    TaxCode tc = TaxCode.GetTaxCode(qlix.TaxCode);
                    if (tc == null)
                    {
                        tc = TaxCode.Create();
                        tc.Code = poTransaction.TaxCode;
                        tc.Rate = poTransaction.TaxRate;
                        tc.SaveChanges();
                    }
                    break;
                case "delete":
                    ultraGrid1.ActiveRow.Delete();
                    UpdateButtons();
                    break;
                default:
                    //do nothing
                    break;
            }
        }

        /// <summary>
        /// When a printable key is pressed on a cell that is not in edit mode, this enters edit
        /// mode and selects all the text, so typing replaces the value instead of adding to it. The
        /// identity check skips the rest if entering edit mode failed or moved the active cell.
        /// </summary>
        private void ultraGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // See if user is doing an edit (through ESC+Type)
            UltraGridCell activeCell = this.ultraGrid1 == null ? null : this.ultraGrid1.ActiveCell;

            if (activeCell != null &&
                activeCell.IsInEditMode == false &&
                activeCell.CanEnterEditMode &&
                char.IsControl(e.KeyChar) == false)
            {
                this.ultraGrid1.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);

                if (
                    this.ultraGrid1.ActiveCell == activeCell &&
                    activeCell.IsInEditMode == true)
                {
                    Infragistics.Win.EmbeddableEditorBase editor = this.ultraGrid1.ActiveCell.EditorResolved;

                    if (editor.SupportsSelectableText)
                    {
                        editor.SelectionStart = 0;
                        editor.SelectionLength = editor.TextLength;
                        // Masked editors get their text cleared, and e.Handled stays false so the
                        // mask editor receives the key itself. Other editors get the typed
                        // character written here, and the key is marked handled so it is not
                        // inserted a second time.
                        if (editor is Infragistics.Win.EditorWithMask)
                        {
                            editor.SelectedText = String.Empty;
                        }
                        else
                        {
                            editor.SelectedText = new String(e.KeyChar, 1);
                            e.Handled = true;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// The grid's layout puts the add-new template row at the bottom. This places the cursor in
        /// that row's Category cell, ready to start a new line.
        /// </summary>
        public void SetFocus()
        {

            ultraGrid1.ActiveCell = ultraGrid1.DisplayLayout.Rows.TemplateAddRow.Cells["Category"];

            ultraGrid1.Focus();
        }

        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        /// <summary>
        /// Fills dependent cells after an edit, choosing the branch by the edited column's key.
        /// </summary>
        void ultraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Category")
            {
                // A known category loads its extensions into the description editor and copies the
                // default description, tax code and unit. The default price is copied only when
                // Amount is zero or null, because Convert.ToDecimal returns 0 for null. An unknown
                // category is saved as a new Purchasing item only when the auto-add setting is on.
                if (!string.IsNullOrWhiteSpace(e.Cell.Text))
                {
                    long? ID = categoryComboEditor.GetID(e.Cell.Text);
                    if (ID.HasValue)
                    {
                        QuickListItem qli = new QuickListItem(ID.Value);

                        descriptionComboBox.Init(qli);
                        e.Cell.Row.Cells["Description"].Value = qli.DefaultDescriptionMerged;
                        e.Cell.Row.Cells["TaxCode"].Value = qli.DefaultTaxCode;
                        e.Cell.Row.Cells["Unit"].Value = qli.DefaultUnit;
                        if (Convert.ToDecimal(e.Cell.Row.Cells["Amount"].Value) == 0)
                        {
                            e.Cell.Row.Cells["Amount"].Value = qli.DefaultPrice;
                        }
                    }
                    else
                    {
                        if (symeTra.Properties.Settings.Default.autoAddPurchasingCategories)
                        {
                            QuickListItem qliNew = QuickListItem.Create(QuickListItem.QuickListItemType.Purchasing);
                            qliNew.Description = e.Cell.Text;
                            qliNew.SaveChanges();
                        }
                    }

                    // This runs after the category defaults, so a configured default purchasing
                    // tax code replaces the tax code the item supplied. TaxRate is updated only if
                    // that code exists.
                    if (!string.IsNullOrWhiteSpace(symeTra.Properties.Settings.Default.defaultPurchasingTaxCode))
                    {
                        string code = symeTra.Properties.Settings.Default.defaultPurchasingTaxCode;
                        e.Cell.Row.Cells["TaxCode"].Value = code;
                        TaxCode taxCode = TaxCode.GetTaxCode(code);
                        if (taxCode != null)
                        {
                            e.Cell.Row.Cells["TaxRate"].Value = taxCode.Rate;
                        }
                    }
                }
            }
            else if (e.Cell.Column.Key == "Unit")
            {
                if (!string.IsNullOrWhiteSpace(e.Cell.Text))
                {
                    long? ID = unitComboEditor.GetID(e.Cell.Text);
                    // An unknown unit is saved as a new Unit quick list item only when the
                    // auto-add setting is on.
                    if (!ID.HasValue && symeTra.Properties.Settings.Default.autoAddUnitCategories)
                    {
                        QuickListItem qliU = QuickListItem.Create(QuickListItem.QuickListItemType.Unit);
                        qliU.Description = e.Cell.Text;
                        qliU.SaveChanges();
                    }
                }
            }
            else if (e.Cell.Column.Key == "Description")
            {
                // The extension is looked up using the row's Category together with the new
                // Description. If none matches, the line keeps its current price, unit and tax
                // code.
                TransactionQuickListExtension qix = TransactionQuickListExtension.GetExtension((string)e.Cell.Row.Cells["Category"].Value, (string)e.Cell.Value, QuickListItem.QuickListItemType.Purchasing);
                if (qix != null)
                {
                    // The handler is detached while the Description cell is rewritten with its
                    // merged text, so that write does not run this Description branch again.
                    ultraGrid1.AfterCellUpdate -= ultraGrid1_AfterCellUpdate;
                    e.Cell.Value = e.Cell.Text.ToMergedText();
                    ultraGrid1.AfterCellUpdate += ultraGrid1_AfterCellUpdate;
                    e.Cell.Row.Cells["Amount"].Value = qix.Price;
                    e.Cell.Row.Cells["Unit"].Value = qix.Unit;
                    e.Cell.Row.Cells["TaxCode"].Value = qix.TaxCode;
                    e.Cell.Row.Cells["TaxRate"].Value = qix.GetTaxRate();
                }
            }
            else if (e.Cell.Column.Key == "TaxCode")
            {
                TaxCode code = TaxCode.GetTaxCode((string)e.Cell.Value);
                if (code != null)
                    e.Cell.Row.Cells["TaxRate"].Value = code.Rate;

            }
        }

        /// <summary>
        /// Binds the grid to the return's Details. It also replaces the designer's Contains filter
        /// for Description with Contains or StartsWith, depending on the user setting.
        /// </summary>
        public void Init(veldeLio.Objects.PurchaseReturn PurchaseReturn)
        {
            myPurchaseReturn = PurchaseReturn;

            PurchaseReturnTransactionDetailBindingSource.DataSource = PurchaseReturn.Details;

            IsInitiazed = true;

            ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            if (symeTra.Properties.Settings.Default.useContainsAutoSuggestMode)
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            }
            else
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.StartsWith;
            }
        }

        /// <summary>
        /// Turns off the grid's confirmation prompt, so the toolbar's delete removes the row
        /// without asking.
        /// </summary>
        private void ultraGrid1_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false;
        }

        /// <summary>
        /// Runs when the grid cannot convert a cell's text to the column's type. Quantity and
        /// TaxRate are silently reverted. Any column without a branch here keeps the event's
        /// default settings.
        /// </summary>
        private void ultraGrid1_CellDataError(object sender, CellDataErrorEventArgs e)
        {

            if (ultraGrid1.ActiveCell.Column.Key == "Quantity")
            {
                e.RestoreOriginalValue = true;
                e.RaiseErrorEvent = false;
            }
            else if (ultraGrid1.ActiveCell.Column.Key == "Amount")
            {
                string val = Convert.ToString(ultraGrid1.ActiveCell.Text);

                if (!string.IsNullOrWhiteSpace(val))
                {

                    // A trailing i marks a price that includes tax, and the net price is worked
                    // out from the row's tax rate. For example, "110i" with TaxRate 0.1 gives 110
                    // / 1.1 = 100.0000, rounded to 4 places. With a zero rate the edit is reverted
                    // instead.
                    if (val.ToLower().EndsWith("i"))
                    {
                        decimal result = 0;

                        if (decimal.TryParse(val.TrimEnd('i', 'I'), out result))
                        {
                            decimal taxRate = Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["TaxRate"].Value);

                            if (taxRate != 0)
                            {
                                decimal price = Math.Round(result / (taxRate + 1), 4, MidpointRounding.AwayFromZero);
                                ultraGrid1.ActiveCell.Value = price;
                                e.RaiseErrorEvent = false;
                            }
                            else
                            {
                                e.RestoreOriginalValue = true;
                                e.RaiseErrorEvent = false;
                            }
                        }
                        else
                        {
                            e.RestoreOriginalValue = true;
                            e.RaiseErrorEvent = false;
                        }
                    }
                    else if (MathsEvaluator.IsExpression(val))
                    {
                        decimal result = 0;
                        MathsEvaluator.TryParse(val, out result);
                        ultraGrid1.ActiveCell.Value = result;
                        e.RaiseErrorEvent = false;
                    }
                    else
                    {
                        e.RestoreOriginalValue = true;
                        e.RaiseErrorEvent = false;
                    }

                }
                else
                {
                    e.RestoreOriginalValue = true;
                    e.RaiseErrorEvent = false;
                }
            }
            else if (ultraGrid1.ActiveCell.Column.Key == "TaxRate")
            {
                e.RestoreOriginalValue = true;
                e.RaiseErrorEvent = false;
            }
        }

        /// <summary>
        /// Runs HasError on the line object each time the grid writes a row back to it. Rows bound
        /// to any other type are skipped by the null check.
        /// </summary>
        void ultraGrid1_AfterRowUpdate(object sender, RowEventArgs e)
        {
            PurchaseReturnTransactionDetail dtl = e.Row.ListObject as PurchaseReturnTransactionDetail;
            if (dtl != null)
                dtl.HasError();
        }

        /// <summary>
        /// EndEdit commits any pending cell edit before the check. An add row whose Category is
        /// still blank is deleted, so an untouched new line is not validated. The result then comes
        /// from Details.HasErrors on the return stored by Init.
        /// </summary>
        public bool HasErrors()
        {
            PurchaseReturnTransactionDetailBindingSource.EndEdit();
            if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.IsAddRow)
            {
                veldeLio.Objects.PurchaseReturnTransactionDetail po = ultraGrid1.ActiveRow.ListObject as veldeLio.Objects.PurchaseReturnTransactionDetail;
                if (string.IsNullOrWhiteSpace(po.Category))
                {
                    ultraGrid1.ActiveRow.Delete();
                }
            }

            return myPurchaseReturn.Details.HasErrors();
        }
    }
}
