/*
 * Applies a client's outstanding credit to their outstanding invoices. Choosing a client fills the
 * credit combo with outstanding credits and binds the grid to the outstanding invoices. Grid
 * handlers prefill and cap each invoice's PaidToday amount. Posting checks the client, the credit
 * and the total, then posts one application per invoice with a positive amount. Afterwards the
 * client's lists are reloaded so posted amounts drop out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
namespace symeTra.UI
{
    /// <summary>
    /// Allocates a client's outstanding credit to their outstanding invoices: one
    /// veldeLio.Objects.CreditApplication is posted for each invoice given an amount.
    /// </summary>
    public partial class CreditApplication : Form
    {
        /// <summary>
        /// Both lists stay null until a client is first chosen, and every handler checks for that.
        /// </summary>
        List<veldeLio.Objects.InvoicePayment.InvoicePaymentAllocationListItem> myAllocations;
        /// <summary>
        /// Backs the credit combo's items; selectedCredit looks the chosen credit up here by ID.
        /// </summary>
        List<veldeLio.Objects.Credit.CreditListItem> myCredits;
        /// <summary>
        /// The balance label shows zero at startup because no credits are loaded yet.
        /// </summary>
        public CreditApplication()
        {
            InitializeComponent();
            clientComboEditor1.Init(symeTra.Controls.ClientComboEditor.ClientComboButtons.View, true, "Select ....");
            applicationDateUltraDateTimeEditor1.DateTime = DateTime.Today;
            ultraGrid1.AfterCellUpdate += ultraGrid1_AfterCellUpdate;
            ultraGrid1.BeforeCellActivate += ultraGrid1_BeforeCellActivate;
            ultraGrid1.DoubleClickRow += ultraGrid1_DoubleClickRow;
            ultraToolbarsManager1.ToolClick += ultraToolbarsManager1_ToolClick;
            clientComboEditor1.SelectionChanged += clientComboEditor1_SelectionChanged;
            creditUltraComboEditor1.ValueChanged += creditUltraComboEditor1_ValueChanged;
            showBalance();
        }
        /// <summary>
        /// The combo's value is the credit ID stored by loadClient, so it is converted to long and
        /// matched. The result is null when nothing is loaded, nothing is chosen or no ID matches.
        /// </summary>
        veldeLio.Objects.Credit.CreditListItem selectedCredit
        {
            get
            {
                if (myCredits == null || creditUltraComboEditor1.Value == null) return null;
                long id = Convert.ToInt64(creditUltraComboEditor1.Value);
                return myCredits.FirstOrDefault(a => a.ID == id);
            }
        }
        void clientComboEditor1_SelectionChanged(object sender, EventArgs e)
        {
            loadClient();
        }
        /// <summary>
        /// Lists the chosen client's outstanding credits and invoices, discarding allocations typed
        /// so far. With no client both lists are emptied.
        /// </summary>
        void loadClient()
        {
            veldeLio.Objects.Client client = clientComboEditor1.Client;
            myCredits = client != null ? client.GetOutstandingCredits() : new List<veldeLio.Objects.Credit.CreditListItem>();
            // The old choice is dropped before the items it referred to are removed.
            creditUltraComboEditor1.Value = null;
            creditUltraComboEditor1.Items.Clear();
            foreach (veldeLio.Objects.Credit.CreditListItem c in myCredits)
            {
                // The credit ID is the item's data value, and selectedCredit reads it back.
                creditUltraComboEditor1.Items.Add(c.ID, string.Format("{0} - {1:d} {2} ({3:c})", c.CreditNumber, c.Date, c.Description, c.Balance));
            }
            // The first credit is chosen so a client with a single credit needs no further pick.
            if (myCredits.Count > 0) creditUltraComboEditor1.SelectedIndex = 0;
            myAllocations = client != null ? client.GetOutstandingInvoices() : new List<veldeLio.Objects.InvoicePayment.InvoicePaymentAllocationListItem>();
            // The grid edits these same objects, so the sums over PaidToday elsewhere see typed
            // amounts.
            invoicePaymentAllocationListItemBindingSource.DataSource = myAllocations;
            showBalance();
        }
        void creditUltraComboEditor1_ValueChanged(object sender, EventArgs e)
        {
            showBalance();
        }
        void showBalance()
        {
            veldeLio.Objects.Credit.CreditListItem c = selectedCredit;
            // Shows the credit's whole balance, not what is left after the grid's allocations.
            balanceUltraLabel.Text = string.Format("{0:c}", c != null ? c.Balance : 0);
        }
        void ultraGrid1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            veldeLio.Objects.InvoicePayment.InvoicePaymentAllocationListItem o = e.Row.ListObject as veldeLio.Objects.InvoicePayment.InvoicePaymentAllocationListItem;
            if (o != null)
            {
                // The invoice is loaded from its link and opened as an MDI child keyed by its ID.
                veldeLio.Objects.Invoice i = new veldeLio.Objects.Invoice(o.InvoiceLink);
                Functions.ShowMDIChild(new Invoice(i), i.ID, "InvoiceID");
            }
        }
        void ultraGrid1_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            if (e.Cell.Column.Key == "PaidToday")
            {
                veldeLio.Objects.InvoicePayment.InvoicePaymentAllocationListItem i = e.Cell.Row.ListObject as veldeLio.Objects.InvoicePayment.InvoicePaymentAllocationListItem;
                veldeLio.Objects.Credit.CreditListItem c = selectedCredit;
                if (i != null && c != null && i.PaidToday == 0)
                {
                    // An empty cell is filled with what is left of the credit after the other
                    // allocations, capped at the invoice's owing amount.
                    decimal left = c.Balance - myAllocations.Sum(a => a.PaidToday);
                    if (left > 0)
                    {
                        i.PaidToday = Math.Min(left, i.AmountOwing);
                    }
                    // When nothing is left, the amount stays 0. The summaries are refreshed so the
                    // totals include the new value.
                    e.Cell.SetValue(i.PaidToday, false);
                    foreach (Infragistics.Win.UltraWinGrid.SummarySettings summary in ultraGrid1.DisplayLayout.Bands[0].Summaries)
                    {
                        summary.Refresh();
                    }
                }
            }
        }
        void ultraGrid1_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            veldeLio.Objects.InvoicePayment.InvoicePaymentAllocationListItem o = e.Cell.Row.ListObject as veldeLio.Objects.InvoicePayment.InvoicePaymentAllocationListItem;
            // A typed allocation is capped at the amount owing on the invoice.
            if (o != null && e.Cell.Column.Key == "PaidToday" && (decimal)e.Cell.Value > o.AmountOwing)
            {
                e.Cell.Value = o.AmountOwing;
            }
        }
        void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Only the "post" tool has an action; other keys are ignored.
            switch (e.Tool.Key)
            {
                case "post":
                    post();
                    break;
            }
        }
        void post()
        {
            // Every check runs before returning, so all missing or invalid fields are flagged
            // together.
            bool errors = false;
            errorProvider1.Clear();
            // Commits any grid edit still in progress, so the sums below include it.
            invoicePaymentAllocationListItemBindingSource.EndEdit();
            if (!clientComboEditor1.ClientLink.HasValue)
            {
                errors = true;
                errorProvider1.SetError(clientComboEditor1, Language.Required);
            }
            veldeLio.Objects.Credit.CreditListItem c = selectedCredit;
            if (c == null)
            {
                errors = true;
                errorProvider1.SetError(creditUltraComboEditor1, Language.Required);
            }
            // The list is null when no client has been chosen yet.
            decimal allocated = myAllocations == null ? 0 : myAllocations.Sum(a => a.PaidToday);
            if (allocated <= 0)
            {
                errors = true;
                errorProvider1.SetError(ultraGrid1, Language.AmountMustBeGreaterThan0);
            }
            else if (c != null && allocated > c.Balance)
            {
                errors = true;
                errorProvider1.SetError(ultraGrid1, "The amounts allocated are more than the credit's balance.");
            }
            if (errors == true)
            {
                return;
            }
            veldeLio.Objects.Client client = clientComboEditor1.Client;
            // The credit is loaded once by ID and shared by every posting below.
            veldeLio.Objects.Credit credit = new veldeLio.Objects.Credit(c.ID);
            try
            {
                // One application is posted per invoice with a positive amount; rows at zero are
                // skipped.
                foreach (veldeLio.Objects.InvoicePayment.InvoicePaymentAllocationListItem i in myAllocations.Where(a => a.PaidToday > 0))
                {
                    veldeLio.Objects.CreditApplication.Post(applicationDateUltraDateTimeEditor1.DateTime, client, new veldeLio.Objects.Invoice(i.InvoiceLink), credit, i.PaidToday, referenceUltraTextEditor1.Text);
                }
            }
            catch (veldeLio.Objects.CreditApplication.CreditApplicationCannotOverpayAnInvoiceException)
            {
                Functions.DialogNotice("The credit can not be applied for more than an invoice owes.");
            }
            // What was posted leaves the outstanding amounts, so both lists are read again.
            referenceUltraTextEditor1.Clear();
            loadClient();
        }
    }
}
