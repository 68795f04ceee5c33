/*
 * Lets the user edit a purchase's detail lines in a grid bound to that purchase's Details list,
 * filling in defaults as cells change and storing rows for later reuse. OnLoad prepares the combo
 * editors and wires the grid and toolbar events, and Init supplies the Purchase and binds its
 * details. AfterCellUpdate fills Description, Unit, Amount, TaxCode and TaxRate from quick list
 * items, their extensions and tax codes, and CellDataError turns some invalid input into values.
 * The memorise tool saves the active row as a quick list extension. HasErrors commits pending
 * edits and checks the details, so it needs Init to have run first.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using veldeLio;
using veldeLio.Objects;
using Infragistics.Win.UltraWinToolbars;

namespace symeTra.Controls
{
	public partial class PurchaseTransactionDetails : UserControl
	{
        /// <summary>
        /// Set by Init and read by HasErrors.
        /// </summary>
        private Purchase myPurchase;

		public PurchaseTransactionDetails()
		{
			InitializeComponent();
		}

        public bool IsInitiazed { get; set; }

        /// <summary>
        /// The tax code editor is prepared before its handlers are attached. The category and unit
        /// editors get their lists from the Purchasing and Unit quick list types.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            taxCodeComboEditor1.Init();
            this.ultraGrid1.AfterRowUpdate += new RowEventHandler(ultraGrid1_AfterRowUpdate);
            this.ultraGrid1.CellDataError += new CellDataErrorEventHandler(ultraGrid1_CellDataError);
            this.ultraGrid1.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(ultraGrid1_BeforeRowsDeleted);

            categoryComboEditor.Init(QuickListItem.QuickListItemType.Purchasing); 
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
        /// Delete is enabled only while a row is active. Memorise is recomputed only when a row is
        /// active, and is enabled only if both Category and Description are non-blank; with no
        /// active row it keeps its last state.
        /// </summary>
        void UpdateButtons()
        {
            this.ultraToolbarsManager1.Tools["delete"].SharedProps.Enabled = ultraGrid1.ActiveRow != null;
            
            if (ultraGrid1.ActiveRow != null)
            {
                var detail = ultraGrid1.ActiveRow.ListObject as PurchaseTransactionDetail;

                var category = detail.Category;
                var description = detail.Description;
                var enable = !string.IsNullOrWhiteSpace(category) & !string.IsNullOrWhiteSpace(description);
                this.ultraToolbarsManager1.Tools["memorise"].SharedProps.Enabled = enable;
            }
        }

        /// <summary>
        /// Both keys match tools on the toolbar and in the "shortcut" context menu, since those
        /// share the same keys.
        /// </summary>
        void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "memorise":
                    var detail = this.ultraGrid1.ActiveRow.ListObject as PurchaseTransactionDetail;
                    var category = detail.Category;                    
                    var description = detail.Description;

                    // The category text names a Purchasing quick list item. If none exists, a new
                    // one is created with that name and saved together with the extension below.
                    var qli = QuickListItem.GetQuickListItem(category, QuickListItem.QuickListItemType.Purchasing);
                    if (qli == null)
                    {
                        qli = QuickListItem.Create(QuickListItem.QuickListItemType.Purchasing);
                        qli.Description = category;
                    }

                    TransactionQuickListExtension ext = null;
                    // Extensions are matched by exact description within the item. A match is
                    // overwritten with the row's current price, unit and tax code, so memorising
                    // the same category and description twice keeps one entry.
                    ext = qli.TransactionExtensions.FirstOrDefault(a => a.Description == description);
                    if (ext == null)
                    {
                        ext = new TransactionQuickListExtension();
                        ext.Description = description;
                        qli.AddQuickListItemExtension(ext);
                    }

                    ext.Price = detail.Amount;
                    ext.Unit = detail.Unit;
                    ext.TaxCode = detail.TaxCode;

                    qli.SaveChanges();

                    // A tax code that is unknown is registered with the row's rate. For example,
                    // code "GST" with TaxRate 0.1 creates a code of rate 0.1.
                    if (!string.IsNullOrWhiteSpace(ext.TaxCode))
                    {
                        var tc = TaxCode.GetTaxCode(ext.TaxCode);
                        if (tc == null)
                        {
                            tc = TaxCode.Create();
                            tc.Code = detail.TaxCode;
                            tc.Rate = detail.TaxRate;
                            tc.SaveChanges();
                        }
                    }
                    break;
                case "delete":
                    // Deletion shows no confirmation because BeforeRowsDeleted turns the prompt
                    // off. The buttons are then refreshed for whichever row is active afterward.
                    this.ultraGrid1.ActiveRow.Delete();
                    UpdateButtons();
                    break;
            }
        }

        /// <summary>
        /// Typing a printable character on a cell that is not being edited starts editing and
        /// replaces the cell's text, so the user need not press F2 or click first.
        /// </summary>
        void ultraGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            UltraGridCell activeCell = this.ultraGrid1 == null ? null : this.ultraGrid1.ActiveCell;

            if (activeCell != null && !activeCell.IsInEditMode && activeCell.CanEnterEditMode && !char.IsControl(e.KeyChar))
            {
                this.ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
                if (this.ultraGrid1.ActiveCell == activeCell && activeCell.IsInEditMode)
                {
                    EmbeddableEditorBase activeEditor = this.ultraGrid1.ActiveCell.EditorResolved;

                    if (activeEditor.SupportsSelectableText)
                    {
                        // Start by selecting the entire text to overwrite it
                        activeEditor.SelectionStart = 0;
                        activeEditor.SelectionLength = activeEditor.TextLength;

                        // For masked editors the text is only cleared and the key is left
                        // unhandled, so the mask editor inserts the character itself.
                        if (activeEditor is EditorWithMask)
                        {
                            // Clear the masked text
                            activeEditor.SelectedText = string.Empty;
                        }
                        else
                        {
                            // Overwrite any existing text with the new character
                            activeEditor.SelectedText = new string(e.KeyChar, 1);
                            // Marks the key as handled so the character is not inserted a second
                            // time.
                            e.Handled = true;
                        }
                    }
                }
            }
        }

	    /// <summary>
	    /// The add row is fixed on top by the layout, and Category is its first visible column, so
	    /// entry starts at the left of a new line.
	    /// </summary>
	    public void SetFocus()
	    {
            this.ultraGrid1.ActiveCell = this.ultraGrid1.DisplayLayout.Rows.TemplateAddRow.Cells["Category"];
            this.ultraGrid1.Focus();
	    }

        /// <summary>
        /// Reapplies the Description column's auto-complete settings whenever the grid rebuilds its
        /// layout.
        /// </summary>
        void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
        }

        /// <summary>
        /// Values set here on other cells raise this handler again for those cells. Setting
        /// Description runs the Description case, and setting TaxCode runs the TaxCode case.
        /// </summary>
        void ultraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "Category":
                    if (!string.IsNullOrWhiteSpace(e.Cell.Text))
                    {
                        // A known category fills the row's defaults and loads that item's
                        // descriptions into the description editor. An unknown one is only saved
                        // as a new item when autoAddPurchasingCategories is on.
                        var id = categoryComboEditor.GetID(e.Cell.Text);
                        if (id.HasValue)
                        {
                            var qli = new QuickListItem(id.Value);
                            descriptionComboBox.Init(qli);
                            e.Cell.Row.Cells["Description"].Value = qli.DefaultDescriptionMerged;
                            e.Cell.Row.Cells["TaxCode"].Value = qli.DefaultTaxCode;
                            e.Cell.Row.Cells["Unit"].Value = qli.DefaultUnit;
                            e.Cell.Row.Cells["Amount"].Value = qli.DefaultPrice;
                        }
                        else if (Properties.Settings.Default.autoAddPurchasingCategories)
                        {
                            var qli = QuickListItem.Create(QuickListItem.QuickListItemType.Purchasing);
                            qli.Description = e.Cell.Text;
                            qli.SaveChanges();
                        }                        

                        // A non-blank defaultPurchasingTaxCode setting replaces the TaxCode taken
                        // from the category's defaults just above. TaxRate is set only if that
                        // code exists.
                        if (!string.IsNullOrWhiteSpace(Properties.Settings.Default.defaultPurchasingTaxCode))
                        {
                            var defaultTaxCode = (string)Properties.Settings.Default.defaultPurchasingTaxCode;

                            e.Cell.Row.Cells["TaxCode"].Value = defaultTaxCode;
                            var taxCode = TaxCode.GetTaxCode(defaultTaxCode);

                            if (taxCode != null)
                            {
                                e.Cell.Row.Cells["TaxRate"].Value = taxCode.Rate;
                            }
                        }                 
                    }
                    break;
                case "Unit":
                    if (!string.IsNullOrWhiteSpace(e.Cell.Text))
                    {
                        var id = unitComboEditor.GetID(e.Cell.Text);
                        if (!id.HasValue && Properties.Settings.Default.autoAddUnitCategories)
                        {
                            var qli = QuickListItem.Create(QuickListItem.QuickListItemType.Unit);
                            qli.Description = e.Cell.Text;
                            qli.SaveChanges();
                        }
                    }
                    break;

                case "Description":
                    // A row is filled only when the category and description match a stored
                    // extension; free text is left as typed.
                    var ext = TransactionQuickListExtension.GetExtension((string)e.Cell.Row.Cells["Category"].Value, (string)e.Cell.Value, QuickListItem.QuickListItemType.Purchasing);
                    if (ext != null)
                    {
                        // The handler is detached while the cell is rewritten, so that rewrite
                        // does not re-enter this case.
                        this.ultraGrid1.AfterCellUpdate -= ultraGrid1_AfterCellUpdate;
                        e.Cell.Value = e.Cell.Text.ToMergedText();
                        this.ultraGrid1.AfterCellUpdate += ultraGrid1_AfterCellUpdate;
                        e.Cell.Row.Cells["Amount"].Value = ext.Price;
                        e.Cell.Row.Cells["Unit"].Value = ext.Unit;
                        e.Cell.Row.Cells["TaxCode"].Value = ext.TaxCode;
                        // Set last, so the extension's rate wins over the rate the TaxCode case
                        // set when TaxCode changed on the line above.
                        e.Cell.Row.Cells["TaxRate"].Value = ext.GetTaxRate();
                    }
                    break;

                case "TaxCode":
                    var tc = TaxCode.GetTaxCode((string)e.Cell.Value);
                    if (tc != null)
                        e.Cell.Row.Cells["TaxRate"].Value = tc.Rate;
                    break;
            }
        }

	    /// <summary>
	    /// Must be called before HasErrors.
	    /// </summary>
	    public void Init(Purchase Purchase)
		{
	        this.myPurchase = Purchase;
			this.PurchaseTransactionDetailBindingSource.DataSource = Purchase.Details;
		    IsInitiazed = true;

            this.ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;

            // Replaces the Contains mode that the designer and InitializeLayout set, depending on
            // useContainsAutoSuggestMode.
            if (Properties.Settings.Default.useContainsAutoSuggestMode)
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            else
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.StartsWith;
        }

        /// <summary>
        /// Turns off the grid's confirmation for every delete, including those done by the delete
        /// tool and HasErrors.
        /// </summary>
        void ultraGrid1_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false;
        }

        /// <summary>
        /// The column is taken from the active cell, so this relies on the failing cell being the
        /// active one. Only Quantity, Amount and TaxRate are handled; other columns get the grid's
        /// default error handling.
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
                    var amount = Convert.ToString(ultraGrid1.ActiveCell.Text);

                    if (!string.IsNullOrWhiteSpace(amount))
                    {
                        // A trailing "i" marks a tax-inclusive price, which is converted to the
                        // price before tax using the row's TaxRate. For example, "110i" with rate
                        // 0.1 stores 110 / 1.1 = 100.0000, rounded to 4 places with midpoints away
                        // from zero.
                        if (amount.ToLower().EndsWith("i"))
                        {
                            var amountDecimal = (decimal)0;
                            if (decimal.TryParse(amount.TrimEnd('i', 'I'), out amountDecimal))
                            {
                                var tax = Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["TaxRate"].Value);
                                // With a zero rate neither flag is set here, so the grid's default
                                // error handling applies.
                                if (tax != 0)
                                {
                                    var subTotal = Math.Round((decimal)amountDecimal / (1 + (decimal)tax), 4, MidpointRounding.AwayFromZero);
                                    ultraGrid1.ActiveCell.Value = subTotal;
                                    e.RaiseErrorEvent = false;
                                }
                            }
                            else
                            {
                                e.RestoreOriginalValue = true;
                                e.RaiseErrorEvent = false;
                            }                            
                            break;
                        }
                        // Other text is passed to MathsEvaluator as an expression, and the value
                        // it returns is stored in the cell. Text that is not an expression reverts
                        // silently.
                        if (MathsEvaluator.IsExpression(amount))
                        {
                            var value = (decimal)0;
                            MathsEvaluator.TryParse(amount, out value);
                            ultraGrid1.ActiveCell.Value = value;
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
                    break;

                case "TaxRate":
                    e.RestoreOriginalValue = true;
                    e.RaiseErrorEvent = false;
                    break;
            }
        }

        /// <summary>
        /// Runs the detail's HasError check each time the grid commits a row to its bound object.
        /// </summary>
        void ultraGrid1_AfterRowUpdate(object sender, RowEventArgs e)
        {
            var detail = e.Row.ListObject as PurchaseTransactionDetail;
            if (detail != null)
            {
                detail.HasError();
            }
        }

        /// <summary>
        /// Commits any edit still pending in the binding source before checking, so the last typed
        /// values are included.
        /// </summary>
        public bool HasErrors()
        {
            this.PurchaseTransactionDetailBindingSource.EndEdit();
            // An add row with a blank Category is removed, so an unused new line is neither kept
            // in Details nor counted in the check.
            if (this.ultraGrid1.ActiveRow != null && this.ultraGrid1.ActiveRow.IsAddRow)
            {
                var detail = this.ultraGrid1.ActiveRow.ListObject as PurchaseTransactionDetail;
                if (string.IsNullOrWhiteSpace(detail.Category))
                {
                    this.ultraGrid1.ActiveRow.Delete();
                }
            }
            return myPurchase.Details.HasErrors();
        }
	}
}
