using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using symeTra.Properties;
using veldeLio;
using veldeLio.Objects;

namespace symeTra.Controls
{
    /// <summary>
    /// The category lines of a deposit, withdrawal or recurring withdrawal. Deposits use the
    /// income categories and the revenue defaults, withdrawals the expense ones.
    /// </summary>
    public partial class BankingDetails : UserControl
    {
        private Banking myBanking;
        private QuickListItem.QuickListItemType? myCategoryType;

        public bool IsInitiazed { get; set; }

        public BankingDetails()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            taxCodeComboEditor1.Init();
            ultraGrid1.AfterCellUpdate += new CellEventHandler(ultraGrid1_AfterCellUpdate);
            ultraGrid1.AfterRowUpdate += new RowEventHandler(ultraGrid1_AfterRowUpdate);
            ultraGrid1.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(ultraGrid1_BeforeRowsDeleted);
            ultraGrid1.CellDataError += new CellDataErrorEventHandler(ultraGrid1_CellDataError);
            base.OnLoad(e);
        }

        private bool IsDeposit
        {
            get { return myBanking.Type == Banking.BankingType.Deposit; }
        }

        /// <summary>
        /// Binds the lines of a banking. Called again with a fresh banking after each new entry is
        /// posted.
        /// </summary>
        public void Init(Banking banking)
        {
            myBanking = banking;
            QuickListItem.QuickListItemType type = IsDeposit ? QuickListItem.QuickListItemType.Income : QuickListItem.QuickListItemType.Expense;
            // The category editor subscribes to static events in Init, so it is initialised only
            // when the category type changes.
            if (myCategoryType != type)
            {
                categoryComboEditor.Init(type);
                myCategoryType = type;
            }

            bankingDetailBindingSource.DataSource = banking.Details;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Description"].AutoSuggestFilterMode = Settings.Default.useContainsAutoSuggestMode ?
                Infragistics.Win.AutoSuggestFilterMode.Contains : Infragistics.Win.AutoSuggestFilterMode.StartsWith;
            IsInitiazed = true;
        }

        public void SetFocus()
        {
            // Focus lands on the Category cell of the add row, ready for a new line.
            ultraGrid1.ActiveCell = ultraGrid1.DisplayLayout.Rows.TemplateAddRow.Cells["Category"];
            ultraGrid1.Focus();
        }

        public bool HasErrors()
        {
            // The ribbon's Post does not take the focus, so a cell still being typed in is
            // committed here.
            ultraGrid1.PerformAction(UltraGridAction.ExitEditMode);
            bankingDetailBindingSource.EndEdit();

            // An add row left without a category is dropped rather than reported.
            if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.IsAddRow)
            {
                BankingDetail d = ultraGrid1.ActiveRow.ListObject as BankingDetail;
                if (d != null && string.IsNullOrWhiteSpace(d.Category))
                {
                    ultraGrid1.ActiveRow.Delete();
                }
            }

            return myBanking.Details.HasErrors();
        }

        void ultraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "Category":
                    {
                        string category = Convert.ToString(e.Cell.Value);
                        if (string.IsNullOrWhiteSpace(category))
                        {
                            return;
                        }
                        long? id = categoryComboEditor.GetID(category);
                        if (id.HasValue)
                        {
                            QuickListItem item = new QuickListItem(id.Value);
                            descriptionComboBox.Init(item);
                            // Recurring withdrawals keep the unmerged text, merged on each posting.
                            e.Cell.Row.Cells["Description"].Value = myBanking is RecurringWithdrawal ? item.DefaultDescription : item.DefaultDescriptionMerged;
                            e.Cell.Row.Cells["TaxCode"].Value = item.DefaultTaxCode;
                            if (Convert.ToDecimal(e.Cell.Row.Cells["Amount"].Value) == 0)
                            {
                                e.Cell.Row.Cells["Amount"].Value = item.DefaultPrice;
                            }
                        }
                        else if (IsDeposit ? Settings.Default.autoAddRevenueCategories : Settings.Default.autoAddExpenseCategories)
                        {
                            QuickListItem newItem = QuickListItem.Create(myCategoryType.Value);
                            newItem.Description = category;
                            newItem.SaveChanges();
                        }

                        // The configured default tax code replaces the category's own.
                        string code = IsDeposit ? Settings.Default.defaultRevenueTaxCode : Settings.Default.defaultExpenseTaxCode;
                        if (!string.IsNullOrWhiteSpace(code))
                        {
                            e.Cell.Row.Cells["TaxCode"].Value = code;
                        }
                        break;
                    }
                case "Description":
                    {
                        // A memorised line of the category fills amount and tax.
                        BankingQuickListExtension ext = BankingQuickListExtension.GetExtension(Convert.ToString(e.Cell.Row.Cells["Category"].Value), Convert.ToString(e.Cell.Value), myCategoryType.Value);
                        if (ext != null)
                        {
                            if (!(myBanking is RecurringWithdrawal))
                            {
                                ultraGrid1.AfterCellUpdate -= ultraGrid1_AfterCellUpdate;
                                e.Cell.Value = Convert.ToString(e.Cell.Value).ToMergedText();
                                ultraGrid1.AfterCellUpdate += ultraGrid1_AfterCellUpdate;
                            }
                            e.Cell.Row.Cells["Amount"].Value = ext.Price;
                            e.Cell.Row.Cells["TaxCode"].Value = ext.TaxCode;
                            e.Cell.Row.Cells["TaxRate"].Value = ext.GetTaxRate();
                        }
                        break;
                    }
                case "TaxCode":
                    {
                        // An unknown code leaves the rate as it is.
                        TaxCode taxCode = TaxCode.GetTaxCode(Convert.ToString(e.Cell.Value));
                        if (taxCode != null)
                        {
                            e.Cell.Row.Cells["TaxRate"].Value = taxCode.Rate;
                        }
                        break;
                    }
            }
        }

        void ultraGrid1_AfterRowUpdate(object sender, RowEventArgs e)
        {
            BankingDetail d = e.Row.ListObject as BankingDetail;
            if (d != null)
            {
                d.HasError();
            }
        }

        void ultraGrid1_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false;
        }

        void ultraGrid1_CellDataError(object sender, CellDataErrorEventArgs e)
        {
            // Text that does not convert reverts silently.
            e.RestoreOriginalValue = true;
            e.RaiseErrorEvent = false;
        }
    }
}
