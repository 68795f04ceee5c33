/*
 * Records one payment to a supplier and spreads it over that supplier's outstanding bills. Picking
 * a supplier loads their bills into myPaymentAllocations, which the grid edits through the binding
 * source. The payment amount box, the Paid Today cells and the Pay All tool each fill in or cap
 * amounts from the others. Posting checks the fields, creates a withdrawal from the rows with a
 * payment and resets the form once it saves. Static Bill events keep the list current while the
 * form is open: they are subscribed in OnLoad and removed in OnClosing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
namespace symeTra.UI
{
    public partial class BillPayment : Form
    {
        /// <summary>
        /// This stays null until the supplier selection first changes, and every handler checks for
        /// that.
        /// </summary>
        List<veldeLio.Objects.BillPayment.BillPaymentAllocationListItem> myPaymentAllocations;
        public BillPayment()
        {
            InitializeComponent();
            baseBankAccountComboEditor1.Init(symeTra.Controls.BaseBankAccountComboEditor.BaseBankAccountComboButtons.View, true, true, string.Empty);
            clientComboEditor1.Init(symeTra.Controls.ClientComboEditor.ClientComboButtons.View, true, "Select ....");
            // Defaults to today; a successful post leaves it as set, so several payments can share
            // one date.
            paymentDateUltraDateTimeEditor1.DateTime = DateTime.Today;
            ultraGrid1.AfterCellUpdate += ultraGrid1_AfterCellUpdate;
            paymentAmountUltraCurrencyEditor1.Enter += paymentAmountUltraCurrencyEditor1_Enter;
            ultraToolbarsManager1.ToolClick += ultraToolbarsManager1_ToolClick;
            ultraGrid1.BeforeCellActivate += ultraGrid1_BeforeCellActivate;
            clientComboEditor1.SelectionChanged += clientComboEditor1_SelectionChanged;
            ultraGrid1.DoubleClickRow += ultraGrid1_DoubleClickRow;
            paymentAmountUltraCurrencyEditor1.GotFocus += paymentAmountUltraCurrencyEditor1_GotFocus;
            // Bills added or removed through the binding source raise ListChanged, which keeps Pay
            // All in step with the row count.
            billPaymentAllocationListItemBindingSource.ListChanged += billPaymentAllocationListItemBindingSource_ListChanged;
            // The list is still null here, so Pay All starts disabled.
            updateButtons();
        }
        void clientComboEditor1_SelectionChanged(object sender, EventArgs e)
        {
            if (clientComboEditor1.ClientLink.HasValue)
            {
                // Choosing a supplier replaces the list with their outstanding bills.
                myPaymentAllocations = clientComboEditor1.Client.GetOutstandingBills();
                billPaymentAllocationListItemBindingSource.DataSource = myPaymentAllocations;
            }
            else
            {
                // Clearing the supplier empties the list rather than setting it to null, so the
                // Pay All check sees zero rows.
                if (myPaymentAllocations == null)
                {
                    myPaymentAllocations = new List<veldeLio.Objects.BillPayment.BillPaymentAllocationListItem>();
                }
                myPaymentAllocations.Clear();
                billPaymentAllocationListItemBindingSource.DataSource = myPaymentAllocations;
            }
            // The field was replaced or emptied without going through the binding source, so the
            // button state is refreshed here.
            updateButtons();
        }
        void billPaymentAllocationListItemBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            updateButtons();
        }
        void updateButtons()
        {
            // Pay All is enabled only when a supplier's list is loaded and has at least one bill.
            ultraToolbarsManager1.Tools["payAll"].SharedProps.Enabled = myPaymentAllocations != null && myPaymentAllocations.Count > 0;
        }
        void paymentAmountUltraCurrencyEditor1_GotFocus(object sender, EventArgs e)
        {
            // Selecting the whole amount lets a typed figure replace it rather than add to it.
            paymentAmountUltraCurrencyEditor1.SelectAll();
        }
        void ultraGrid1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            veldeLio.Objects.BillPayment.BillPaymentAllocationListItem o = e.Row.ListObject as veldeLio.Objects.BillPayment.BillPaymentAllocationListItem;
            if (o != null)
            {
                // Loads the full bill from the row's BillLink and shows it in a Bill form.
                veldeLio.Objects.Bill p = new veldeLio.Objects.Bill(o.BillLink);
                Bill f = new Bill(p);
                Functions.ShowMDIChild(f, p.ID, "BillID");
            }
        }
        void ultraGrid1_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            if (e.Cell.Column.Key == "PaidToday")
            {
                veldeLio.Objects.BillPayment.BillPaymentAllocationListItem i = e.Cell.Row.ListObject as veldeLio.Objects.BillPayment.BillPaymentAllocationListItem;
                // Only a zero cell is filled in; a cell that already holds an amount is left
                // alone.
                if (i.PaidToday == 0)
                {
                    // An empty Paid Today cell gets what is left of the payment, capped at the
                    // amount owing on that bill.
                    decimal outstanding = paymentAmountUltraCurrencyEditor1.Value - myPaymentAllocations.Sum(a => a.PaidToday);
                    // Example: payment 500, other rows 300, so 200 remains. A bill owing 150 gets
                    // 150, one owing 250 gets 200. If nothing remains, the cell stays 0.
                    if (outstanding > 0)
                    {
                        i.PaidToday = outstanding <= i.AmountOwing ? outstanding : i.AmountOwing;
                    }
                    // The item changed outside a grid edit, so the cell and the totals are updated
                    // by hand.
                    e.Cell.SetValue(i.PaidToday, false);
                    refreshSummaries();
                }
            }
        }
        void refreshSummaries()
        {
            // Refreshes each summary in the first band so the totals include amounts set from
            // code.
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
                        foreach (veldeLio.Objects.BillPayment.BillPaymentAllocationListItem i in myPaymentAllocations)
                        {
                            // Every bill is paid in full. Example: bills owing 150 and 250 set the
                            // payment amount to 400.
                            i.PaidToday = i.AmountOwing;
                        }
                        // The items changed directly, so the grid is redrawn.
                        ultraGrid1.Invalidate();
                        refreshSummaries();
                        paymentAmountUltraCurrencyEditor1.Value = myPaymentAllocations.Sum(a => a.PaidToday);
                    }
                    break;
            }
        }
        void post()
        {
            // Every check runs before returning, so all faulty fields are flagged at once.
            bool errors = false;
            errorProvider1.Clear();
            // Commits a grid edit still in progress, so the sums below include it.
            billPaymentAllocationListItemBindingSource.EndEdit();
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
            // Allocations may add up to less than the payment but not more. Example: payment 400
            // with 450 allocated fails.
            if (myPaymentAllocations != null && myPaymentAllocations.Sum(a => a.PaidToday) > paymentAmountUltraCurrencyEditor1.Value)
            {
                errors = true;
                // SetError on the same control replaces the Required message set above.
                errorProvider1.SetError(paymentAmountUltraCurrencyEditor1, Language.PaymentAmount);
            }
            if (!baseBankAccountComboEditor1.BaseBankAccountLink.HasValue)
            {
                errors = true;
                errorProvider1.SetError(baseBankAccountComboEditor1, Language.Required);
            }
            if (errors == true)
            {
                return;
            }
            // Only bills with something paid today get a payment row.
            veldeLio.Objects.Withdrawal withdrawal = veldeLio.Objects.Withdrawal.CreateBillPayment(clientComboEditor1.Client, paymentAmountUltraCurrencyEditor1.Value,
                baseBankAccountComboEditor1.BaseBankAccount, paymentReferenceUltraTextEditor1.Text, paymentDateUltraDateTimeEditor1.DateTime,
                (myPaymentAllocations ?? new List<veldeLio.Objects.BillPayment.BillPaymentAllocationListItem>()).Where(a => a.PaidToday > 0).ToList());
            // The form is reset only when the save reports success; otherwise every entry stays
            // for correction.
            if (withdrawal.SaveChanges())
            {
                // The supplier and payment fields are reset for the next entry; the date and bank
                // account keep their values.
                clientComboEditor1.Value = null;
                clientComboEditor1.Clear();
                paymentReferenceUltraTextEditor1.Clear();
                billPaymentAllocationListItemBindingSource.Clear();
                paymentAmountUltraCurrencyEditor1.Value = 0;
                clientComboEditor1.Focus();
            }
        }
        void paymentAmountUltraCurrencyEditor1_Enter(object sender, EventArgs e)
        {
            // Entering the box while it is zero fills it with the total already allocated; a
            // non-zero amount is kept.
            if (myPaymentAllocations != null && paymentAmountUltraCurrencyEditor1.Value == 0)
            {
                paymentAmountUltraCurrencyEditor1.Value = myPaymentAllocations.Sum(a => a.PaidToday);
            }
        }
        void ultraGrid1_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            veldeLio.Objects.BillPayment.BillPaymentAllocationListItem o = e.Cell.Row.ListObject as veldeLio.Objects.BillPayment.BillPaymentAllocationListItem;
            // A typed allocation is capped at the amount owing.
            if ((decimal)e.Cell.Value > o.AmountOwing)
            {
                e.Cell.Value = o.AmountOwing;
            }
        }
        protected override void OnClosing(CancelEventArgs e)
        {
            // These events are static and keep a reference to the form, so they must be removed
            // here to stop a closed form from handling bill changes.
            veldeLio.Objects.Bill.OnAdded -= new EventHandler(Bill_OnAdded);
            veldeLio.Objects.Bill.OnUpdated -= new EventHandler(Bill_OnUpdated);
            veldeLio.Objects.Bill.OnDeleted -= new EventHandler(Bill_OnDeleted);
            base.OnClosing(e);
        }
        void Bill_OnDeleted(object sender, EventArgs e)
        {
            // Before a supplier has been chosen there is no list to search.
            if (myPaymentAllocations == null)
            {
                return;
            }
            veldeLio.Objects.Bill myBill = (sender as veldeLio.Objects.Bill);
            // Rows match a bill by BillLink; only the first match is removed.
            veldeLio.Objects.BillPayment.BillPaymentAllocationListItem o = myPaymentAllocations.FirstOrDefault(a => a.BillLink == myBill.ID);
            if (o != null)
            {
                // Removing through the binding source updates the grid and, through ListChanged,
                // the Pay All button.
                billPaymentAllocationListItemBindingSource.Remove(o);
            }
        }
        void Bill_OnUpdated(object sender, EventArgs e)
        {
            if (myPaymentAllocations == null)
            {
                return;
            }
            veldeLio.Objects.Bill myBill = (sender as veldeLio.Objects.Bill);
            veldeLio.Objects.BillPayment.BillPaymentAllocationListItem o = myPaymentAllocations.FirstOrDefault(a => a.BillLink == myBill.ID);
            if (o != null)
            {
                // The row takes its figures from the changed bill, in place.
                o.Update(myBill);
            }
        }
        void Bill_OnAdded(object sender, EventArgs e)
        {
            veldeLio.Objects.Bill myBill = (sender as veldeLio.Objects.Bill);
            // Only bills of the selected supplier are added to the grid.
            if (myBill.ClientLink == clientComboEditor1.ClientLink && myPaymentAllocations != null)
            {
                billPaymentAllocationListItemBindingSource.Add(new veldeLio.Objects.BillPayment.BillPaymentAllocationListItem(myBill));
            }
        }
        protected override void OnLoad(EventArgs e)
        {
            // Subscribed here and removed in OnClosing, so the form only hears bill events while
            // it is open.
            veldeLio.Objects.Bill.OnAdded += new EventHandler(Bill_OnAdded);
            veldeLio.Objects.Bill.OnUpdated += new EventHandler(Bill_OnUpdated);
            veldeLio.Objects.Bill.OnDeleted += new EventHandler(Bill_OnDeleted);
            base.OnLoad(e);
        }
    }
}
