/*
 * Lets the user enter or edit a bank deposit by binding a veldeLio Deposit object to the
 * designer's editors through depositBindingSource. The three constructors cover three cases: a
 * blank new deposit seeded from the last-used settings, a new deposit prefilled from a date, memo,
 * account and amount, and an existing deposit. For an existing TransactionDeposit, the form shows
 * its payments list instead of editable banking details. The binding is attached only in OnLoad,
 * so constructor changes land on the object before it is shown. The Post tool validates and saves
 * through saveChanges, and for a new deposit it swaps in a fresh one so another can be entered.
 * Static Deposit update and delete events keep the form in step with changes made elsewhere; they
 * are subscribed in OnLoad and removed in OnClosed.
 */
using System;
using System.Linq;
using System.Windows.Forms;


using veldeLio;
using veldeLio.Objects;
using System.Data.SqlTypes;
namespace symeTra.UI.Banking
{
    public partial class Deposit : Form
    {
        #region Private Fields

        /// <summary>
        /// The object the form edits and binds to. saveChanges replaces it with a new instance
        /// after a new deposit is saved, so DepositID then reports the new instance's ID.
        /// </summary>
        private veldeLio.Objects.Deposit myDeposit;
        /// <summary>
        /// Set only when this deposit is deleted elsewhere, so that OnClosing closes the form
        /// without offering to save.
        /// </summary>
        private bool overrideSave;

        #endregion

        public long DepositID { get { return myDeposit.ID; } }
        public Deposit()
        {
            InitializeComponent();
            // init needs the controls created by InitializeComponent, so it must run after it.
            init();
            myDeposit = veldeLio.Objects.Deposit.Create();
            // Restores the bank account and paid-by type that saveChanges stored after the last
            // successful save.
            baseBankAccountComboEditor1.SetToBankAccount(symeTra.Properties.Settings.Default.lastDepositBankAccount);
            myDeposit.PaidByLink = symeTra.Properties.Settings.Default.lastPaidByType;
            myDeposit.TransactionDate = DateTime.Today;
            bankingDetails1.Init(myDeposit);
            // Delete is hidden because an unsaved deposit has nothing to delete.
            ultraToolbarsManager1.Tools["delete"].SharedProps.Visible = false;
            clientComboEditor1.Init(symeTra.Controls.ClientComboEditor.ClientComboButtons.All, true, "");
        }

        public Deposit(DateTime transactionDate, string memo, BaseBankAccount bankAccount, decimal amount)
        {
            InitializeComponent();
            init();
            myDeposit = veldeLio.Objects.Deposit.Create();
            myDeposit.PaidBy = veldeLio.Objects.Deposit.PaidByType.Other;
            ultraToolbarsManager1.Tools["delete"].SharedProps.Visible = false;
            clientComboEditor1.Init(symeTra.Controls.ClientComboEditor.ClientComboButtons.All, true, "");

            // The amount becomes a single banking detail line, so Details.Total equals amount;
            // saveChanges rejects a value of 0 or less.
            myDeposit.Details.Add(new BankingDetail()
            {
                Amount = amount,
            });
            myDeposit.Memo = memo;
            // bankAccount is dereferenced here, so it must not be null.
            myDeposit.BankAccountLink = bankAccount.ID;
            myDeposit.TransactionDate=transactionDate;
            bankingDetails1.Init(myDeposit);

        }


        public Deposit(veldeLio.Objects.Deposit deposit)
        {
            InitializeComponent();
            myDeposit = deposit;
            init();
            // An existing deposit is saved in place, so the Post tool is relabelled and shows the
            // save icon.
            ultraToolbarsManager1.Tools["post"].SharedProps.AppearancesLarge.Appearance.Image = Icons.save;
            ultraToolbarsManager1.Tools["post"].SharedProps.Caption = "&Save Changes";

            //its a automatic deposit so dont show the details
            if (myDeposit.SubType == veldeLio.Objects.Banking.BankingSubType.TransactionDeposit)
            {
                // With the banking details hidden, saveChanges skips the detail and total checks;
                // the amount is shown read-only and the payments list takes the details' place.
                bankingDetails1.Visible = false;
                lblAmount.Visible = true;
                txtAmount.Visible = true;
                depositDate.ReadOnly = true;

                depositPaymentsList1.Visible = true;
                depositPaymentsList1.Init(myDeposit);

                clientComboEditor1.ReadOnly = true;
                clientComboEditor1.Init(symeTra.Controls.ClientComboEditor.ClientComboButtons.View, false, "");
            }
            else
            {
                bankingDetails1.Init(myDeposit);
                clientComboEditor1.Init(symeTra.Controls.ClientComboEditor.ClientComboButtons.All, false, "");
            }

            
        }

