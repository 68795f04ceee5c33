/*
 * Lets the user edit an invoice's line items in a grid bound to the Details collection of either
 * an Invoice or a RecurringInvoice, chosen by which Init overload runs. OnLoad fills the combo
 * editors and attaches the grid and toolbar handlers. As cells change, AfterCellUpdate fills in
 * the dependent cells (description, unit, price, tax code, tax rate) from quick-list items, their
 * extensions and tax codes. CellDataError rescues text in the Amount column that cannot convert,
 * and the memorise tool writes the active line back as a quick-list extension. HasErrors commits
 * pending edits and hands validation to the bound details collection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using veldeLio.Objects;
using System.IO;
using veldeLio;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolbars;
using symeTra;
using symeTra.Properties;


namespace symeTra.Controls
{
    public partial class InvoiceTransactionDetails : UserControl
    {
        #region fields

        /// <summary>
        /// Set only by Init(Invoice). HasErrors checks this before myRecurringInvoice, so if both
        /// were set, the invoice's details would be the ones validated.
        /// </summary>
        private Invoice myInvoice;
        /// <summary>
        /// While this is non-null, description text is kept as typed. While it is null,
        /// AfterCellUpdate uses merged description text. HasErrors falls back to this when
        /// myInvoice is null, so one Init overload has to run before HasErrors.
        /// </summary>
        private RecurringInvoice myRecurringInvoice;
       
        #endregion


        #region properties
        /// <summary>
        /// Set to true by both Init overloads. Nothing in this control reads it.
        /// </summary>
        public bool IsInitiazed { get; set; }

        #endregion

        #region constructor

        public InvoiceTransactionDetails()
        {
            InitializeComponent();
        }

        #endregion

        #region events
        /// <summary>
        /// The handlers are attached here, not in the constructor, so grid events raised before the
        /// control loads reach none of them. The category and unit combos are filled with
        /// quick-list items of the matching type.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            taxCodeComboEditor1.Init();
            ultraGrid1.AfterRowUpdate += new RowEventHandler(ultraGrid1_AfterRowUpdate);
            ultraGrid1.CellDataError += new CellDataErrorEventHandler(ultraGrid1_CellDataError);
            ultraGrid1.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(ultraGrid1_BeforeRowsDeleted);


            categoryComboEditor.Init(QuickListItem.QuickListItemType.Invoicing);
            unitComboEditor.Init(QuickListItem.QuickListItemType.Unit);
            ultraGrid1.AfterCellUpdate += new CellEventHandler(ultraGrid1_AfterCellUpdate);
            ultraGrid1.InitializeLayout += new InitializeLayoutEventHandler(ultraGrid1_InitializeLayout);
            ultraGrid1.KeyPress += new KeyPressEventHandler(ultraGrid1_KeyPress);
            ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(ultraToolbarsManager1_ToolClick);
            ultraGrid1.AfterRowActivate += new EventHandler(ultraGrid1_AfterRowActivate);
         


            base.OnLoad(e);
        }

        void ultraGrid1_AfterRowActivate(object sender, EventArgs e)
        {
            UpdateButtons();
        }

        /// <summary>
        /// Delete is enabled whenever a row is active. Memorise also needs a non-blank Category and
        /// Description on that row. When no row is active, Memorise keeps whatever state it had
        /// before.
        /// </summary>
        private void UpdateButtons()
        {

            this.ultraToolbarsManager1.Tools["delete"].SharedProps.Enabled = !(ultraGrid1.ActiveRow == null);
            if (ultraGrid1.ActiveRow != null)
            {
                InvoiceTransactionDetail ad = ultraGrid1.ActiveRow.ListObject as InvoiceTransactionDetail;


                string cat = ad.Category;
                string des = ad.Description;

                bool enable = (!string.IsNullOrWhiteSpace(cat)) & (!string.IsNullOrWhiteSpace(des));
                this.ultraToolbarsManager1.Tools["memorise"].SharedProps.Enabled = enable;

               

            }
        }

        /// <summary>
        /// Memorise finds or creates the Invoicing quick-list item named by the row's Category. It
        /// then finds or adds an extension whose Description matches and overwrites that
        /// extension's price, unit and tax code. For example, a row "Consulting" / "Hourly" at 120
        /// saves 120 as the price of the "Hourly" extension under "Consulting".
        /// </summary>
        void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "memorise":
                    {
                        InvoiceTransactionDetail ad = ultraGrid1.ActiveRow.ListObject as InvoiceTransactionDetail;
                        string cat = ad.Category;
                        string des = ad.Description;
                        QuickListItem item = null;
                        item = QuickListItem.GetQuickListItem(cat, QuickListItem.QuickListItemType.Invoicing);
                        if (item == null)
                        {
                            item = QuickListItem.Create(QuickListItem.QuickListItemType.Invoicing);
                            item.Description = cat;
                        }
                        TransactionQuickListExtension ext = null;
                        // The match uses string ==, which is case-sensitive, so "hourly" and
                        // "Hourly" become two separate extensions.
                        ext = item.TransactionExtensions.FirstOrDefault(a => a.Description == des);
                        if (ext == null)
                        {
                            ext = new TransactionQuickListExtension();
                            ext.Description = des;
                            item.AddQuickListItemExtension(ext);
                        }
                        ext.Price = ad.Amount;
                        ext.Unit = ad.Unit;
                        ext.TaxCode = ad.TaxCode;
                        item.SaveChanges();
                        // The tax code is saved after the item. An unknown, non-blank code is
                        // created using the row's current TaxRate, so the rate shown in the grid
                        // becomes that code's stored rate.
                        if (!string.IsNullOrWhiteSpace(ext.TaxCode))
                        {
                            TaxCode tc = TaxCode.GetTaxCode(ext.TaxCode);
                            if (tc == null)
                            {
                                tc = TaxCode.Create();
                                tc.Code =ad.TaxCode;
                                tc.Rate=ad.TaxRate;
                                tc.SaveChanges();
                            }
                        }
                       
                      
                    }
                    break;
                // Once the active row is deleted, the buttons are refreshed so their enabled state
                // matches whatever row, if any, is now active.
                case "delete":
                    ultraGrid1.ActiveRow.Delete();
                    UpdateButtons();
                    break;
             

            }
        }

        /// <summary>
        /// A printable key pressed on a cell that is not yet in edit mode puts the cell into edit
        /// mode and replaces its whole text. Typing therefore overwrites the value instead of
        /// appending to it. Control characters such as Tab or Enter are left to the grid.
        /// </summary>
        void ultraGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {

            UltraGridCell cell = ultraGrid1 == null ? null : ultraGrid1.ActiveCell;
            if (cell != null && !cell.IsInEditMode && cell.CanEnterEditMode && !char.IsControl(e.KeyChar))
            {
                this.ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);


                // Entering edit mode can be refused or can move the active cell, so the selection
                // is only touched when the same cell really is in edit mode.
                if ((ultraGrid1.ActiveCell == cell) && cell.IsInEditMode)
                {
                    EmbeddableEditorBase editor = ultraGrid1.ActiveCell.EditorResolved;
                    if (editor.SupportsSelectableText)
                    {
                        editor.SelectionStart = 0;
                        editor.SelectionLength = editor.TextLength;
                        // Masked editors only have their text cleared, and the key is left
                        // unhandled so the mask editor takes the character itself. For other
                        // editors, the key is inserted here and marked handled so it is not typed
                        // a second time.
                        if (editor is EditorWithMask)
                        {
                            editor.SelectedText = string.Empty;
                        }
                        else
                        {
                            editor.SelectedText = new string(e.KeyChar, 1);

                            e.Handled = true;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// The designer places the template add-row at the bottom, so activating its Category cell
        /// means the next typing starts a new line item.
        /// </summary>
        public void SetFocus()
        {
            ultraGrid1.ActiveCell = ultraGrid1.DisplayLayout.Rows.TemplateAddRow.Cells["Category"];
            ultraGrid1.Focus();
        }

        void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        void ultraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                // A known category loads its extensions into the description combo and copies the
                // item's default description, tax code and unit. Amount is filled only while it is
                // zero, so a price the user already typed survives. An unknown category is saved
                // as a new Invoicing item when the autoAddInvoicingCategories setting is on.
                case "Category":
                    {
                        if (string.IsNullOrWhiteSpace(e.Cell.Text))
                        {
                            return;
                        }
                        long? itemID = categoryComboEditor.GetID(e.Cell.Text);
                        if (itemID != null)
                        {
                            QuickListItem item = new QuickListItem((long)itemID);
                            descriptionComboBox.Init(item);

                            // Normal invoices get the merged default description. Recurring
                            // invoices keep the raw default, matching the Description case below.
                            if (myRecurringInvoice == null)
                            {
                                e.Cell.Row.Cells["Description"].Value = item.DefaultDescriptionMerged;
                            }
                            else
                            {
                                e.Cell.Row.Cells["Description"].Value = item.DefaultDescription;
                            }

                            e.Cell.Row.Cells["TaxCode"].Value = item.DefaultTaxCode;
                            e.Cell.Row.Cells["Unit"].Value = item.DefaultUnit;
                            if (Convert.ToDecimal(e.Cell.Row.Cells["Amount"].Value) == 0)
                            {
                                e.Cell.Row.Cells["Amount"].Value = item.DefaultPrice;
                            }
                        }
                        else
                        {
                            if (Settings.Default.autoAddInvoicingCategories == true)
                            {
                                QuickListItem q = QuickListItem.Create(QuickListItem.QuickListItemType.Invoicing);
                                q.Description = e.Cell.Text;
                                q.SaveChanges();
                            }
                        }

                        // This runs for known and unknown categories alike, so a non-blank
                        // defaultInvoicingTaxCode setting overrides the item's DefaultTaxCode
                        // written above. TaxRate changes only if that code exists.
                        if (!string.IsNullOrWhiteSpace(Settings.Default.defaultInvoicingTaxCode))
                        {
                            string defaultTaxCode = Settings.Default.defaultInvoicingTaxCode;
                            e.Cell.Row.Cells["TaxCode"].Value = defaultTaxCode;
                            TaxCode tc = TaxCode.GetTaxCode(defaultTaxCode);
                            if (tc != null)
                            {
                                e.Cell.Row.Cells["TaxRate"].Value = tc.Rate;
                            }
                        }

                        break;
                    }
                // A unit that is not in the combo is saved as a new Unit quick-list item only when
                // autoAddUnitCategories is on. A known unit changes nothing else on the row.
                case "Unit":
                    if (string.IsNullOrWhiteSpace(e.Cell.Text))
                    {
                        return;
                    }
                    long? unitItemID = unitComboEditor.GetID(e.Cell.Text);
                    if (unitItemID == null && Settings.Default.autoAddUnitCategories == true)
                    {
                        QuickListItem q = QuickListItem.Create(QuickListItem.QuickListItemType.Unit);
                        q.Description = e.Cell.Text;
                        q.SaveChanges();
                    }

                    break;
                case "Description":
                    // The extension is looked up by the row's Category and the new Description.
                    // Unlike the Category case, a match overwrites Amount whatever its current
                    // value, along with Unit, TaxCode and TaxRate.
                    TransactionQuickListExtension ext = TransactionQuickListExtension.GetExtension((string)e.Cell.Row.Cells["Category"].Value,(string)e.Cell.Value,QuickListItem.QuickListItemType.Invoicing);

                    if (ext != null)
                    {
                        if (myRecurringInvoice == null)
                        {
                            // The handler is detached while this cell's own value is rewritten, so
                            // the write cannot re-enter this Description case. It is reattached
                            // straight after.
                            ultraGrid1.AfterCellUpdate -= ultraGrid1_AfterCellUpdate;
                            e.Cell.Value = e.Cell.Text.ToMergedText();
                            ultraGrid1.AfterCellUpdate += ultraGrid1_AfterCellUpdate;
                            
                        }



                        e.Cell.Row.Cells["Amount"].Value = ext.Price;
                        e.Cell.Row.Cells["Unit"].Value = ext.Unit;
                        e.Cell.Row.Cells["TaxCode"].Value = ext.TaxCode;
                        e.Cell.Row.Cells["TaxRate"].Value = ext.GetTaxRate();
                      
                    }
                    break;
                // A known code copies its rate into TaxRate. An unknown code leaves the previous
                // rate in place.
                case "TaxCode":
                    TaxCode taxCode = TaxCode.GetTaxCode((string)e.Cell.Value);
                    if (taxCode != null)
                    {
                        e.Cell.Row.Cells["TaxRate"].Value = taxCode.Rate;
                    }
                    break;
                   
                default:
                    break;
            }
        }

        /// <summary>
        /// Binds the grid to the invoice's details and sets the Description column to
        /// suggest-append. The useContainsAutoSuggestMode setting chooses whether suggestions match
        /// anywhere in the text or only at its start.
        /// </summary>
        public void Init(Invoice invoice)
        {
            myInvoice = invoice;
            this.invoiceTransactionDetailBindingSource.DataSource = invoice.Details;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;

          

            if (Settings.Default.useContainsAutoSuggestMode == true)
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
            }
            else
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].AutoSuggestFilterMode = AutoSuggestFilterMode.StartsWith;
            }
           
            IsInitiazed = true;
        }

        /// <summary>
        /// Same setup as the Invoice overload, but it records the recurring invoice, which switches
        /// description handling to unmerged text.
        /// </summary>
        public void Init(RecurringInvoice invoice)
        {
            myRecurringInvoice = invoice;
            this.invoiceTransactionDetailBindingSource.DataSource = invoice.Details;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            if (Settings.Default.useContainsAutoSuggestMode == true)
            {
              ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
            }
            else
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].AutoSuggestFilterMode = AutoSuggestFilterMode.StartsWith;
            }
            IsInitiazed = true;
        }

        /// <summary>
        /// The grid's confirmation prompt is suppressed, so deleting from the toolbar or the
        /// keyboard removes rows without asking.
        /// </summary>
        void ultraGrid1_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {

            e.DisplayPromptMsg = false;
            
        }

  

        /// <summary>
        /// Runs when typed text cannot be converted to the column's type. The column is taken from
        /// the active cell. For Quantity and TaxRate, the old value is restored silently, with no
        /// error shown.
        /// </summary>
        void ultraGrid1_CellDataError(object sender, CellDataErrorEventArgs e)
        {
            switch (ultraGrid1.ActiveCell.Column.Key)
            {
                

                case "Quantity":
                    e.RestoreOriginalValue = true;
                    e.RaiseErrorEvent = false;
                    break;


                case "Amount":
                    {
                        string txt = Convert.ToString(ultraGrid1.ActiveCell.Text);
                        if (!string.IsNullOrWhiteSpace(txt))
                        {
                            if (txt.ToLower().EndsWith("i") == true)
                            {
                                decimal income = 0;
                                if (decimal.TryParse(txt.TrimEnd(new char[] { 'i', 'I' }), out income))
                                {
                                    
                                    decimal tax = Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["TaxRate"].Value);

                                    if (tax != 0)
                                    {
                                        // For example, "110i" with TaxRate 0.1 gives 110 / 1.1 =
                                        // 100.0000, rounded to four places with midpoints away
                                        // from zero.
                                        decimal price = Math.Round(income / (1 + tax), 4, MidpointRounding.AwayFromZero);
                                        ultraGrid1.ActiveCell.Value = price;
                                    }
                                   
                                    e.RaiseErrorEvent = false;
                                }
                                else
                                {
                                    e.RestoreOriginalValue = true;
                                    e.RaiseErrorEvent = false;
                                }
                            }
                            else if (MathsEvaluator.IsExpression(txt))
                            {
                                decimal v = 0;
                                MathsEvaluator.TryParse(txt, out v);
                                ultraGrid1.ActiveCell.Value = v;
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
                    break;
                case "TaxRate":
                    e.RestoreOriginalValue = true;
                    e.RaiseErrorEvent = false;
                    break;


                default:
                    break;
            }
        }

        /// <summary>
        /// Runs after a row's edits are committed. HasError is called on the bound detail and its
        /// result is discarded. The designer turns on SupportDataErrorInfo for rows and cells.
        /// </summary>
        void ultraGrid1_AfterRowUpdate(object sender, RowEventArgs e)
        {
            InvoiceTransactionDetail d = e.Row.ListObject as InvoiceTransactionDetail;
            if (d != null)
            {
                d.HasError();
            }
        }

        #endregion

        /// <summary>
        /// EndEdit commits any pending cell edit first, so validation sees the latest values. An
        /// active add-row whose Category is blank is deleted, so an untouched new line is not
        /// counted. The bound collection then reports whether any errors remain, checking the
        /// invoice before the recurring invoice.
        /// </summary>
        public bool HasErrors()
        {
            this.invoiceTransactionDetailBindingSource.EndEdit();

            if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.IsAddRow == true)
            {
                InvoiceTransactionDetail d = ultraGrid1.ActiveRow.ListObject as InvoiceTransactionDetail;
                if (string.IsNullOrWhiteSpace(d.Category))
                {
                    ultraGrid1.ActiveRow.Delete();
                }
            }

            if (myInvoice != null)
            {
                return myInvoice.Details.HasErrors();
            }
            return myRecurringInvoice.Details.HasErrors();
        }
    }
}
