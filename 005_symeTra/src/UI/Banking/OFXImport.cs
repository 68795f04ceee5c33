/*
 * Lets the user pick a bank account, load an OFX file's transactions for it into a grid, give each
 * row a category, description and tax code, and post them. Choosing an account, Import and Process
 * each call veldeLio.Objects.OFX.List for the selected account, store the result in myOFList and
 * bind it to the grid through oFXListItemBindingSource. Cell edits fill in tax code and rate, and
 * each committed row is saved and then passed with myOFList to SmartFill. myOFList is the state
 * that the toolbar, grid and account-combo handlers all share. OnLoad must run first, because it
 * wires every handler and builds the hidden category editors that the grid relies on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using symeTra.Properties;
using symeTra.UI.Dialogs;

namespace symeTra.UI.Banking
{
    /// <summary>
    /// The OFX Import form class.
    /// </summary>
    public partial class OFXImport : Form
    {
        #region Data Members
        /// <summary>
        /// Lists Income categories. It is created in OnLoad and kept hidden, becomes the ToCategory
        /// cell editor on Deposit rows, and turns a typed category name into an ID.
        /// </summary>
        private symeTra.Controls.QuickListItemComboEditor myIncomeCategories;
        /// <summary>
        /// Lists Expense categories. It is created in OnLoad and kept hidden, becomes the
        /// ToCategory cell editor on Withdrawal rows, and turns a typed category name into an ID.
        /// </summary>
        private symeTra.Controls.QuickListItemComboEditor myExpenseCategories;
        /// <summary>
        /// The rows bound to the grid. It is null until an account is chosen or a file is imported,
        /// it is replaced on every call to List, and ClearAll, Post and SmartFill all receive it.
        /// </summary>
        private List<veldeLio.Objects.OFX.OFXListItem> myOFList;
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public OFXImport()
        {
            // Only builds the controls; event handlers are attached later in OnLoad, so none of
            // them fire during construction.
            this.InitializeComponent();
        }
        #endregion
        #region Override Methods
        /// <summary>
        /// The On Load override method.
        /// </summary>
        /// <param name="e">Any arguments</param>
        protected override void OnLoad(EventArgs e)
        {
            // Handlers are attached here rather than in the designer, so toolbar clicks and
            // account changes are ignored until the form has loaded.
            this.ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            this.baseBankAccountComboEditor1.SelectionChanged += new EventHandler(this.baseBankAccountComboEditor1_ValueChanged);
            // The two category editors are made in code and each is initialised with one
            // QuickListItemType, so one lists only Income items and the other only Expense items.
            this.myIncomeCategories = new symeTra.Controls.QuickListItemComboEditor();
            this.myExpenseCategories = new symeTra.Controls.QuickListItemComboEditor();
            this.myIncomeCategories.Init(veldeLio.Objects.QuickListItem.QuickListItemType.Income);
            this.myExpenseCategories.Init(veldeLio.Objects.QuickListItem.QuickListItemType.Expense);
            this.ultraGrid1.CellDataError += new CellDataErrorEventHandler(this.ultraGrid1_CellDataError);
            this.taxCodeComboEditor1.Init();
            this.ultraGrid1.AfterCellUpdate += new CellEventHandler(this.ultraGrid1_AfterCellUpdate);
            // Typing in Description suggests and appends matches. The setting chooses whether
            // suggestions match text anywhere in an entry (Contains) or only at its start
            // (StartsWith).
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            if (Settings.Default.useContainsAutoSuggestMode)
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            else
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.StartsWith;
            this.ultraGrid1.BeforeCellActivate += new CancelableCellEventHandler(this.ultraGrid1_BeforeCellActivate);
            this.ultraGrid1.AfterRowUpdate += new RowEventHandler(this.ultraGrid1_AfterRowUpdate);
            // The account combo gets a View button; any handler for the selection made here runs
            // only because SelectionChanged was attached above.
            this.baseBankAccountComboEditor1.Init(symeTra.Controls.BaseBankAccountComboEditor.BaseBankAccountComboButtons.View, true, true, "Select ...");
            // The category editors join the form's controls but stay hidden; they are only seen
            // when BeforeCellActivate makes one the ToCategory editor.
            this.Controls.Add(this.myExpenseCategories);
            this.Controls.Add(this.myIncomeCategories);
            this.myExpenseCategories.Visible = false;
            this.myIncomeCategories.Visible = false;
            this.ultraGrid1.AfterRowActivate += new EventHandler(this.ultraGrid1_AfterRowActivate);
            // The grid has only a type as its data source at this point, so there is no active row
            // and both manual buttons start disabled.
            this.updateButtons();
            // Calling the base last means Load subscribers already see the editors and handlers in
            // place.
            base.OnLoad(e);
        }
        #endregion
        #region Events
        #region Form
        #region Toolbar
        /// <summary>
        /// The Ultra Toolbars Manager Tool Click event.
        /// </summary>
        /// <param name="sender">The object sending the event.</param>
        /// <param name="e">Any arguments</param>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Removes any earlier "required" marker from the account combo, so a marker only stays
            // for the action just clicked.
            this.errorProvider1.Clear();
            switch (e.Tool.Key)
            {
                // Import needs an account first; without one the combo is flagged and nothing else
                // happens.
                case "import":
                    {
                        if (this.baseBankAccountComboEditor1.BaseBankAccount == null)
                        {
                            this.errorProvider1.SetError(this.baseBankAccountComboEditor1, Language.Required);
                            break;
                        }
                        // The dialog is disposed by the using block; CheckFileExists and
                        // CheckPathExists stop the user from confirming a name that doesn't exist.
                        using (OpenFileDialog oOFX = new OpenFileDialog())
                        {
                            oOFX.Filter = "OFX File (*.ofx)|*.ofx";
                            oOFX.Title = "Import OFX File";
                            oOFX.CheckFileExists = true;
                            oOFX.CheckPathExists = true;
                            if (oOFX.ShowDialog() == DialogResult.OK)
                            {
                                // The file is imported against the chosen account, and the grid is
                                // then rebound to whatever List returns for that account, not to
                                // the parsed file itself.
                                veldeLio.Objects.OFX.Import(this.baseBankAccountComboEditor1.BaseBankAccount, oOFX.FileName);
                                this.myOFList = veldeLio.Objects.OFX.List(this.baseBankAccountComboEditor1.BaseBankAccount);
                                this.oFXListItemBindingSource.DataSource = this.myOFList;
                            }
                        }
                        break;
                    }
                case "clearAll":
                    {
                        // ClearAll runs only on a Yes answer. Since the same list object stays
                        // bound, the CurrencyManager is refreshed so the grid redraws its rows;
                        // the buttons are updated either way.
                        if (Functions.Question(string.Format(Language.AreYouSureYouWishTo, Language.ClearCurrentImport)) == System.Windows.Forms.DialogResult.Yes)
                        {
                            veldeLio.Objects.OFX.ClearAll(this.myOFList);
                            this.oFXListItemBindingSource.CurrencyManager.Refresh();
                        }
                        this.updateButtons();
                        break;
                    }
                case "process":
                    {
                        // Process also requires an account and flags the combo the same way when
                        // none is selected.
                        if (this.baseBankAccountComboEditor1.BaseBankAccount == null)
                        {
                            this.errorProvider1.SetError(this.baseBankAccountComboEditor1, Language.Required);
                            break;
                        }
                        // The wait cursor covers both the post and the reload, which run on the UI
                        // thread.
                        this.Cursor = Cursors.WaitCursor;
                        veldeLio.Objects.OFX.Post(this.myOFList, this.baseBankAccountComboEditor1.BaseBankAccount);
                        // After posting, the list is read again and rebound, so the grid shows
                        // only what List still returns for the account.
                        this.myOFList = veldeLio.Objects.OFX.List(this.baseBankAccountComboEditor1.BaseBankAccount);
                        this.oFXListItemBindingSource.DataSource = this.myOFList;
                        this.Cursor = Cursors.Default;
                        this.updateButtons();
                        break;
                    }
                case "manualEntry":
                    {
                        // The active row's item opens a Deposit or Withdrawal form prefilled with
                        // its date, memo, the selected account and its amount; any other type
                        // opens no form.
                        veldeLio.Objects.OFX.OFXListItem row = this.ultraGrid1.ActiveRow.ListObject as veldeLio.Objects.OFX.OFXListItem;
                        if (row == null)
                            break;
                        switch (row.Type)
                        {
                            case veldeLio.Objects.OFX.TransactionType.Deposit:
                                symeTra.UI.Banking.Deposit oDeposit = new symeTra.UI.Banking.Deposit(row.Date, row.Memo, this.baseBankAccountComboEditor1.BaseBankAccount, row.Amount);
                                symeTra.UI.Functions.ShowMDIChild(oDeposit);
                                break;
                            case veldeLio.Objects.OFX.TransactionType.Withdrawal:
                                symeTra.UI.Banking.Withdrawal oWithdrawal = new symeTra.UI.Banking.Withdrawal(row.Date, row.Memo, this.baseBankAccountComboEditor1.BaseBankAccount, row.Amount);
                                symeTra.UI.Functions.ShowMDIChild(oWithdrawal);
                                break;
                        }
                        // The row is then marked Ignore through its grid cell, which happens
                        // whichever branch ran above.
                        this.ultraGrid1.ActiveRow.Cells["Ignore"].Value = true;
                        break;
                    }
                case "manualMatch":
                    {
                        veldeLio.Objects.OFX.OFXListItem item = this.ultraGrid1.ActiveRow.ListObject as veldeLio.Objects.OFX.OFXListItem;
                        if (item == null)
                            break;
                        // The prompt is seeded with the row's memo; the user edits it down to the
                        // text that other memos must contain, and SmartFill gets this row,
                        // myOFList and that text.
                        using (symeTra.UI.Dialogs.Enter oEnter = new symeTra.UI.Dialogs.Enter("Enter text which memo must contain to match to", item.Memo))
                        {
                            if (symeTra.UI.Functions.ShowFormDialog(oEnter) == DialogResult.OK)
                            {
                                veldeLio.Objects.OFX.SmartFill(item, this.myOFList, oEnter.TextEntered);
                                // SmartFill works on the list items rather than through the grid,
                                // so the grid is repainted to show any values it changed.
                                this.ultraGrid1.Invalidate();
                            }
                        }
                        break;
                    }
            }
        }
        #endregion
        #endregion
        #region Grid
        /// <summary>
        /// The Ultra Grid After Cell Update event.
        /// </summary>
        /// <param name="sender">The object sending the event.</param>
        /// <param name="e">Any arguments</param>
        private void ultraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // The row's Type selects the category list, the default tax-code setting and the
            // QuickListItemType for every column case below: Deposit means Income and Withdrawal
            // means Expense. Rows of any other type get no follow-up changes.
            veldeLio.Objects.OFX.OFXListItem oOFXListItem = e.Cell.Row.ListObject as veldeLio.Objects.OFX.OFXListItem;
            if (oOFXListItem != null)
            {
                switch (oOFXListItem.Type)
                {
                    case veldeLio.Objects.OFX.TransactionType.Deposit:
                        switch (e.Cell.Column.Key)
                        {
                            case "ToCategory":
                                {
                                    // A blank category is skipped, so no category is created and
                                    // no default tax code is applied.
                                    if (string.IsNullOrWhiteSpace(e.Cell.Text))
                                        break;
                                    // A known income category loads its QuickListItem into the
                                    // Description editor, so Description suggestions follow the
                                    // chosen category. An unknown name is saved as a new Income
                                    // item only when autoAddInvoicingCategories is set, and the
                                    // Description editor is left unchanged in that case.
                                    long? id = this.myIncomeCategories.GetID(e.Cell.Text);
                                    if (id.HasValue)
                                    {
                                        veldeLio.Objects.QuickListItem selected = new veldeLio.Objects.QuickListItem(id.Value);
                                        this.quickListItemExtensionComboEditor1.Init(selected);
                                    }
                                    else
                                    {
                                        if (Settings.Default.autoAddInvoicingCategories)
                                        {
                                            veldeLio.Objects.QuickListItem item = veldeLio.Objects.QuickListItem.Create(veldeLio.Objects.QuickListItem.QuickListItemType.Income);
                                            item.Description = e.Cell.Text;
                                            item.SaveChanges();
                                        }
                                    }
                                    // When a default revenue tax code is set, it is written into
                                    // TaxCode. TaxRate is filled only if GetTaxCode finds that
                                    // code; otherwise the rate is left as it was.
                                    if (string.IsNullOrWhiteSpace(Settings.Default.defaultRevenueTaxCode))
                                        break;
                                    string defaultRevenueTaxCode = Settings.Default.defaultRevenueTaxCode;
                                    e.Cell.Row.Cells["TaxCode"].Value = defaultRevenueTaxCode;
                                    veldeLio.Objects.TaxCode defRevenueTaxCode = veldeLio.Objects.TaxCode.GetTaxCode(defaultRevenueTaxCode);
                                    if (defRevenueTaxCode == null)
                                        break;
                                    e.Cell.Row.Cells["TaxRate"].Value = defRevenueTaxCode.Rate;
                                    break;
                                }
                            case "Description":
                                // The ToCategory and Description pair is looked up as an Income
                                // TransactionQuickListExtension; a match supplies both TaxCode and
                                // the rate. Both cells are cast to string, so they must hold
                                // strings or null.
                                veldeLio.Objects.TransactionQuickListExtension ext = veldeLio.Objects.TransactionQuickListExtension.GetExtension((string)e.Cell.Row.Cells["ToCategory"].Value, (string)e.Cell.Value, veldeLio.Objects.QuickListItem.QuickListItemType.Income);
                                if (ext == null)
                                    break;
                                e.Cell.Row.Cells["TaxCode"].Value = ext.TaxCode;
                                e.Cell.Row.Cells["TaxRate"].Value = ext.GetTaxRate();
                                break;
                            case "TaxCode":
                                // Changing TaxCode by hand pulls in that code's rate; an unknown
                                // code leaves TaxRate unchanged.
                                veldeLio.Objects.TaxCode taxCode = veldeLio.Objects.TaxCode.GetTaxCode((string)e.Cell.Value);
                                if (taxCode == null)
                                    break;
                                e.Cell.Row.Cells["TaxRate"].Value = taxCode.Rate;
                                break;
                        }
                        break;
                    case veldeLio.Objects.OFX.TransactionType.Withdrawal:
                        // Mirrors the Deposit branch, but uses the Expense list, Expense item type
                        // and defaultExpenseTaxCode. A change to one branch usually needs the same
                        // change in the other.
                        switch (e.Cell.Column.Key)
                        {
                            case "ToCategory":
                                {
                                    if (string.IsNullOrWhiteSpace(e.Cell.Text))
                                        break;
                                    // Same as the income path: a match loads the Description
                                    // editor, and a miss may save a new Expense item if
                                    // auto-adding is on.
                                    long? id = this.myExpenseCategories.GetID(e.Cell.Text);
                                    if (id.HasValue)
                                    {
                                        veldeLio.Objects.QuickListItem selected = new veldeLio.Objects.QuickListItem(id.Value);
                                        this.quickListItemExtensionComboEditor1.Init(selected);
                                    }
                                    else
                                    {
                                        if (Settings.Default.autoAddInvoicingCategories)
                                        {
                                            veldeLio.Objects.QuickListItem item = veldeLio.Objects.QuickListItem.Create(veldeLio.Objects.QuickListItem.QuickListItemType.Expense);
                                            item.Description = e.Cell.Text;
                                            item.SaveChanges();
                                        }
                                    }
                                    // Applies the default expense tax code and its rate, stopping
                                    // early when the setting is blank or the code isn't found.
                                    if (string.IsNullOrWhiteSpace(Settings.Default.defaultExpenseTaxCode))
                                        break;
                                    string defaultExpenseTaxCode = Settings.Default.defaultExpenseTaxCode;
                                    e.Cell.Row.Cells["TaxCode"].Value = defaultExpenseTaxCode;
                                    veldeLio.Objects.TaxCode defExpenseTaxCode = veldeLio.Objects.TaxCode.GetTaxCode(defaultExpenseTaxCode);
                                    if (defExpenseTaxCode == null)
                                        break;
                                    e.Cell.Row.Cells["TaxRate"].Value = defExpenseTaxCode.Rate;
                                    break;
                                }
                            case "Description":
                                // Looks up the ToCategory and Description pair as an Expense
                                // extension, which supplies TaxCode and rate.
                                veldeLio.Objects.TransactionQuickListExtension ext = veldeLio.Objects.TransactionQuickListExtension.GetExtension((string)e.Cell.Row.Cells["ToCategory"].Value, (string)e.Cell.Value, veldeLio.Objects.QuickListItem.QuickListItemType.Expense);
                                if (ext == null)
                                    break;
                                e.Cell.Row.Cells["TaxCode"].Value = ext.TaxCode;
                                e.Cell.Row.Cells["TaxRate"].Value = ext.GetTaxRate();
                                break;
                            case "TaxCode":
                                // Changing TaxCode by hand pulls in that code's rate; an unknown
                                // code leaves TaxRate unchanged.
                                veldeLio.Objects.TaxCode taxCode = veldeLio.Objects.TaxCode.GetTaxCode((string)e.Cell.Value);
                                if (taxCode == null)
                                    break;
                                e.Cell.Row.Cells["TaxRate"].Value = taxCode.Rate;
                                break;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// The Ultra Grid Before Cell Activate event.
        /// </summary>
        /// <param name="sender">The object sending the event.</param>
        /// <param name="e">Any arguments</param>
        private void ultraGrid1_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // The filter row has no OFXListItem behind it, so it keeps the grid's default editors.
            if (e.Cell.Row.IsFilterRow)
                return;
            switch (e.Cell.Column.Key)
            {
                // The editor is chosen each time just before a ToCategory cell activates. This
                // lets one column offer income categories on deposit rows and expense categories
                // on withdrawal rows. The DropDown style is set on the whole column, not just the
                // cell.
                case "ToCategory":
                    veldeLio.Objects.OFX.OFXListItem item = e.Cell.Row.ListObject as veldeLio.Objects.OFX.OFXListItem;
                    switch (item.Type)
                    {
                        case veldeLio.Objects.OFX.TransactionType.Deposit:
                            e.Cell.Column.Style = ColumnStyle.DropDown;
                            e.Cell.EditorComponent = this.myIncomeCategories;
                            break;
                        case veldeLio.Objects.OFX.TransactionType.Withdrawal:
                            e.Cell.Column.Style = ColumnStyle.DropDown;
                            e.Cell.EditorComponent = this.myExpenseCategories;
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// The Ultra Grid Cell Data Error event.
        /// </summary>
        /// <param name="sender">The object sending the event.</param>
        /// <param name="e">Any arguments</param>
        private void ultraGrid1_CellDataError(object sender, CellDataErrorEventArgs e)
        {
            // When a TaxRate entry can't be converted, the old value is restored and the grid
            // shows no error. Errors in other columns keep the default handling.
            switch (this.ultraGrid1.ActiveCell.Column.Key)
            {
                case "TaxRate":
                    e.RestoreOriginalValue = true;  
                    e.RaiseErrorEvent = false;
                    break;
            }
        }

        /// <summary>
        /// The Ultra Grid After Row Update event.
        /// </summary>
        /// <param name="sender">The object sending the event.</param>
        /// <param name="e">Any arguments</param>
        private void ultraGrid1_AfterRowUpdate(object sender, RowEventArgs e)
        {
            // Runs once a row's edits are committed. The item is saved, and SmartFill runs with no
            // match text only when SaveChanges returns true; the grid repaints only when SmartFill
            // returns true.
            veldeLio.Objects.OFX.OFXListItem item = e.Row.ListObject as veldeLio.Objects.OFX.OFXListItem;
            if (item != null && item.SaveChanges())
            {
                if (veldeLio.Objects.OFX.SmartFill(item, this.myOFList, null))
                    this.ultraGrid1.Invalidate();
            }
        }

        /// <summary>
        /// The Ultra Grid After Row Activate event.
        /// </summary>
        /// <param name="sender">The object sending the event.</param>
        /// <param name="e">Any arguments</param>
        private void ultraGrid1_AfterRowActivate(object sender, EventArgs e)
        {
            // Moving between rows re-checks which manual buttons apply to the new active row.
            this.updateButtons();
        }
        #endregion
        #region Combos
        /// <summary>
        /// The Bank Account Base Combo Editor Value Changed event.
        /// </summary>
        /// <param name="sender">The object sending the event.</param>
        /// <param name="e">Any arguments</param>
        private void baseBankAccountComboEditor1_ValueChanged(object sender, EventArgs e)
        {
            // Clearing the account empties the existing list in place, or leaves it null if
            // nothing was loaded. Choosing an account loads its list. The result is rebound in
            // both cases.
            if (this.baseBankAccountComboEditor1.BaseBankAccount == null)
            {
                if (this.myOFList != null)
                    this.myOFList.Clear();
            }
            else
                this.myOFList = veldeLio.Objects.OFX.List(this.baseBankAccountComboEditor1.BaseBankAccount);
            this.oFXListItemBindingSource.DataSource = this.myOFList;
            this.updateButtons();
        }
        #endregion
        #endregion
        #region Functions
        /// <summary>
        /// Updates the buttons.
        /// </summary>
        private void updateButtons()
        {
            // The filter row counts as no row, so both manual buttons turn off while it is active.
            bool hasRows = this.ultraGrid1.ActiveRow != null;
            if (hasRows && this.ultraGrid1.ActiveRow.IsFilterRow)
                hasRows = false;
            // Enter Manually needs only a real active row.
            this.ultraToolbarsManager1.Tools["manualEntry"].SharedProps.Enabled = hasRows;
            // Smart Fill matching also needs both ToCategory and Description to be non-blank. For
            // example, a row with a category but an empty Description leaves the button disabled.
            bool isMatchEnabled = false;
            if (hasRows)
            {
                veldeLio.Objects.OFX.OFXListItem item = this.ultraGrid1.ActiveRow.ListObject as veldeLio.Objects.OFX.OFXListItem;
                if (item != null && !string.IsNullOrWhiteSpace(item.ToCategory) && !string.IsNullOrWhiteSpace(item.Description))
                    isMatchEnabled = true;
            }
            this.ultraToolbarsManager1.Tools["manualMatch"].SharedProps.Enabled = isMatchEnabled;
        }
        #endregion

    }
}