        /// <summary>
        /// Fills the paid-by list from the PaidByType enumeration, showing Description and storing
        /// ID, loads the lookup lists and wires the Enter and ToolClick handlers. Each constructor
        /// calls it once; a second call would subscribe the handlers twice.
        /// </summary>
        private void init()
        {


            paidByUltraComboEditor.DataSource = veldeLio.Functions.GetEnumerationList(typeof(veldeLio.Objects.Deposit.PaidByType));
            paidByUltraComboEditor.DisplayMember = "Description";
            paidByUltraComboEditor.ValueMember = "ID";


            creditCardType.Init(QuickListItem.QuickListItemType.Credit_Card_Types);
            baseBankAccountComboEditor1.Init(symeTra.Controls.BaseBankAccountComboEditor.BaseBankAccountComboButtons.View, true, true, "");
            bank.Init(QuickListItem.QuickListItemType.Banks);

            bankingDetails1.Enter += new System.EventHandler(bankingDetails1_Enter);
            ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(ultraToolbarsManager1_ToolClick);
        }

        


        
        


        void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {

                case "post":
                    // The result is discarded; validation failures are shown through
                    // errorProvider1 instead.
                    saveChanges();
                    
                    break;
                case "delete":
                    if (Functions.Question(Language.DepositDelete) == DialogResult.Yes)
                    {
                        try
                        {
                            // If Deposit.OnDeleted is raised for this deposit, Deposit_OnDeleted
                            // closes the form.
                            myDeposit.Delete();
                        }
                        catch (veldeLio.Objects.Deposit.DepositCanNotDeleteWithAssociatedAppliedCreditsException)
                        {
                            Functions.DialogNotice(Language.DepositCanNotDeleteCredits);
                        }

                    }
                    break;
                default:
                    break;
            }
        }

        void bankingDetails1_Enter(object sender, EventArgs e)
        {
            bankingDetails1.SetFocus();
        }

