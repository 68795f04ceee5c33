/*
 * Records a payment to a supplier and splits it across that supplier's outstanding purchases.
 * Choosing a supplier fills myPaymentAllocations, which the binding source shows in the grid. The
 * grid, the Pay All tool and the payment amount field all read and write each item's PaidToday,
 * and the Pay All button follows the list's count. post checks the form, builds a withdrawal from
 * the items with a positive PaidToday and resets the entry fields once the save succeeds. While
 * the form is open it listens to the class-level Purchase add, update and delete events to keep
 * the rows current; these are subscribed in OnLoad and removed in OnClosing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
namespace symeTra.UI
{
    public partial class PurchasePayment : Form
    {
        /// <summary>
        /// This stays null until the supplier selection first changes, and every handler checks for
        /// that.
        /// </summary>
        List<veldeLio.Objects.PurchasePayment.PurchasePaymentAllocationListItem> myPaymentAllocations;
        public PurchasePayment()
        {
            InitializeComponent();
            baseBankAccountComboEditor1.Init(symeTra.Controls.BaseBankAccountComboEditor.BaseBankAccountComboButtons.View, true, true, string.Empty);
            clientComboEditor1.Init(symeTra.Controls.ClientComboEditor.ClientComboButtons.View, true, "Select ....");
            paymentDateUltraDateTimeEditor1.DateTime = DateTime.Today;
            ultraGrid1.AfterCellUpdate += ultraGrid1_AfterCellUpdate;
            paymentAmountUltraCurrencyEditor1.Enter += paymentAmountUltraCurrencyEditor1_Enter;
            ultraToolbarsManager1.ToolClick += ultraToolbarsManager1_ToolClick;
            ultraGrid1.BeforeCellActivate += ultraGrid1_BeforeCellActivate;
            clientComboEditor1.SelectionChanged += clientComboEditor1_SelectionChanged;
            ultraGrid1.DoubleClickRow += ultraGrid1_DoubleClickRow;
            paymentAmountUltraCurrencyEditor1.GotFocus += paymentAmountUltraCurrencyEditor1_GotFocus;
            purchasePaymentAllocationListItemBindingSource.ListChanged += purchasePaymentAllocationListItemBindingSource_ListChanged;
            // The list is still null here, so Pay All starts disabled until a supplier is chosen.
            updateButtons();
        }
        void clientComboEditor1_SelectionChanged(object sender, EventArgs e)
        {
            if (clientComboEditor1.ClientLink.HasValue)
            {
                // Choosing a supplier replaces the list with their outstanding purchases.
                myPaymentAllocations = clientComboEditor1.Client.GetOutstandingPurchases();
                purchasePaymentAllocationListItemBindingSource.DataSource = myPaymentAllocations;
            }
            else
            {
                // Clearing the supplier empties the grid. From here on the list exists, so later
                // handlers find an empty list rather than null.
                if (myPaymentAllocations == null)
                {
                    myPaymentAllocations = new List<veldeLio.Objects.PurchasePayment.PurchasePaymentAllocationListItem>();
                }
                myPaymentAllocations.Clear();
                purchasePaymentAllocationListItemBindingSource.DataSource = myPaymentAllocations;
            }
            updateButtons();
        }
        void purchasePaymentAllocationListItemBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            updateButtons();
        }
        void updateButtons()
        {
            // Pay All is enabled only when at least one outstanding purchase is listed.
            // ListChanged calls this, so rows added or removed through the binding source update
            // it.
            ultraToolbarsManager1.Tools["payAll"].SharedProps.Enabled = myPaymentAllocations != null && myPaymentAllocations.Count > 0;
        }
        void paymentAmountUltraCurrencyEditor1_GotFocus(object sender, EventArgs e)
        {
            paymentAmountUltraCurrencyEditor1.SelectAll();
        }
        void ultraGrid1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // Double-clicking a row opens that row's purchase in its own MDI child form.
            veldeLio.Objects.PurchasePayment.PurchasePaymentAllocationListItem o = e.Row.ListObject as veldeLio.Objects.PurchasePayment.PurchasePaymentAllocationListItem;
            if (o != null)
            {
                veldeLio.Objects.Purchase p = new veldeLio.Objects.Purchase(o.PurchaseLink);
                Purchase f = new Purchase(p);
                Functions.ShowMDIChild(f, p.ID, "PurchaseID");
            }
        }
        void ultraGrid1_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            if (e.Cell.Column.Key == "PaidToday")
            {
                veldeLio.Objects.PurchasePayment.PurchasePaymentAllocationListItem i = e.Cell.Row.ListObject as veldeLio.Objects.PurchasePayment.PurchasePaymentAllocationListItem;
                // Only an empty cell is prefilled, so an amount the user typed is kept when the
                // cell is entered again.
                if (i.PaidToday == 0)
                {
                    // An empty Paid Today cell gets what is left of the payment, capped at the
                    // amount owing on that purchase.
                    decimal outstanding = paymentAmountUltraCurrencyEditor1.Value - myPaymentAllocations.Sum(a => a.PaidToday);
                    // Example: a payment of 500 with 300 already allocated leaves 200. A row owing
                    // 250 gets 200, and a row owing 150 gets 150. When nothing is left, PaidToday
                    // stays 0.
                    if (outstanding > 0)
                    {
                        i.PaidToday = outstanding <= i.AmountOwing ? outstanding : i.AmountOwing;
                    }
                    e.Cell.SetValue(i.PaidToday, false);
                    // The value was set in code rather than typed, so the footer totals are
                    // refreshed by hand.
                    refreshSummaries();
                }
            }
        }
        void refreshSummaries()
        {
            // Recomputes every summary of the grid's first band, such as the PaidToday total.
            foreach (Infragistics.Win.UltraWinGrid.SummarySettings summary in ultraGrid1.DisplayLayout.Bands[0].Summaries)
            {
                summary.Refresh();
            }
        }
        void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "post":
                    post();
                    break;
                case "payAll":
                    if (myPaymentAllocations != null)
                    {
                        foreach (veldeLio.Objects.PurchasePayment.PurchasePaymentAllocationListItem i in myPaymentAllocations)
                        {
                            // Allocates the full amount owing on every listed purchase.
                            i.PaidToday = i.AmountOwing;
                        }
                        // The items were changed directly rather than through the grid, so the
                        // grid is repainted to show the new values.
                        ultraGrid1.Invalidate();
                        refreshSummaries();
                        // The payment becomes the total allocated. For example, rows owing 120 and
                        // 80 set it to 200, which also passes post's check that allocations don't
                        // exceed the payment.
                        paymentAmountUltraCurrencyEditor1.Value = myPaymentAllocations.Sum(a => a.PaidToday);
                    }
                    break;
            }
        }
        void post()
        {
            bool errors = false;
            // Markers from the last attempt are cleared first, so fields fixed since then no
            // longer show an error.
            errorProvider1.Clear();
            // Commits a grid edit still in progress, so the sums below include it.
            purchasePaymentAllocationListItemBindingSource.EndEdit();
            if (!clientComboEditor1.ClientLink.HasValue)
            {
                errors = true;
                errorProvider1.SetError(clientComboEditor1, Language.Required);
            }
            if (paymentAmountUltraCurrencyEditor1.Value == 0)
            {
                errors = true;
                errorProvider1.SetError(paymentAmountUltraCurrencyEditor1, Language.Required);
            }
            // Allocating less than the payment is accepted; only allocating more fails. This
            // message replaces a Required message set above on the same control.
            if (myPaymentAllocations != null && myPaymentAllocations.Sum(a => a.PaidToday) > paymentAmountUltraCurrencyEditor1.Value)
            {
                errors = true;
                errorProvider1.SetError(paymentAmountUltraCurrencyEditor1, Language.PaymentAmount);
            }
            if (!baseBankAccountComboEditor1.BaseBankAccountLink.HasValue)
            {
                errors = true;
                errorProvider1.SetError(baseBankAccountComboEditor1, Language.Required);
            }
            // Every check runs before this return, so all failing fields are marked at once.
            if (errors == true)
            {
                return;
            }
            // Only purchases with something paid today get a payment row.
            veldeLio.Objects.Withdrawal withdrawal = veldeLio.Objects.Withdrawal.CreatePurchasePayment(clientComboEditor1.Client, paymentAmountUltraCurrencyEditor1.Value,
                baseBankAccountComboEditor1.BaseBankAccount, paymentReferenceUltraTextEditor1.Text, paymentDateUltraDateTimeEditor1.DateTime,
                (myPaymentAllocations ?? new List<veldeLio.Objects.PurchasePayment.PurchasePaymentAllocationListItem>()).Where(a => a.PaidToday > 0).ToList());
            // If the save fails, everything stays as entered so the user can try again.
            if (withdrawal.SaveChanges())
            {
                // The supplier and payment fields are reset for the next entry; the date and bank
                // account keep their values.
                clientComboEditor1.Value = null;
                clientComboEditor1.Clear();
                paymentReferenceUltraTextEditor1.Clear();
                // Clearing the binding source empties the list behind it, and ListChanged then
                // disables Pay All.
                purchasePaymentAllocationListItemBindingSource.Clear();
                paymentAmountUltraCurrencyEditor1.Value = 0;
                clientComboEditor1.Focus();
            }
        }
        void paymentAmountUltraCurrencyEditor1_Enter(object sender, EventArgs e)
        {
            // An empty payment amount is prefilled with the total already allocated in the grid.
            // An amount already typed is left alone.
            if (myPaymentAllocations != null && paymentAmountUltraCurrencyEditor1.Value == 0)
            {
                paymentAmountUltraCurrencyEditor1.Value = myPaymentAllocations.Sum(a => a.PaidToday);
            }
        }
        void ultraGrid1_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            veldeLio.Objects.PurchasePayment.PurchasePaymentAllocationListItem o = e.Cell.Row.ListObject as veldeLio.Objects.PurchasePayment.PurchasePaymentAllocationListItem;
            // A typed allocation is capped at the amount owing.
            if ((decimal)e.Cell.Value > o.AmountOwing)
            {
                // Writing the owing amount back into the cell replaces the typed value with the
                // cap.
                e.Cell.Value = o.AmountOwing;
            }
        }
        protected override void OnClosing(CancelEventArgs e)
        {
            // These events belong to the Purchase class, not to an instance, so they keep a
            // reference to this form until unsubscribed. Each new EventHandler here matches the
            // one added in OnLoad by target and method, so it removes that handler.
            veldeLio.Objects.Purchase.OnAdded -= new EventHandler(Purchase_OnAdded);
            veldeLio.Objects.Purchase.OnUpdated -= new EventHandler(Purchase_OnUpdated);
            veldeLio.Objects.Purchase.OnDeleted -= new EventHandler(Purchase_OnDeleted);
            base.OnClosing(e);
        }
        void Purchase_OnDeleted(object sender, EventArgs e)
        {
            if (myPaymentAllocations == null)
            {
                return;
            }
            veldeLio.Objects.Purchase myPurchase = (sender as veldeLio.Objects.Purchase);
            // The row is matched by the deleted purchase's ID. If the purchase belongs to another
            // supplier, no row matches and nothing happens.
            veldeLio.Objects.PurchasePayment.PurchasePaymentAllocationListItem o = myPaymentAllocations.FirstOrDefault(a => a.PurchaseLink == myPurchase.ID);
            if (o != null)
            {
                // The row is removed through the binding source so the grid drops it and
                // ListChanged updates Pay All.
                purchasePaymentAllocationListItemBindingSource.Remove(o);
            }
        }
        void Purchase_OnUpdated(object sender, EventArgs e)
        {
            if (myPaymentAllocations == null)
            {
                return;
            }
            veldeLio.Objects.Purchase myPurchase = (sender as veldeLio.Objects.Purchase);
            veldeLio.Objects.PurchasePayment.PurchasePaymentAllocationListItem o = myPaymentAllocations.FirstOrDefault(a => a.PurchaseLink == myPurchase.ID);
            if (o != null)
            {
                // The existing row is refreshed in place from the saved purchase, so its position
                // in the grid is kept.
                o.Update(myPurchase);
            }
        }
        void Purchase_OnAdded(object sender, EventArgs e)
        {
            veldeLio.Objects.Purchase myPurchase = (sender as veldeLio.Objects.Purchase);
            // Only purchases of the selected supplier are added to the grid.
            if (myPurchase.ClientLink == clientComboEditor1.ClientLink && myPaymentAllocations != null)
            {
                // Added through the binding source so the grid shows the new row and Pay All is
                // updated.
                purchasePaymentAllocationListItemBindingSource.Add(new veldeLio.Objects.PurchasePayment.PurchasePaymentAllocationListItem(myPurchase));
            }
        }
        protected override void OnLoad(EventArgs e)
        {
            // Subscribed on load, so purchases saved anywhere in the program while this form is
            // open are reflected in its grid.
            veldeLio.Objects.Purchase.OnAdded += new EventHandler(Purchase_OnAdded);
            veldeLio.Objects.Purchase.OnUpdated += new EventHandler(Purchase_OnUpdated);
            veldeLio.Objects.Purchase.OnDeleted += new EventHandler(Purchase_OnDeleted);
            base.OnLoad(e);
        }
    }
}
