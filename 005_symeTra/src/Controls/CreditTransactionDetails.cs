/*
 * Edits a credit's line items in a grid bound to the credit's Details list, and fills cells from
 * quick-list entries and tax codes as the user types. Init must be called before HasErrors,
 * because HasErrors reads the credit that Init stores. OnLoad loads the combo editors and attaches
 * every grid and toolbar handler. AfterCellUpdate chains lookups: a Category sets the description
 * list and the default tax code, a Description fills price, unit, tax code and rate, and a TaxCode
 * fills the rate. CellDataError turns bad input into a computed value or the old value, without
 * the grid's error dialog, and the toolbar's Memorise saves the active line back as a quick-list
 * entry.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using symeTra.Properties;
using veldeLio;
using veldeLio.Objects;

namespace symeTra.Controls
{
    public partial class CreditTransactionDetails : UserControl
    {
        public CreditTransactionDetails()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Set to true by Init; nothing in this class reads it.
        /// </summary>
        public bool IsInitiazed { get; set; }

        /// <summary>
        /// The combo editors get their lists before any handler can use them. AfterCellUpdate is
        /// attached with a new delegate of the same method, which is what lets the Description case
        /// detach and reattach it by value.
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
        /// Delete is enabled only while a row is active. Memorise is enabled only when the active
        /// row has both a non-blank Category and a non-blank Description. With no active row,
        /// Memorise keeps whatever state it had before.
        /// </summary>
        private void UpdateButtons()
        {
            ultraToolbarsManager1.Tools["delete"].SharedProps.Enabled = (ultraGrid1.ActiveRow != null);

            if (ultraGrid1.ActiveRow != null)
            {
                CreditTransactionDetail row = ultraGrid1.ActiveRow.ListObject as CreditTransactionDetail;

                string category = row.Category;
                string description = row.Description;

                bool enabled = !string.IsNullOrWhiteSpace(category) & !string.IsNullOrWhiteSpace(description);

                ultraToolbarsManager1.Tools["memorise"].SharedProps.Enabled = enabled;
            }
        }

        /// <summary>
        /// Handles both the toolbar buttons and the grid's "shortcut" context menu, because both
        /// use the same tool keys.
        /// </summary>
        void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                // Finds the Invoicing quick-list item named by the row's category, or creates one.
                // It then finds the extension whose description matches exactly, or adds one, and
                // copies price, unit and tax code from the row. For example, category "Labour",
                // description "Call-out", amount 80 and code "GST" saves a "Call-out" extension
                // priced 80 under "Labour".
                case "memorise":

                    CreditTransactionDetail row = ultraGrid1.ActiveRow.ListObject as CreditTransactionDetail; ;
                    string description = row.Description;
                    string category = row.Category;

                    QuickListItem qi = null;
                    qi = QuickListItem.GetQuickListItem(category, QuickListItem.QuickListItemType.Invoicing);

                    if (qi == null)
                    {
                        qi = QuickListItem.Create(QuickListItem.QuickListItemType.Invoicing);
                        qi.Description = category;
                    }

                    TransactionQuickListExtension tx = null;
                    tx = qi.TransactionExtensions.FirstOrDefault(a => a.Description == description);

                    if (tx == null)
                    {
                        tx = new TransactionQuickListExtension() { Description = description };
                        qi.AddQuickListItemExtension(tx);
                    }

                    tx.Price = row.Amount;
                    tx.Unit = row.Unit;
                    tx.TaxCode = row.TaxCode;
                    qi.SaveChanges();

                    // When the row's tax code is not yet stored, it is created with the row's
                    // current rate, so a later Description lookup can resolve the rate through
                    // this code.
                    TaxCode Tax = TaxCode.GetTaxCode(tx.TaxCode);

                    if (Tax == null)
                    {
                        Tax = TaxCode.Create();
                        Tax.Code = row.TaxCode;
                        Tax.Rate = row.TaxRate;
                        Tax.SaveChanges();
                    }
                    break;

                // BeforeRowsDeleted turns off the confirmation prompt, so the row goes at once.
                // The buttons are then refreshed, because the active row may have changed or gone.
                case "delete":

                    ultraGrid1.ActiveRow.Delete();
                    UpdateButtons();
                    break;
            }
        }

        /// <summary>
        /// Lets typing a printable character on a cell that is not being edited start editing and
        /// replace the cell's whole text with that character, as a spreadsheet does. Control keys
        /// such as Tab or Enter fall through to the grid's normal handling.
        /// </summary>
        void ultraGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Get the active cell and it's editor resolved
            //
            UltraGridCell activeCell = this.ultraGrid1 == null ? null : this.ultraGrid1.ActiveCell;

            // may not have an active cell, if so, bail out
            //
            if (activeCell != null)
            {
                // make sure the cell isn't in edit mode
                // and that the cell can actually enter edit mode (isn't read-only) 
                // and that the key pressed is a valid editing key
                //
                if (!activeCell.IsInEditMode &&
                     activeCell.CanEnterEditMode &&
                     !Char.IsControl(e.KeyChar))
                {
                    // Enter edit mode
                    //
                    this.ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);

                    // only continue if the cell actually went into edit mode
                    //
                    if (this.ultraGrid1.ActiveCell == activeCell &&
                        activeCell.IsInEditMode)
                    {
                        // Verify that the embeddable editor supports selectable text
                        //
                        Infragistics.Win.EmbeddableEditorBase ee = this.ultraGrid1.ActiveCell.EditorResolved;
                        if (ee.SupportsSelectableText)
                        {
                            // select all the text
                            //
                            ee.SelectionStart = 0;
                            ee.SelectionLength = ee.TextLength;

                            // if the editor is an EditorWithMask, then we want to replace
                            // the text with string.empty and let the key through,
                            // otherwise, put in the new key
                            //
                            if (ee is Infragistics.Win.EditorWithMask)
                            {
                                ee.SelectedText = string.Empty;
                                return;
                            }

                            ee.SelectedText = new String(e.KeyChar, 1);

                            // swallow the keystroke
                            //
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The template row sits at the bottom of the grid (AllowAddNew is TemplateOnBottom), so
        /// focusing its Category cell starts a new line when the user types.
        /// </summary>
        public void SetFocus()
        {
            ultraGrid1.ActiveCell = ultraGrid1.DisplayLayout.Rows.TemplateAddRow.Cells["Category"];
            ultraGrid1.Focus();
        }

        void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        #region Events

        /// <summary>
        /// Reacts to a committed cell change by filling dependent cells of the same row. Columns
        /// other than these four are ignored.
        /// </summary>
        void ultraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "Category":

                    // A known category loads its descriptions into the description dropdown. An
                    // unknown one is only saved as a new Invoicing item when the setting allows
                    // it, and in that case the description list is not reloaded.
                    if (!string.IsNullOrWhiteSpace(e.Cell.Text))
                    {
                        long? ID = categoryComboEditor.GetID(e.Cell.Text);

                        if (ID != null)
                        {
                            QuickListItem qi = new QuickListItem(ID.Value);
                            descriptionComboBox.Init(qi);
                        }
                        else if (Settings.Default.autoAddInvoicingCategories)
                        {
                            QuickListItem qi = QuickListItem.Create(QuickListItem.QuickListItemType.Invoicing);
                            qi.Description = e.Cell.Text;
                            qi.SaveChanges();

                        }

                        // The default tax code, when one is configured, overwrites TaxCode on
                        // every non-blank category change, even if the row already had a code.
                        // TaxRate is set only if that code exists.
                        if (!string.IsNullOrWhiteSpace(Settings.Default.defaultInvoicingTaxCode))
                        {
                            string Code = Settings.Default.defaultInvoicingTaxCode;
                            e.Cell.Row.Cells["TaxCode"].Value = Code;
                            TaxCode defaultTax = TaxCode.GetTaxCode(Code);
                            
                            if (defaultTax != null)
                            {
                                e.Cell.Row.Cells["TaxRate"].Value = defaultTax.Rate;
                            }
                        }
                    }

                    break;

                case "Unit":

                    if (!string.IsNullOrWhiteSpace(e.Cell.Text))
                    {
                        // An unknown unit is saved as a new Unit quick-list item when the setting
                        // allows it. Otherwise the typed text stays in the cell without being
                        // stored.
                        long? ID = unitComboEditor.GetID(e.Cell.Text);
                        if ((ID == null) && Settings.Default.autoAddUnitCategories)
                        {
                            QuickListItem qi = QuickListItem.Create(QuickListItem.QuickListItemType.Unit);
                            qi.Description = e.Cell.Text;
                            qi.SaveChanges();
                        }
                    }

                    break;

                case "Description":
                    
                    // The lookup key is the row's Category plus the new Description, both read as
                    // strings. When no extension matches, the row is left as typed.
                    TransactionQuickListExtension tx = TransactionQuickListExtension.GetExtension((string)e.Cell.Row.Cells["Category"].Value, (string)e.Cell.Value, QuickListItem.QuickListItemType.Invoicing);

                    if (tx != null)
                    {
                        // The handler is detached while the Description cell is rewritten, so that
                        // setting the value cannot run this Description lookup a second time.
                        ultraGrid1.AfterCellUpdate -= new CellEventHandler(ultraGrid1_AfterCellUpdate);
                        e.Cell.Value = e.Cell.Text.ToMergedText();
                        ultraGrid1.AfterCellUpdate += new CellEventHandler(ultraGrid1_AfterCellUpdate);
                        
                        // Copies the stored price, unit, tax code and rate into the row. Any
                        // amounts the user had already entered for this line are overwritten.
                        e.Cell.Row.Cells["Amount"].Value = tx.Price;
                        e.Cell.Row.Cells["Unit"].Value = tx.Unit;
                        e.Cell.Row.Cells["TaxCode"].Value = tx.TaxCode;
                        e.Cell.Row.Cells["TaxRate"].Value = tx.GetTaxRate();
                    }
                    break;

                case "TaxCode":
                    
                    // An unknown code leaves TaxRate at its previous value.
                    TaxCode Tx = TaxCode.GetTaxCode((string)e.Cell.Value);

                    if (Tx != null)
                    {
                        e.Cell.Row.Cells["TaxRate"].Value = Tx.Rate;
                    }
                    break;


            }
        }

        void ultraGrid1_AfterRowUpdate(object sender, RowEventArgs e)
        {
            CreditTransactionDetail transactionDetail = e.Row.ListObject as CreditTransactionDetail;
            if (transactionDetail != null)
            {
                // The grid shows the refreshed status because SupportDataErrorInfo is set to
                // RowsAndCells for rows and cells.
                transactionDetail.HasError(); // Call to symply update the error status of the row
            }
        }

        #endregion

        #region Data

        /// <summary>
        /// The credit whose Details the grid edits. It is assigned only by Init.
        /// </summary>
        veldeLio.Objects.Credit myCredit;

        /// <summary>
        /// Binding replaces the grid's rows with the credit's Details. The Description column's
        /// suggest mode is then reset from the settings, overriding the Contains mode set in the
        /// designer.
        /// </summary>
        public void Init(Credit Credit)
        {
            myCredit = Credit;
            CreditTransactionDetailBindingSource.DataSource = Credit.Details;
            IsInitiazed = true;

            ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;

            if (Settings.Default.useContainsAutoSuggestMode)
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].AutoSuggestFilterMode =
                    Infragistics.Win.AutoSuggestFilterMode.Contains;
            }
            else
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].AutoSuggestFilterMode =
                    Infragistics.Win.AutoSuggestFilterMode.StartsWith;
            }
        }

        #endregion
        
        #region Validation

        /// <summary>
        /// Lets rows be deleted from the toolbar, the context menu or the keyboard without the grid
        /// asking for confirmation.
        /// </summary>
        void ultraGrid1_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false;
        }


        /// <summary>
        /// The column is taken from the active cell, since the error comes from the cell being
        /// edited. Quantity and TaxRate silently revert to their old value. Columns not listed keep
        /// the grid's default error handling.
        /// </summary>
        void ultraGrid1_CellDataError(object sender, CellDataErrorEventArgs e)
        {
            const decimal default_tax_rate = CreditTransactionDetail.default_tax_rate;
            switch (ultraGrid1.ActiveCell.Column.Key)
            {
                case "Quantity":
                    e.RestoreOriginalValue = true;
                    e.RaiseErrorEvent = false;
                    break;
                
                case "Amount":
                    string inGst = Convert.ToString(ultraGrid1.ActiveCell.Text);

                    if (!string.IsNullOrWhiteSpace(inGst))
                    {
                        // A trailing "i" marks a tax-inclusive amount, which is converted to the
                        // net amount. For example, "115i" with a rate of 0.15 gives 115 / 1.15 =
                        // 100.0000. When the rate is 0, the default rate is used instead, and the
                        // result is rounded to 4 places.
                        if (inGst.ToLower().EndsWith("i"))
                        {
                            decimal amountInGst = 0;
                            // TrimEnd strips every trailing i or I, so "115ii" is read as 115.
                            if (decimal.TryParse(inGst.TrimEnd(new char[] {'i', 'I'}), out amountInGst))
                            {
                                decimal taxRate = Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["TaxRate"].Value);
                                decimal gst = (taxRate == 0)
                                                  ? default_tax_rate
                                                  : taxRate;
                                decimal taxedAmount = Math.Round(amountInGst / (gst + 1), 4, MidpointRounding.AwayFromZero);
                                ultraGrid1.ActiveCell.Value = taxedAmount;
                                e.RaiseErrorEvent = false;
                            }
                            else
                            {
                                e.RestoreOriginalValue = true;
                                e.RaiseErrorEvent = false;
                            }
                        }
                        else if (MathsEvaluator.IsExpression(inGst))
                        {
                            decimal amount = 0;
                            MathsEvaluator.TryParse(inGst, out amount);
                            ultraGrid1.ActiveCell.Value = amount;
                            e.RaiseErrorEvent = false;
                        }
                        else
                        {
                            // Any other text that is not a number restores the old value without
                            // showing the error event.
                            e.RestoreOriginalValue = true;
                            e.RaiseErrorEvent = false;
                        }
                    }
                    else
                    {
                        e.RestoreOriginalValue = true;
                        e.RaiseErrorEvent = false;
                    }
                    break;
                
                case "TaxRate":
                    e.RestoreOriginalValue = true; 
                    e.RaiseErrorEvent = false;
                    break;
            }
        }

        /// <summary>
        /// EndEdit first commits the edit in progress to the bound object, so the check sees the
        /// latest values.
        /// </summary>
        public bool HasErrors()
        {
            CreditTransactionDetailBindingSource.EndEdit();

            // An add row with a blank Category is treated as an unused line and deleted, so that
            // it does not count as an error.
            if ((ultraGrid1.ActiveRow != null) && (ultraGrid1.ActiveRow.IsAddRow))
            {
                CreditTransactionDetail row = ultraGrid1.ActiveRow.ListObject as CreditTransactionDetail;

                if (string.IsNullOrWhiteSpace(row.Category))
                {
                    ultraGrid1.ActiveRow.Delete();
                }
            }

            return myCredit.Details.HasErrors();    
        }


        #endregion
    }
}
