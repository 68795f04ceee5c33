/*
 * Lets the user edit the line items of either a one-off bill or a recurring bill in a grid, with a
 * toolbar and context menu to memorise or delete a line. Init binds the grid to one bill's Details
 * list and records which kind of bill it is. OnLoad then attaches the grid and toolbar handlers.
 * Editing the Category, Description or TaxCode cell looks up quick-list and tax-code data and
 * fills in the other cells of the row. Failed Amount input is reparsed as a tax-inclusive figure
 * or an expression. Before saving, callers use HasErrors, which commits pending edits and runs the
 * bill's own validation.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using veldeLio.Objects;
using veldeLio;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using symeTra.Properties;

namespace symeTra.Controls
{
    public partial class BillTransactionDetails : UserControl
    {
 
      /// <summary>
      /// Set only by Init(Bill). HasErrors validates this bill's details whenever it is non-null.
      /// </summary>
      Bill myBill;
      /// <summary>
      /// Set only by Init(RecurringBill). Its being non-null is how the cell handlers tell a
      /// recurring bill from a one-off bill when choosing description text.
      /// </summary>
      RecurringBill myRecurringBill;
      public BillTransactionDetails()
        {
            InitializeComponent();
        }

        #region override OnLoad()
        /// <summary>
        /// The combo editors are initialised here, before the grid handlers are attached, so the
        /// Category and Unit lookups in AfterCellUpdate have their lists loaded. Handlers are
        /// attached each time OnLoad runs.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this.taxCodeComboEditor1.Init();
            this.ultraGrid1.AfterRowUpdate +=new RowEventHandler(ultraGrid1_AfterRowUpdate);
            this.ultraGrid1.CellDataError+=new CellDataErrorEventHandler(ultraGrid1_CellDataError);
            this.ultraGrid1.BeforeRowsDeleted +=new BeforeRowsDeletedEventHandler(ultraGrid1_BeforeRowsDeleted);
            this.categoryComboEditor.Init(QuickListItem.QuickListItemType.Expense);
            this.unitComboEditor.Init(QuickListItem.QuickListItemType.Unit);
            this.ultraGrid1.AfterCellUpdate += new CellEventHandler(ultraGrid1_AfterCellUpdate);
            this.ultraGrid1.InitializeLayout += new InitializeLayoutEventHandler(ultraGrid1_InitializeLayout);
            this.ultraGrid1.KeyPress += new KeyPressEventHandler(ultraGrid1_KeyPress);
            this.ultraToolbarsManager1.ToolClick +=new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(ultraToolbarsManager1_ToolClick);
            this.ultraGrid1.AfterRowActivate += new EventHandler(ultraGrid1_AfterRowActivate);
            base.OnLoad(e);
        }

        void ultraGrid1_AfterRowActivate(object sender, EventArgs e)
        {
            UpdateButtons();
        }

        /// <summary>
        /// Enables Delete whenever a row is active. Memorise is enabled only when the active row
        /// has both a non-blank category and a non-blank description. With no active row, Memorise
        /// keeps whatever state it had before.
        /// </summary>
        void UpdateButtons()
        {
            this.ultraToolbarsManager1.Tools["delete"].SharedProps.Enabled = (this.ultraGrid1.ActiveRow != null);

            if (this.ultraGrid1.ActiveRow != null)
            {
                BillTransactionDetail billDetail = this.ultraGrid1.ActiveRow.ListObject as BillTransactionDetail;
                string category = billDetail.Category;
                string description = billDetail.Description;
                bool enabled = (!string.IsNullOrWhiteSpace(category) && !string.IsNullOrWhiteSpace(description));
                this.ultraToolbarsManager1.Tools["memorise"].SharedProps.Enabled = enabled;
            }
        }

        /// <summary>
        /// Memorise stores the active row's category, description, amount and tax code in the
        /// expense quick list. Delete removes the active row.
        /// </summary>
        void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "memorise":
                    {
                        #region save in quick list
                        BillTransactionDetail billDetail = this.ultraGrid1.ActiveRow.ListObject as BillTransactionDetail;
                        string category = billDetail.Category;
                        string description = billDetail.Description;
                        // Looks up the expense quick-list item by category text and creates it if
                        // none exists, so each category maps to at most one item here.
                        QuickListItem item = QuickListItem.GetQuickListItem(category, QuickListItem.QuickListItemType.Expense);
                        if (item == null)
                        {
                            item = QuickListItem.Create(QuickListItem.QuickListItemType.Expense);
                            item.Description = category;
                        }
                        // Within that item, each description has at most one extension. An
                        // existing extension has its price and tax code overwritten with the row's
                        // current values.
                        BankingQuickListExtension extension = item.BankingExtensions.FirstOrDefault(a => a.Description == description);
                        if (extension == null)
                        {
                            extension = new BankingQuickListExtension { Description = description };
                            item.AddQuickListItemExtension(extension);
                        }
                        extension.Price = billDetail.Amount;
                        extension.TaxCode = billDetail.TaxCode;
                        item.SaveChanges();

                        // After the quick-list save, an unknown tax code is registered with the
                        // row's current tax rate. A known code keeps its stored rate.
                        if (!string.IsNullOrWhiteSpace(extension.TaxCode))
                        {
                            TaxCode taxCode = TaxCode.GetTaxCode(extension.TaxCode);
                            if (taxCode == null)
                            {
                                taxCode = TaxCode.Create();
                                taxCode.Code = billDetail.TaxCode;
                                taxCode.Rate = billDetail.TaxRate;
                                taxCode.SaveChanges();
                            }
                        }
                        #endregion
                        break;
                    }
                case "delete":
                    {
                        #region delete
                        // BeforeRowsDeleted turns off the confirmation prompt, so the row goes at
                        // once. UpdateButtons then refreshes the button states for the new active
                        // row.
                        this.ultraGrid1.ActiveRow.Delete();
                        UpdateButtons();
                        #endregion
                        break;
                    }
            }
        }
        #endregion

        #region ultraGrid events
        /// <summary>
        /// Typing a printable character on a cell that is not in edit mode puts the cell into edit
        /// mode and replaces its whole content, rather than appending to it.
        /// </summary>
        void ultraGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            #region go to edit mode

            UltraGridCell activeCell = (this.ultraGrid1 == null) ? null : this.ultraGrid1.ActiveCell;
            if (activeCell != null)
            {
                if (!activeCell.IsInEditMode && activeCell.CanEnterEditMode && !char.IsControl(e.KeyChar))
                {
                    this.ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
                    // Entering edit mode can fail or move the active cell. The text is only
                    // touched when the same cell is actually editing.
                    if (this.ultraGrid1.ActiveCell == activeCell && activeCell.IsInEditMode)
                    {
                        EmbeddableEditorBase editorBase = this.ultraGrid1.ActiveCell.EditorResolved;
                        if (editorBase.SupportsSelectableText)
                        {
                            // remove selected text to ensure we are replacing the text
                            editorBase.SelectionStart = 0;
                            editorBase.SelectionLength = editorBase.TextLength;
                            // A masked editor is only cleared, and the key is left unhandled so
                            // the grid feeds it through the mask.
                            if (editorBase is EditorWithMask)
                            {
                                // delete now
                                editorBase.SelectedText = string.Empty;
                            }
                            else
                            {
                                // replace the text with what was typed
                                editorBase.SelectedText = new string(e.KeyChar, 1);
                                // Marks the key as handled, because the character has already been
                                // written into the cell and must not be inserted a second time.
                                e.Handled = true;
                            }
                        }
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Puts the cursor on the Category cell of the template add row at the bottom, so typing
        /// starts a new line item.
        /// </summary>
        public void SetFocus()
        {
            this.ultraGrid1.ActiveCell = this.ultraGrid1.DisplayLayout.Rows.TemplateAddRow.Cells["Category"];
            this.ultraGrid1.Focus();
        }

        void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        /// <summary>
        /// Cascades defaults across a row after one cell is committed. A Category edit fills
        /// Description, TaxCode and Amount. A Description edit fills Amount, TaxCode and TaxRate. A
        /// TaxCode edit fills TaxRate.
        /// </summary>
        void ultraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "Category":
                    #region category
                    if (!string.IsNullOrWhiteSpace(e.Cell.Text))//not blank
                    {
                        long? id = categoryComboEditor.GetID(e.Cell.Text);
                        if (id.HasValue)
                        {
                            QuickListItem item = new QuickListItem(id.Value);
                            this.descriptionComboBox.Init(item);

                            // One-off bills get the item's merged default description. Recurring
                            // bills get the unmerged DefaultDescription.
                            if (this.myRecurringBill == null)//not a recurring transaction
                            {
                                e.Cell.Row.Cells["Description"].Value = item.DefaultDescriptionMerged;
                            }
                            else//is a recurring transaction
                            {
                                e.Cell.Row.Cells["Description"].Value = item.DefaultDescription;
                            }

                            e.Cell.Row.Cells["TaxCode"].Value = item.DefaultTaxCode;
                            // Amount is filled only when it is zero. For example, an amount of 0
                            // becomes the item's DefaultPrice, while 12.50 is kept.
                            if (Convert.ToDecimal(e.Cell.Row.Cells["Amount"].Value) == 0)//only when a zero value is present
                                e.Cell.Row.Cells["Amount"].Value = item.DefaultPrice;

                        }
                        else if(Settings.Default.autoAddExpenseCategories)//no id found
                        {
                            //create a new cateogry in quick list items
                            QuickListItem newItem = QuickListItem.Create(QuickListItem.QuickListItemType.Expense);
                            // The new category is saved to the quick list, but its defaults are
                            // not applied to the row.
                            newItem.Description = e.Cell.Text;
                            newItem.SaveChanges();
                        }

                        // use app default tax rate
                        if (!string.IsNullOrWhiteSpace(Settings.Default.defaultExpenseTaxCode))
                        {
                            // Runs after the quick-list defaults, so a configured default expense
                            // tax code replaces the item's DefaultTaxCode. TaxRate changes only
                            // when that code exists.
                            string code = Settings.Default.defaultExpenseTaxCode;
                            e.Cell.Row.Cells["TaxCode"].Value = code;
                            TaxCode taxCode = TaxCode.GetTaxCode(code);
                            if (taxCode != null)
                                e.Cell.Row.Cells["TaxRate"].Value = taxCode.Rate;
                        }
                    }
                    #endregion
                    break;
                case "Unit":
                    #region unit
                    if (!string.IsNullOrWhiteSpace(e.Cell.Text))
                    {
                        // An unknown unit is added to the quick list only when the
                        // autoAddUnitCategories setting is on. A known unit needs no further
                        // action.
                        long? id = this.unitComboEditor.GetID(e.Cell.Text);
                        if (!id.HasValue && Settings.Default.autoAddUnitCategories)//no id found
                        {
                            //create a new cateogry in quick list items
                            QuickListItem newItem = QuickListItem.Create(QuickListItem.QuickListItemType.Unit);
                            newItem.Description = e.Cell.Text;
                            newItem.SaveChanges();
                        }
                    }
                    #endregion
                    break;
                case "Description":
                    #region description
                    // The extension is found by the row's category and the new description
                    // together. The same description under another category does not match.
                    BankingQuickListExtension extension = BankingQuickListExtension.GetExtension(
                        (string)e.Cell.Row.Cells["Category"].Value,
                        (string)e.Cell.Value,
                        QuickListItem.QuickListItemType.Expense);
                    if (extension != null)
                    {
                        if (this.myRecurringBill == null)
                        {
                            // The handler is detached while the Description cell's own value is
                            // rewritten, so that assignment does not re-enter this case.
                            this.ultraGrid1.AfterCellUpdate -= new CellEventHandler(ultraGrid1_AfterCellUpdate);
                            e.Cell.Value = e.Cell.Text.ToMergedText();
                            this.ultraGrid1.AfterCellUpdate += new CellEventHandler(ultraGrid1_AfterCellUpdate);
                        }
                        // Unlike the Category case, the amount here is overwritten even when it is
                        // non-zero.
                        e.Cell.Row.Cells["Amount"].Value = extension.Price;
                        e.Cell.Row.Cells["TaxCode"].Value = extension.TaxCode;
                        e.Cell.Row.Cells["TaxRate"].Value = extension.GetTaxRate();
                    }
                    #endregion
                    break;
                case "TaxCode":
                    #region tax code
                    // An unknown tax code leaves the existing TaxRate unchanged.
                    TaxCode tax = TaxCode.GetTaxCode((string)e.Cell.Value);
                    if (tax != null)
                    {
                        e.Cell.Row.Cells["TaxRate"].Value = tax.Rate;
                    }
                    #endregion
                    break;
                default:
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Set to true by either Init overload. Nothing in this control reads it.
        /// </summary>
        public bool IsInitiazed { get; set; }

        /// <summary>
        /// Binds the grid to the bill's Details list. The useContainsAutoSuggestMode setting then
        /// chooses Contains or StartsWith matching for Description suggestions, replacing the
        /// designer's Contains.
        /// </summary>
        public void Init(Bill Bill)
        {
            myBill = Bill;
            BillTransactionDetailBindingSource.DataSource = Bill.Details;
            IsInitiazed = true;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            if (Settings.Default.useContainsAutoSuggestMode)
                ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
            else
                ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].AutoSuggestFilterMode = AutoSuggestFilterMode.StartsWith;
        }

        /// <summary>
        /// Same as the Bill overload, but it records the recurring bill, so Description handling
        /// keeps unmerged text.
        /// </summary>
        public void Init(RecurringBill bill)
        {
            myRecurringBill = bill;
            this.BillTransactionDetailBindingSource.DataSource = bill.Details;
            IsInitiazed = true;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            if (Settings.Default.useContainsAutoSuggestMode)
                ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
            else
                ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].AutoSuggestFilterMode = AutoSuggestFilterMode.StartsWith;
        }

        void ultraGrid1_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false;
        }

        /// <summary>
        /// Runs when typed text cannot be converted to the column's type. It checks the grid's
        /// active cell rather than the event's cell. A bad TaxRate silently reverts. Column types
        /// other than TaxRate and Amount keep the grid's default error handling.
        /// </summary>
        void ultraGrid1_CellDataError(object sender, CellDataErrorEventArgs e)
        {
            switch (this.ultraGrid1.ActiveCell.Column.Key)
            {
                case "TaxRate":
                    e.RestoreOriginalValue = true;
                    e.RaiseErrorEvent = false;
                    break;
                case "Amount":
                    string text = Convert.ToString(this.ultraGrid1.ActiveCell.Text);
                    if (!string.IsNullOrWhiteSpace(text))
                    {
                        if (text.ToLower().EndsWith("i"))
                        {
                            decimal value = 0;
                            if (decimal.TryParse(text.TrimEnd('i', 'I'), out value))
                            {
                                decimal taxRate = Convert.ToDecimal(this.ultraGrid1.ActiveRow.Cells["TaxRate"].Value);
                                // With a zero tax rate nothing is assigned and the error event is
                                // left to fire.
                                if (taxRate != 0)
                                {
                                    decimal preTaxAmount = Math.Round(value / (1 + taxRate), 4, MidpointRounding.AwayFromZero);
                                    this.ultraGrid1.ActiveCell.Value = preTaxAmount;
                                    e.RaiseErrorEvent = false;
                                }
                            }
                            else
                            {
                                e.RestoreOriginalValue = true;
                                e.RaiseErrorEvent = false;   
                            }
                        }
                        else if (MathsEvaluator.IsExpression(text))
                        {
                            decimal value = 0;
                            MathsEvaluator.TryParse(text, out value);
                            this.ultraGrid1.ActiveCell.Value = value;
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
            }
        }

        /// <summary>
        /// Runs the detail's own HasError check once a row's edits have been committed to the bound
        /// object.
        /// </summary>
        void ultraGrid1_AfterRowUpdate(object sender, RowEventArgs e)
        {
            BillTransactionDetail trans = e.Row.ListObject as BillTransactionDetail;
            if (trans != null)
                trans.HasError();
        }

        /// <summary>
        /// EndEdit comes first so that validation sees values still being edited. An active add row
        /// with a blank category is deleted, so an untouched new line does not fail validation.
        /// This needs one of the Init overloads to have been called first.
        /// </summary>
        public bool HasErrors()
        {
            BillTransactionDetailBindingSource.EndEdit();
            if (this.ultraGrid1.ActiveRow != null)
            {
                if (this.ultraGrid1.ActiveRow.IsAddRow)
                {
                    BillTransactionDetail billDetail = this.ultraGrid1.ActiveRow.ListObject as BillTransactionDetail;
                    if (string.IsNullOrWhiteSpace(billDetail.Category))
                        this.ultraGrid1.ActiveRow.Delete();
                }
            }
            if (myBill != null)
                return myBill.Details.HasErrors();
            return this.myRecurringBill.Details.HasErrors();
        }
    }
}