        private void paidByUltraComboEditor_ValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt16 turns a null value into 0, so an empty selection is treated as
            // enumeration value 0.
            int enumValue = Convert.ToInt16(paidByUltraComboEditor.Value);
            veldeLio.Objects.Deposit.PaidByType paidBy = (veldeLio.Objects.Deposit.PaidByType)enumValue ;
            switch (paidBy)
            {
                case veldeLio.Objects.Deposit.PaidByType.CreditCard:
                    ultraTabControl1.Visible = true;
                    ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[0];
                    break;
                case veldeLio.Objects.Deposit.PaidByType.Cash:
                    // toBeBanked is defaulted only for unsaved deposits (ID 0 or less), so an
                    // existing record keeps its stored flag.
                    if (myDeposit.ID <= 0)
                        toBeBanked.Checked = true;
                        break;
                case veldeLio.Objects.Deposit.PaidByType.Cheque:
                    ultraTabControl1.Visible = true;
                    ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[1];
                    if (myDeposit.ID <= 0)
                        toBeBanked.Checked = false;
                    break;
                default:
                    ultraTabControl1.Visible = false;
                    if (myDeposit.ID <= 0)
                        toBeBanked.Checked = false;
                    break;


            }

        }


        protected override void OnLoad(EventArgs e)
        {


            // Binding here makes everything the constructor set on myDeposit show up in the
            // editors.
            depositBindingSource.DataSource = myDeposit;


            // The handler is wired after binding, then called directly once to match the tab
            // control and toBeBanked to the initial paid-by value.
            paidByUltraComboEditor.ValueChanged+=new EventHandler(paidByUltraComboEditor_ValueChanged);
            veldeLio.Objects.Deposit.OnDeleted +=new EventHandler(Deposit_OnDeleted);
            veldeLio.Objects.Deposit.OnUpdated +=new EventHandler(Deposit_OnUpdated);
            paidByUltraComboEditor_ValueChanged(null, null);

            base.OnLoad(e);
        }

        void Deposit_OnUpdated(object sender, EventArgs e)
        {
            // The event is static, so every open Deposit form receives it; only the form whose ID
            // matches reloads its object and rebinds.
            veldeLio.Objects.Deposit deposit = sender as  veldeLio.Objects.Deposit;
            if (deposit.ID == myDeposit.ID)
            {
                myDeposit.Refresh();
                depositBindingSource.CurrencyManager.Refresh();
            }
        }

      

        /// <summary>
        /// Only a saved deposit (ID above 0) with changes triggers the prompt. Answering No closes
        /// the form without saving. If the user chooses to save and saveChanges returns false,
        /// closing is cancelled so the errors stay visible.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {

            if (!overrideSave)
            {
                // Pushes any edit still in progress into myDeposit before HasChanges is checked.
                depositBindingSource.EndEdit();
                if (bankingDetails1.Visible)
                    bankingDetails1.HasErrors();
                if (myDeposit.ID > 0)
                    if (myDeposit.HasChanges())
                        if (Functions.Question(string.Format(Language.HasChanges, Text)) == DialogResult.Yes)
                            if (!saveChanges())
                            {
                                e.Cancel = true;
                                return;
                            }
            }

            base.OnClosing(e);
        }

        /// <summary>
        /// Every check runs before returning, so all errors appear at once. The rules are: an
        /// account is required, the date must be set and no earlier than 1 January 1971, and the
        /// memo must not be blank. When the details are visible, they must have no errors and must
        /// total more than 0; for example, a total of 0 fails.
        /// </summary>
        private bool saveChanges()
        {
            bool errors = false;
            depositBindingSource.EndEdit();
            errorProvider1.Clear();
            if (!baseBankAccountComboEditor1.BaseBankAccountLink.HasValue)
            {
                errorProvider1.SetError(baseBankAccountComboEditor1, Language.Required);
                errors = true;
            }

            if (depositDate.Value == null || depositDate.DateTime < new DateTime(1971,1,1))
            {
                errorProvider1.SetError(depositDate, Language.Required);
                errors = true;
            }

            if (string.IsNullOrWhiteSpace(memoUltraTextEditor1.Text))
            {
                errors = true;
                errorProvider1.SetError(memoUltraTextEditor1, Language.Required);
            }
            if (bankingDetails1.Visible)
            {

                if (bankingDetails1.HasErrors())
                    errors = true;
                if (myDeposit.Details.Total <= 0)
                {
                    errorProvider1.SetError(bankingDetails1, Language.AmountMustBeGreaterThan0);
                    errors = true;
                }
            }

            if (errors)
                return false;

            bool response = false;
            // Taken before SaveChanges so that the new-or-existing decision rests on the ID as it
            // was before saving.
            bool n = myDeposit.ID <= 0;
            response = myDeposit.SaveChanges();

            if (response)
            {
                // HasValue was checked during validation, so Value is present here.
                symeTra.Properties.Settings.Default.lastDepositBankAccount = baseBankAccountComboEditor1.BaseBankAccountLink.Value;
                symeTra.Properties.Settings.Default.lastPaidByType = Convert.ToInt32(paidByUltraComboEditor.Value);
                symeTra.Properties.Settings.Default.Save();
                if (n)
                {
                    // Resets the form for the next entry. It creates a new deposit dated from the
                    // current editor, sets the banked date to today, applies the last paid-by type
                    // and the last account, and rebinds.
                    myDeposit = veldeLio.Objects.Deposit.Create();
                    myDeposit.BankedDate = DateTime.Today;
                    myDeposit.PaidByLink = symeTra.Properties.Settings.Default.lastPaidByType;

                    depositBindingSource.DataSource = myDeposit;

                    myDeposit.TransactionDate = depositDate.DateTime;
                    bankingDetails1.Init(myDeposit);
                    baseBankAccountComboEditor1.Focus();
                    baseBankAccountComboEditor1.SetToBankAccount(symeTra.Properties.Settings.Default.lastDepositBankAccount);
                }
            }

            return response;
        }

        void Deposit_OnDeleted(object sender, EventArgs e)
        {
            veldeLio.Objects.Deposit deposit = sender as veldeLio.Objects.Deposit;
            // Matching IDs means this form's deposit was deleted; overrideSave stops OnClosing
            // from offering to save it.
            if (deposit.ID == myDeposit.ID)
            {
                overrideSave = true;
                Close();
            }
        }

        protected override void OnClosed(EventArgs e)
        {


            // Removes the static handlers. A new delegate with the same target and method compares
            // equal, so the removal works; without it the static events would keep the closed form
            // referenced and keep calling it.
            veldeLio.Objects.Deposit.OnDeleted -= new EventHandler(Deposit_OnDeleted);
            veldeLio.Objects.Deposit.OnUpdated -= new EventHandler(Deposit_OnUpdated);

            base.OnClosed(e);
        }

        

    }
}
