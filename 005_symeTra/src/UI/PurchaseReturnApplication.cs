/*
 * Lets the user pick a supplier, then one of that supplier's open purchase returns, enter amounts
 * against the supplier's owing purchases in a grid, and post them. Choosing a supplier calls
 * loadClient, which fills the return combo and rebinds the grid to a new allocation list. The grid
 * handlers prefill and cap each row's PaidToday, and the toolbar's "post" key validates the total
 * against the selected return's balance. Posting then reloads the supplier so the lists show what
 * is still outstanding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
namespace symeTra.UI
{
    /// <summary>
    /// Allocates a supplier's outstanding purchase return to their outstanding purchases: one
    /// veldeLio.Objects.PurchaseReturnApplication is posted for each purchase given an amount.
    /// </summary>
    public partial class PurchaseReturnApplication : Form
    {
        /// <summary>
        /// Both lists stay null until a client is first chosen, and every handler checks for that.
        /// </summary>
        List<veldeLio.Objects.PurchasePayment.PurchasePaymentAllocationListItem> myAllocations;
        /// <summary>
        /// Backs the return combo, whose item values are return IDs; selectedReturn maps the
        /// combo's current value back to an entry here.
        /// </summary>
        List<veldeLio.Objects.PurchaseReturn.PurchaseReturnListItem> myReturns;
        public PurchaseReturnApplication()
        {
            InitializeComponent();
            clientComboEditor1.Init(symeTra.Controls.ClientComboEditor.ClientComboButtons.View, true, "Select ....");
            applicationDateUltraDateTimeEditor1.DateTime = DateTime.Today;
            // The handlers are attached after InitializeComponent, so the controls already exist.
            ultraGrid1.AfterCellUpdate += ultraGrid1_AfterCellUpdate;
            ultraGrid1.BeforeCellActivate += ultraGrid1_BeforeCellActivate;
            ultraGrid1.DoubleClickRow += ultraGrid1_DoubleClickRow;
            ultraToolbarsManager1.ToolClick += ultraToolbarsManager1_ToolClick;
            clientComboEditor1.SelectionChanged += clientComboEditor1_SelectionChanged;
            purchaseReturnUltraComboEditor1.ValueChanged += purchaseReturnUltraComboEditor1_ValueChanged;
            // No supplier is chosen yet, so selectedReturn is null and the label shows zero as
            // currency.
            showBalance();
        }
        /// <summary>
        /// Gives null when no list is loaded, nothing is selected, or the selected ID is not in
        /// myReturns.
        /// </summary>
        veldeLio.Objects.PurchaseReturn.PurchaseReturnListItem selectedReturn
        {
            get
            {
                if (myReturns == null || purchaseReturnUltraComboEditor1.Value == null) return null;
                long id = Convert.ToInt64(purchaseReturnUltraComboEditor1.Value);
                return myReturns.FirstOrDefault(a => a.ID == id);
            }
        }
        void clientComboEditor1_SelectionChanged(object sender, EventArgs e)
        {
            loadClient();
        }
        /// <summary>
        /// Lists the chosen supplier's outstanding purchase returns and purchases, discarding allocations typed
        /// so far. With no supplier both lists are emptied.
        /// </summary>
        void loadClient()
        {
            veldeLio.Objects.Client client = clientComboEditor1.Client;
            myReturns = client != null ? client.GetOutstandingPurchaseReturns() : new List<veldeLio.Objects.PurchaseReturn.PurchaseReturnListItem>();
            // The old selection is cleared before the items are rebuilt, so a previous supplier's
            // return ID is not left selected.
            purchaseReturnUltraComboEditor1.Value = null;
            purchaseReturnUltraComboEditor1.Items.Clear();
            foreach (veldeLio.Objects.PurchaseReturn.PurchaseReturnListItem c in myReturns)
            {
                // The item value is the return's ID, which selectedReturn converts back with
                // Convert.ToInt64.
                purchaseReturnUltraComboEditor1.Items.Add(c.ID, string.Format("{0} - {1:d} {2} ({3:c})", c.PurchaseReturnNumber, c.Date, c.Description, c.Balance));
            }
            // The first return is chosen so a supplier with a single return needs no further pick.
            if (myReturns.Count > 0) purchaseReturnUltraComboEditor1.SelectedIndex = 0;
            myAllocations = client != null ? client.GetOutstandingPurchases() : new List<veldeLio.Objects.PurchasePayment.PurchasePaymentAllocationListItem>();
            // The grid is rebound to the new list, so amounts typed for a previous supplier are
            // dropped.
            purchasePaymentAllocationListItemBindingSource.DataSource = myAllocations;
            // This runs after index 0 may have been selected, so the label shows that return's
            // balance.
            showBalance();
        }
        void purchaseReturnUltraComboEditor1_ValueChanged(object sender, EventArgs e)
        {
            showBalance();
        }
        void showBalance()
        {
            veldeLio.Objects.PurchaseReturn.PurchaseReturnListItem c = selectedReturn;
            balanceUltraLabel.Text = string.Format("{0:c}", c != null ? c.Balance : 0);
        }
        void ultraGrid1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            veldeLio.Objects.PurchasePayment.PurchasePaymentAllocationListItem o = e.Row.ListObject as veldeLio.Objects.PurchasePayment.PurchasePaymentAllocationListItem;
            if (o != null)
            {
                veldeLio.Objects.Purchase p = new veldeLio.Objects.Purchase(o.PurchaseLink);
                // Double-clicking a row loads its purchase from PurchaseLink and opens it in a
                // separate window.
                Functions.ShowMDIChild(new Purchase(p), p.ID, "PurchaseID");
            }
        }
        void ultraGrid1_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            if (e.Cell.Column.Key == "PaidToday")
            {
                veldeLio.Objects.PurchasePayment.PurchasePaymentAllocationListItem i = e.Cell.Row.ListObject as veldeLio.Objects.PurchasePayment.PurchasePaymentAllocationListItem;
                veldeLio.Objects.PurchaseReturn.PurchaseReturnListItem c = selectedReturn;
                // Only a zero amount is prefilled; a row that already holds an amount is left for
                // the user to change.
                if (i != null && c != null && i.PaidToday == 0)
                {
                    // An empty cell is filled with what is left of the return after the other
                    // allocations, capped at the purchase's owing amount.
                    decimal left = c.Balance - myAllocations.Sum(a => a.PaidToday);
                    // When the return is fully used, the cell stays at zero.
                    if (left > 0)
                    {
                        i.PaidToday = Math.Min(left, i.AmountOwing);
                    }
                    // The cell is given the bound item's new value so the grid shows it straight
                    // away.
                    e.Cell.SetValue(i.PaidToday, false);
                    // The band's summaries are refreshed so the totals include the prefilled
                    // amount.
                    foreach (Infragistics.Win.UltraWinGrid.SummarySettings summary in ultraGrid1.DisplayLayout.Bands[0].Summaries)
                    {
                        summary.Refresh();
                    }
                }
            }
        }
        void ultraGrid1_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            veldeLio.Objects.PurchasePayment.PurchasePaymentAllocationListItem o = e.Cell.Row.ListObject as veldeLio.Objects.PurchasePayment.PurchasePaymentAllocationListItem;
            // A typed allocation is capped at the amount owing on the purchase.
            if (o != null && e.Cell.Column.Key == "PaidToday" && (decimal)e.Cell.Value > o.AmountOwing)
            {
                e.Cell.Value = o.AmountOwing;
            }
        }
        void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Only the "post" key is handled; any other tool does nothing here.
            switch (e.Tool.Key)
            {
                case "post":
                    post();
                    break;
            }
        }
        void post()
        {
            bool errors = false;
            errorProvider1.Clear();
            // Commits a cell still being edited, so its amount is in myAllocations before the sum.
            purchasePaymentAllocationListItemBindingSource.EndEdit();
            // Every check runs before returning, so all missing or invalid inputs are flagged
            // together.
            if (!clientComboEditor1.ClientLink.HasValue)
            {
                errors = true;
                errorProvider1.SetError(clientComboEditor1, Language.Required);
            }
            veldeLio.Objects.PurchaseReturn.PurchaseReturnListItem c = selectedReturn;
            if (c == null)
            {
                errors = true;
                errorProvider1.SetError(purchaseReturnUltraComboEditor1, Language.Required);
            }
            // myAllocations is still null if no supplier has ever been chosen.
            decimal allocated = myAllocations == null ? 0 : myAllocations.Sum(a => a.PaidToday);
            if (allocated <= 0)
            {
                errors = true;
                errorProvider1.SetError(ultraGrid1, Language.AmountMustBeGreaterThan0);
            }
            else if (c != null && allocated > c.Balance)
            {
                // Example: a return balance of 300 with 350 allocated stops here, and nothing is
                // posted.
                errors = true;
                errorProvider1.SetError(ultraGrid1, "The amounts allocated are more than the purchase return's balance.");
            }
            if (errors == true)
            {
                return;
            }
            veldeLio.Objects.Client client = clientComboEditor1.Client;
            // The return is loaded once and shared by each Post call in the loop.
            veldeLio.Objects.PurchaseReturn purchaseReturn = new veldeLio.Objects.PurchaseReturn(c.ID);
            try
            {
                // Rows left at zero are skipped. Each other row is posted separately with the same
                // date, supplier, return and reference text.
                foreach (veldeLio.Objects.PurchasePayment.PurchasePaymentAllocationListItem i in myAllocations.Where(a => a.PaidToday > 0))
                {
                    veldeLio.Objects.PurchaseReturnApplication.Post(applicationDateUltraDateTimeEditor1.DateTime, client, new veldeLio.Objects.Purchase(i.PurchaseLink), purchaseReturn, i.PaidToday, referenceUltraTextEditor1.Text);
                }
            }
            catch (veldeLio.Objects.PurchaseReturnApplication.PurchaseReturnApplicationCannotOverpayAnInvoiceException)
            {
                // The exception ends the loop at that row, while Post calls for earlier rows have
                // already run. Execution then continues to the reload.
                Functions.DialogNotice("The purchase return can not be applied for more than a purchase owes.");
            }
            // What was posted leaves the outstanding amounts, so both lists are read again.
            referenceUltraTextEditor1.Clear();
            // The reload runs whether or not the notice was shown, and it drops every amount typed
            // in the grid.
            loadClient();
        }
    }
}
