/*
 * Records a customer payment and splits it across that customer's outstanding invoices, which are
 * shown in an editable grid. Choosing a customer loads the invoices into myPaymentAllocations, and
 * the grid's binding source is bound to that list. Grid edits, the Pay All button and the payment
 * amount editor all read or write the PaidToday values in that one list. Posting checks the
 * inputs, offers to turn any unallocated remainder into a credit, builds a deposit carrying the
 * allocations, and resets the form if the save succeeds. While the form is open, static invoice
 * added, updated and deleted events (subscribed in OnLoad, removed in OnClosing) keep the list in
 * step with changes made elsewhere.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
namespace symeTra.UI
{
    public partial class InvoicePayment : Form
    {
        /// <summary>
        /// Allocation rows for the selected customer. This stays null until the first selection
        /// change. It is the same instance the binding source and grid edit, so the PaidToday sums
        /// taken here match the grid's footer totals.
        /// </summary>
        List<veldeLio.Objects.InvoicePayment.InvoicePaymentAllocationListItem> myPaymentAllocations;
        public InvoicePayment()
        {
            // The Init calls and data-source setup below need the controls that
            // InitializeComponent creates, so they must follow it.
            InitializeComponent();
            creditCardType.Init(veldeLio.Objects.QuickListItem.QuickListItemType.Credit_Card_Types);
            baseBankAccountComboEditor1.Init(symeTra.Controls.BaseBankAccountComboEditor.BaseBankAccountComboButtons.View, true, true, string.Empty);
            bank.Init(veldeLio.Objects.QuickListItem.QuickListItemType.Banks);
            clientComboEditor1.Init(symeTra.Controls.ClientComboEditor.ClientComboButtons.View, true, "Select ....");
            paidByUltraComboEditor.DataSource = veldeLio.Functions.GetEnumerationList(typeof(veldeLio.Objects.Deposit.PaidByType));
            paidByUltraComboEditor.DisplayMember = "Description";
            paidByUltraComboEditor.ValueMember = "ID";
            // ValueChanged is hooked up only further down, so this first selection does not toggle
            // the detail tabs. The tabs are first set when OnLoad assigns the saved paid-by value.
            paidByUltraComboEditor.SelectedIndex = 0;
            paymentDateUltraDateTimeEditor1.DateTime = DateTime.Today;
            ultraGrid1.AfterCellUpdate += ultraGrid1_AfterCellUpdate;
            paymentAmountUltraCurrencyEditor1.Enter += paymentAmountUltraCurrencyEditor1_Enter;
            ultraToolbarsManager1.ToolClick += ultraToolbarsManager1_ToolClick;
            ultraGrid1.BeforeCellActivate += ultraGrid1_BeforeCellActivate;
            paidByUltraComboEditor.ValueChanged += paidByUltraComboEditor_ValueChanged;
            clientComboEditor1.SelectionChanged += clientComboEditor1_SelectionChanged;
            ultraGrid1.DoubleClickRow += ultraGrid1_DoubleClickRow;
            paymentAmountUltraCurrencyEditor1.GotFocus += paymentAmountUltraCurrencyEditor1_GotFocus;
            invoicePaymentAllocationListItemBindingSource.ListChanged += invoicePaymentAllocationListItemBindingSource_ListChanged;
            // The list is still null here, so Pay All starts out disabled.
            updateButtons();
        }
        void clientComboEditor1_SelectionChanged(object sender, EventArgs e)
        {
            // With a customer selected, the list is replaced by that customer's outstanding
            // invoices. Without one, the list is created if needed and emptied, so the grid clears
            // while the binding source keeps a non-null list.
            if (clientComboEditor1.ClientLink.HasValue)
            {
                myPaymentAllocations = clientComboEditor1.Client.GetOutstandingInvoices();
                invoicePaymentAllocationListItemBindingSource.DataSource = myPaymentAllocations;
            }
            else
            {
                if (myPaymentAllocations == null)
                {
                    myPaymentAllocations = new List<veldeLio.Objects.InvoicePayment.InvoicePaymentAllocationListItem>();
                }
                myPaymentAllocations.Clear();
                invoicePaymentAllocationListItemBindingSource.DataSource = myPaymentAllocations;
            }
            updateButtons();
        }
        /// <summary>
        /// Adds and removes made through the binding source, as in the invoice event handlers, land
        /// here, so Pay All follows the row count.
        /// </summary>
        void invoicePaymentAllocationListItemBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            updateButtons();
        }
        void updateButtons()
        {
            // Pay All is enabled only when there is at least one allocation row.
            ultraToolbarsManager1.Tools["payAll"].SharedProps.Enabled = myPaymentAllocations != null && myPaymentAllocations.Count > 0;
        }
        void paymentAmountUltraCurrencyEditor1_GotFocus(object sender, EventArgs e)
        {
            // Selecting all the text on focus means a typed amount replaces the current one.
            paymentAmountUltraCurrencyEditor1.SelectAll();
        }
        void ultraGrid1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // Opens the double-clicked row's invoice in its own form, passing the invoice ID and
            // the key name to ShowMDIChild.
            veldeLio.Objects.InvoicePayment.InvoicePaymentAllocationListItem o = e.Row.ListObject as veldeLio.Objects.InvoicePayment.InvoicePaymentAllocationListItem;
            if (o != null)
            {
                veldeLio.Objects.Invoice i = new veldeLio.Objects.Invoice(o.InvoiceLink);
                Invoice f = new Invoice(i);
                Functions.ShowMDIChild(f, i.ID, "InvoiceID");
            }
        }
        /// <summary>
        /// When an empty Paid Today cell is activated, it is prefilled with the payment not yet
        /// allocated, capped at that invoice's amount owing. Example: payment 500 with 350 already
        /// allocated gives 150 outstanding. An invoice owing 200 gets 150, and one owing 100 gets
        /// 100. If nothing is outstanding, the cell stays 0.
        /// </summary>
        void ultraGrid1_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            if (e.Cell.Column.Key == "PaidToday")
            {
                veldeLio.Objects.InvoicePayment.InvoicePaymentAllocationListItem i = e.Cell.Row.ListObject as veldeLio.Objects.InvoicePayment.InvoicePaymentAllocationListItem;
                if (i.PaidToday == 0)
                {
                    decimal outstanding = paymentAmountUltraCurrencyEditor1.Value - myPaymentAllocations.Sum<veldeLio.Objects.InvoicePayment.InvoicePaymentAllocationListItem>(a => a.PaidToday);
                    if (outstanding > 0)
                    {
                        if (outstanding <= i.AmountOwing)
                        {
                            i.PaidToday = outstanding;
                        }
                        else
                        {
                            i.PaidToday = i.AmountOwing;
                        }
                    }
                    // PaidToday was changed on the object directly. Writing it into the cell makes
                    // the grid show it, and refreshing the summaries brings the footer totals up
                    // to date.
                    e.Cell.SetValue(i.PaidToday, false);
                    foreach (Infragistics.Win.UltraWinGrid.SummarySettings summary in ultraGrid1.DisplayLayout.Bands[0].Summaries)
                    {
                        summary.Refresh();
                    }
                }
            }
        }
        void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Tool keys match the ButtonTool keys defined on the ribbon.
            switch (e.Tool.Key)
            {
                case "post":
                    post();
                    break;
                case "payAll":
                    if (myPaymentAllocations != null)
                    {
                        // Pay All sets every row to pay its full amount owing. The grid is then
                        // repainted and its totals refreshed, because the objects were changed
                        // outside the grid. The payment amount becomes the total; for example,
                        // rows owing 120 and 80 give 200.
                        foreach (veldeLio.Objects.InvoicePayment.InvoicePaymentAllocationListItem i in myPaymentAllocations)
                        {
                            i.PaidToday = i.AmountOwing;
                        }
                        ultraGrid1.Invalidate();
                        foreach (Infragistics.Win.UltraWinGrid.SummarySettings summary in ultraGrid1.DisplayLayout.Bands[0].Summaries)
                        {
                            summary.Refresh();
                        }
                        paymentAmountUltraCurrencyEditor1.Value = myPaymentAllocations.Sum<veldeLio.Objects.InvoicePayment.InvoicePaymentAllocationListItem>(a => a.PaidToday);
                    }
                    break;
            }
        }
        /// <summary>
        /// Checks every rule before stopping, so all failing fields are marked at once. The marks
        /// are cleared first so earlier errors do not linger.
        /// </summary>
        void post()
        {
            bool errors = false;
            errorProvider1.Clear();
            // Commits any Paid Today edit still in progress into the list before the sums below
            // are taken.
            invoicePaymentAllocationListItemBindingSource.EndEdit();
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
            if (myPaymentAllocations != null)
            {
                if (myPaymentAllocations.Sum(a => a.PaidToday) > paymentAmountUltraCurrencyEditor1.Value)
                {
                    errors = true;
                    errorProvider1.SetError(paymentAmountUltraCurrencyEditor1, Language.PaymentAmount);
                }
            }
            if (!baseBankAccountComboEditor1.BaseBankAccountLink.HasValue)
            {
                errors = true;
                errorProvider1.SetError(baseBankAccountComboEditor1, Language.Required);
            }
            // Any amount left unallocated becomes a credit. Example: a payment of 300 with 250
            // allocated gives 50, and the user must confirm a credit of 50; answering No abandons
            // the post with nothing saved.
            decimal overPaymentAmount = 0;
            if (myPaymentAllocations != null)
            {
                overPaymentAmount = paymentAmountUltraCurrencyEditor1.Value - myPaymentAllocations.Sum(a => a.PaidToday);
                if (overPaymentAmount > 0)
                {
                    DialogResult r = Functions.Question(string.Format("A credit will automatically be created for {0:c} for {1}.  Are you sure you wish to continue?", overPaymentAmount, clientComboEditor1.Text));
                    if (r == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                }
            }
            if (errors == true)
            {
                return;
            }
            // The paid-by enum is read back from the combo's integer value. The allocation list is
            // passed as it stands, including rows whose PaidToday is 0.
            veldeLio.Objects.Deposit deposit = veldeLio.Objects.Deposit.CreateInvoicePayment(clientComboEditor1.Client, paymentAmountUltraCurrencyEditor1.Value,
                baseBankAccountComboEditor1.BaseBankAccount,
                bankBranch.Text, bankDrawer.Text, bankDrawer.Text, cardExpiry.DateTime, nameOnCard.Text, cardNumber.Text,
                creditCardType.Text, paymentReferenceUltraTextEditor1.Text,
                (veldeLio.Objects.Deposit.PaidByType)Convert.ToInt32(paidByUltraComboEditor.Value),
                paymentDateUltraDateTimeEditor1.DateTime,
                myPaymentAllocations);
            // The overpayment credit is created against the deposit before SaveChanges is called
            // on it.
            if (overPaymentAmount > 0)
            {
                veldeLio.Objects.Credit.CreateOverPayment(deposit, overPaymentAmount);
            }
            // Only a successful save clears the form for the next payment and returns focus to the
            // customer box. If the save fails, everything entered is kept.
            if (deposit.SaveChanges())
            {
                clientComboEditor1.Value = null;
                clientComboEditor1.Clear();
                paymentReferenceUltraTextEditor1.Clear();
                bank.Clear();
                bankBranch.Clear();
                bankDrawer.Clear();
                creditCardType.Clear();
                nameOnCard.Clear();
                cardExpiry.Value = null;
                invoicePaymentAllocationListItemBindingSource.Clear();
                paymentAmountUltraCurrencyEditor1.Value = 0;
                clientComboEditor1.Focus();
            }
        }
        void paymentAmountUltraCurrencyEditor1_Enter(object sender, EventArgs e)
        {
            // On entering the amount field with no amount yet, it is prefilled with the total
            // already allocated in the grid.
            if (myPaymentAllocations != null)
            {
                if (paymentAmountUltraCurrencyEditor1.Value == 0)
                {
                    paymentAmountUltraCurrencyEditor1.Value = myPaymentAllocations.Sum(a => a.PaidToday);
                }
            }
        }
        /// <summary>
        /// Clamps an edited cell value down to the row's amount owing. Example: typing 300 against
        /// 250 owing leaves 250. If the assignment raises this event again, the value then equals
        /// AmountOwing and is left as it is.
        /// </summary>
        void ultraGrid1_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            veldeLio.Objects.InvoicePayment.InvoicePaymentAllocationListItem o = e.Cell.Row.ListObject as veldeLio.Objects.InvoicePayment.InvoicePaymentAllocationListItem;
            if ((decimal)e.Cell.Value > o.AmountOwing)
            {
                e.Cell.Value = o.AmountOwing;
            }
        }
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }
        /// <summary>
        /// Static events hold references to this form's handlers. Removing them here stops a closed
        /// form from still receiving invoice changes.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            veldeLio.Objects.Invoice.OnAdded -= new EventHandler(Invoice_OnAdded);
            veldeLio.Objects.Invoice.OnUpdated -= new EventHandler(Invoice_OnUpdated);
            veldeLio.Objects.Invoice.OnDeleted -= new EventHandler(Invoice_OnDeleted);
            base.OnClosing(e);
        }
        /// <summary>
        /// Finds the row by invoice ID and removes it through the binding source, so the grid
        /// refreshes and ListChanged re-evaluates Pay All.
        /// </summary>
        void Invoice_OnDeleted(object sender, EventArgs e)
        {
            if (myPaymentAllocations == null)
            {
                return;
            }
            veldeLio.Objects.Invoice myInvoice = (sender as veldeLio.Objects.Invoice);
            veldeLio.Objects.InvoicePayment.InvoicePaymentAllocationListItem o = myPaymentAllocations.FirstOrDefault(a => a.InvoiceLink == myInvoice.ID);
            if (o != null)
            {
                invoicePaymentAllocationListItemBindingSource.Remove(o);
            }
        }
        /// <summary>
        /// Refreshes the matching row in place from the changed invoice.
        /// </summary>
        void Invoice_OnUpdated(object sender, EventArgs e)
        {
            if (myPaymentAllocations == null)
            {
                return;
            }
            veldeLio.Objects.Invoice myInvoice = (sender as veldeLio.Objects.Invoice);
            veldeLio.Objects.InvoicePayment.InvoicePaymentAllocationListItem o = myPaymentAllocations.FirstOrDefault(a => a.InvoiceLink == myInvoice.ID);
            if (o != null)
            {
                o.Update(myInvoice);
            }
        }
        /// <summary>
        /// A new invoice is added to the grid only if it belongs to the currently selected customer
        /// and a list already exists.
        /// </summary>
        void Invoice_OnAdded(object sender, EventArgs e)
        {
            veldeLio.Objects.Invoice myInvoice = (sender as veldeLio.Objects.Invoice);
            if (myInvoice.ClientLink == clientComboEditor1.ClientLink)
            {
                if (myPaymentAllocations != null)
                {
                    invoicePaymentAllocationListItemBindingSource.Add(new veldeLio.Objects.InvoicePayment.InvoicePaymentAllocationListItem(myInvoice));
                }
            }
        }
        protected override void OnLoad(EventArgs e)
        {
            veldeLio.Objects.Invoice.OnAdded += new EventHandler(Invoice_OnAdded);
            veldeLio.Objects.Invoice.OnUpdated += new EventHandler(Invoice_OnUpdated);
            veldeLio.Objects.Invoice.OnDeleted += new EventHandler(Invoice_OnDeleted);
            // Restores the last paid-by choice, which in turn shows the matching detail tab
            // through ValueChanged.
            paidByUltraComboEditor.Value = symeTra.Properties.Settings.Default.lastPaidByType;
            base.OnLoad(e);
        }
        /// <summary>
        /// Cheque shows the first tab and credit card the second. Any other paid-by type hides the
        /// whole tab control.
        /// </summary>
        void paidByUltraComboEditor_ValueChanged(object sender, EventArgs e)
        {
            int i = Convert.ToInt16(paidByUltraComboEditor.Value);
            veldeLio.Objects.Deposit.PaidByType d = (veldeLio.Objects.Deposit.PaidByType)i;
            switch (d)
            {
                case veldeLio.Objects.Deposit.PaidByType.Cheque:
                    ultraTabControl1.Visible = true;
                    ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[0];
                    break;
                case veldeLio.Objects.Deposit.PaidByType.CreditCard:
                    ultraTabControl1.Visible = true;
                    ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[1];
                    break;
                default:
                    ultraTabControl1.Visible = false;
                    break;
            }
        }
    }
}
