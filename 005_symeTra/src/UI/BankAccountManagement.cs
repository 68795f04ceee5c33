/*
 * Shows every bank and credit card account in a grid bound to an in-memory list of list items, and
 * keeps that list current as accounts are saved or deleted elsewhere. The constructor loads the
 * list from BaseBankAccount.List. OnLoad subscribes to the static added, updated and deleted
 * events, and OnClosed must remove those handlers again. Each handler finds the matching list item
 * by ID and changes it through the binding source so the grid follows. The toolbar tools are
 * switched on only while a data row is active, which the edit, delete and reconcile actions rely
 * on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using veldeLio.Objects;

namespace symeTra.UI
{
    /// <summary>
    /// Lists the bank and credit card accounts, opens their edit forms and starts a bank
    /// reconciliation for the selected account.
    /// </summary>
    public partial class BankAccountManagement : Form
    {
        /// <summary>
        /// The binding source's data source, so adding or removing through the binding source also
        /// changes this list and later ID lookups see the change; the refresh tool replaces it with
        /// a new list.
        /// </summary>
        List<BaseBankAccount.BankAccountListItem> myAccounts;

        public BankAccountManagement()
        {
            InitializeComponent();
            ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(ultraToolbarsManager1_ToolClick);

            myAccounts = BaseBankAccount.List();
            BankAccountListItemBindingSource.DataSource = myAccounts;
        }

        /// <summary>
        /// BankAccount and CreditCard save and delete through BaseBankAccount, whose static events
        /// fire for both types, so these three cover every account. Their own OnBankAccount* and
        /// OnCreditCard* events would only repeat the same change.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // No row starts active, so updateButtons below leaves the row tools disabled until the
            // user picks an account.
            gridBankAccounts.ActiveRow = null;
            BaseBankAccount.OnAdded += new EventHandler(BankAccount_OnAdded);
            BaseBankAccount.OnUpdated += new EventHandler(BankAccount_OnUpdated);
            BaseBankAccount.OnDeleted += new EventHandler(BankAccount_OnDeleted);

            gridBankAccounts.AfterSelectChange += new AfterSelectChangeEventHandler(gridBankAccounts_AfterSelectChange);
            gridBankAccounts.DoubleClickRow += new DoubleClickRowEventHandler(gridBankAccounts_DoubleClickRow);
            updateButtons();
            base.OnLoad(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            // The events are static and would otherwise keep this closed form referenced and its
            // handlers running; a new delegate to the same method and target compares equal, so
            // removal works.
            BaseBankAccount.OnAdded -= new EventHandler(BankAccount_OnAdded);
            BaseBankAccount.OnUpdated -= new EventHandler(BankAccount_OnUpdated);
            BaseBankAccount.OnDeleted -= new EventHandler(BankAccount_OnDeleted);
            base.OnClosed(e);
        }

        private void gridBankAccounts_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // The filter row holds no account, so only data rows open an edit form.
            if (!e.Row.IsFilterRow)
                editAccount();
        }

        private void gridBankAccounts_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            updateButtons();
        }

        private void updateButtons()
        {
            // Edit, delete and reconcile all read gridBankAccounts.ActiveRow.ListObject without a
            // null check, so they stay disabled while no data row is active.
            bool buttons = gridBankAccounts.ActiveRow != null && !gridBankAccounts.ActiveRow.IsFilterRow;

            ultraToolbarsManager1.Tools["editBankAccount"].SharedProps.Enabled = buttons;
            ultraToolbarsManager1.Tools["deleteBankAccount"].SharedProps.Enabled = buttons;
            ultraToolbarsManager1.Tools["reconcile"].SharedProps.Enabled = buttons;
        }

        private void BankAccount_OnAdded(object sender, EventArgs e)
        {
            BaseBankAccount myAccount = sender as BaseBankAccount;
            // An account already in the list, matched by ID, is not added a second time.
            if (!myAccounts.Any(a => a.ID == myAccount.ID))
                BankAccountListItemBindingSource.Add(myAccount.ListItem());
        }

        private void BankAccount_OnUpdated(object sender, EventArgs e)
        {
            BaseBankAccount myAccount = sender as BaseBankAccount;
            // SingleOrDefault expects IDs to be unique and throws if two items share one; an
            // account not in the list is ignored.
            BaseBankAccount.BankAccountListItem primary = myAccounts.SingleOrDefault(a => a.ID == myAccount.ID);
            if (primary != null)
            {
                primary.Update(myAccount);
                // Update changes the existing item in place, and ResetItem at its index makes the
                // grid redraw that row.
                BankAccountListItemBindingSource.ResetItem(myAccounts.IndexOf(primary));
            }
        }

        private void BankAccount_OnDeleted(object sender, EventArgs e)
        {
            BaseBankAccount myAccount = sender as BaseBankAccount;
            BaseBankAccount.BankAccountListItem primary = myAccounts.SingleOrDefault(a => a.ID == myAccount.ID);
            if (primary != null)
            {
                BankAccountListItemBindingSource.Remove(primary);
                // The removed row may have been the active one, so the tools are re-evaluated.
                updateButtons();
            }
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // These keys must match the tool keys set up in the designer.
            switch (e.Tool.Key)
            {
                case "addBankAccount":
                    Functions.ShowMDIChild(new BankAccount());
                    break;
                case "addCreditCard":
                    Functions.ShowMDIChild(new CreditCard());
                    break;
                case "editBankAccount":
                    editAccount();
                    break;
                case "deleteBankAccount":
                    // ActiveRow is not null here because this tool is enabled only while a data
                    // row is active.
                    BaseBankAccount.BankAccountListItem item = gridBankAccounts.ActiveRow.ListObject as BaseBankAccount.BankAccountListItem;
                    if (Functions.Question(string.Format(symeTra.Language.ConfirmDelete, item.Description)) == DialogResult.Yes)
                    {
                        // The row leaves the grid through BankAccount_OnDeleted. An account that
                        // still has banking rows is refused by the database, which the data layer
                        // reports as an ApplicationException.
                        try
                        {
                            getAccount(item).Delete();
                        }
                        catch (ApplicationException)
                        {
                            Functions.DialogNotice(string.Format(symeTra.Language.inUseDelete, item.Description));
                        }
                    }
                    break;
                case "reconcile":
                    // An open, unposted reconciliation of the same account is brought to the front
                    // instead; the new one is dropped before anything of it is saved.
                    BaseBankAccount.BankAccountListItem target = gridBankAccounts.ActiveRow.ListObject as BaseBankAccount.BankAccountListItem;
                    Banking.BankReconciliation myReconciliation = new Banking.BankReconciliation(new BaseBankAccount(target.ID));
                    Functions.ShowMDIChild(myReconciliation, target.ID, "BankAccountID");
                    break;
                case "refresh":
                    // Rebinding to a fresh list also makes the event handlers search the new list.
                    myAccounts = BaseBankAccount.List();
                    BankAccountListItemBindingSource.DataSource = myAccounts;
                    break;
            }
        }

        /// <summary>
        /// Builds the account object that matches the item's type so Delete runs on that type; any
        /// other type falls back to a plain BaseBankAccount.
        /// </summary>
        private static BaseBankAccount getAccount(BaseBankAccount.BankAccountListItem item)
        {
            switch (item.Type)
            {
                case BaseBankAccount.BankAccountType.BankAccount:
                    return new veldeLio.Objects.BankAccount(item.ID);
                case BaseBankAccount.BankAccountType.CreditCard:
                    return new veldeLio.Objects.CreditCard(item.ID);
                default:
                    return new BaseBankAccount(item.ID);
            }
        }

        /// <summary>
        /// Opens the edit form that matches the account type, as BaseBankAccountComboEditor does;
        /// other types have no edit form.
        /// </summary>
        private void editAccount()
        {
            // Both callers guarantee an active data row: the double-click handler skips the filter
            // row, and the edit tool is enabled only by updateButtons.
            BaseBankAccount.BankAccountListItem item = gridBankAccounts.ActiveRow.ListObject as BaseBankAccount.BankAccountListItem;
            switch (item.Type)
            {
                case BaseBankAccount.BankAccountType.BankAccount:
                    Functions.ShowMDIChild(new BankAccount(new veldeLio.Objects.BankAccount(item.ID)), item.ID, "BankAccountID");
                    break;
                case BaseBankAccount.BankAccountType.CreditCard:
                    Functions.ShowMDIChild(new CreditCard(new veldeLio.Objects.CreditCard(item.ID)), item.ID, "CreditCardID");
                    break;
            }
        }
    }
}
