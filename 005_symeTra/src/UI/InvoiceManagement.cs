/*
 * Shows all invoices, not just outstanding ones, in a grid with currency totals in the footer, and
 * drives add, edit, delete, print, PDF, email and merge from the ribbon. The constructor loads the
 * list into myInvoices and binds it. OnLoad subscribes to static invoice, payment and credit
 * events, and OnClosed unsubscribes them. Those handlers find the matching list item by ID, update
 * it in place and refresh the five footer sums. updateButtons re-enables ribbon tools whenever the
 * selection changes or a row is removed. Every action rebuilds a full veldeLio.Objects.Invoice
 * from the selected list item's ID rather than using the grid row's data directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using symeTra.UI.Tools;
using veldeLio.Objects;

namespace symeTra.UI
{
public partial class InvoiceManagement : Form
{
    public InvoiceManagement()
    {
        InitializeComponent();
        ultraToolbarsManager1.ToolClick += ultraToolbarsManager1_ToolClick;
        // myInvoices must stay the same list the binding source wraps, because every event handler
        // searches myInvoices to find the row to change.
        myInvoices = veldeLio.Objects.Invoice.List(outstandingOnly: false);
        InvoiceListItemBindingSource.DataSource = myInvoices;
        // Adds five Sum summaries in a fixed order: Amount, SubTotal, PaidAmount, Balance and
        // TaxAmount. Indexes 0 to 4 are used below and in refreshSummaries, so reordering or
        // adding one must update both places. For example, rows with Amount 100 and 50 show 150 in
        // currency format under Amount.
        gridInvoices.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, gridInvoices.DisplayLayout.Bands[0].Columns["Amount"]);
        gridInvoices.DisplayLayout.Bands[0].Summaries[0].DisplayFormat = "{0:c}";
        gridInvoices.DisplayLayout.Bands[0].Summaries[0].Appearance.TextHAlign = HAlign.Right;
        gridInvoices.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, gridInvoices.DisplayLayout.Bands[0].Columns["SubTotal"]);
        gridInvoices.DisplayLayout.Bands[0].Summaries[1].DisplayFormat = "{0:c}";
        gridInvoices.DisplayLayout.Bands[0].Summaries[1].Appearance.TextHAlign = HAlign.Right;
        gridInvoices.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, gridInvoices.DisplayLayout.Bands[0].Columns["PaidAmount"]);
        gridInvoices.DisplayLayout.Bands[0].Summaries[2].DisplayFormat = "{0:c}";
        gridInvoices.DisplayLayout.Bands[0].Summaries[2].Appearance.TextHAlign = HAlign.Right;
        gridInvoices.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, gridInvoices.DisplayLayout.Bands[0].Columns["Balance"]);
        gridInvoices.DisplayLayout.Bands[0].Summaries[3].DisplayFormat = "{0:c}";
        gridInvoices.DisplayLayout.Bands[0].Summaries[3].Appearance.TextHAlign = HAlign.Right;
        gridInvoices.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, gridInvoices.DisplayLayout.Bands[0].Columns["TaxAmount"]);
        gridInvoices.DisplayLayout.Bands[0].Summaries[4].DisplayFormat = "{0:c}";
        gridInvoices.DisplayLayout.Bands[0].Summaries[4].Appearance.TextHAlign = HAlign.Right;
        // Pins the totals to the bottom of the grid and hides the footer caption, so only the
        // formatted sums appear.
        gridInvoices.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed;
        gridInvoices.DisplayLayout.Bands[0].SummaryFooterCaption = "";
        gridInvoices.DisplayLayout.Bands[0].Override.SummaryFooterCaptionVisible = DefaultableBoolean.False;
    }
    #region OnLoad
    protected override void OnLoad(EventArgs e)
    {
        // Clears the active row so updateButtons, called below, starts with edit, delete, print
        // and email disabled.
        gridInvoices.ActiveRow = null;
        // These are static events, so every subscription here has a matching unsubscribe in
        // OnClosed. Without it, a closed form would stay referenced and keep handling events.
        veldeLio.Objects.Invoice.OnAdded += Invoice_OnAdded;
        veldeLio.Objects.Invoice.OnUpdated += Invoice_OnUpdated;
        veldeLio.Objects.Invoice.OnDeleted += Invoice_OnDeleted;

        // Payment added and payment deleted both route to the same handler, because it only
        // re-reads the invoice's state from the payment.
        Deposit.InvoicePaymentAdded += Deposit_InvoicePaymentDeleted;
        Deposit.InvoicePaymentDeleted += Deposit_InvoicePaymentDeleted;
        veldeLio.Objects.CreditApplication.CreditApplicationAdded += CreditApplication_CreditApplicationAdded;
        veldeLio.Objects.CreditApplication.CreditApplicationDeleted += CreditApplication_CreditApplicationDeleted;

        gridInvoices.AfterSelectChange += gridInvoices_AfterSelectChange;
        gridInvoices.DoubleClickRow += gridInvoices_DoubleClickRow;

        updateButtons();
        base.OnLoad(e);
    }
    #endregion

    #region Events
    /// <summary>
    /// Looks up the invoice the credit application points to. If that invoice isn't in the list,
    /// nothing changes; otherwise the list item updates itself from the application and the totals
    /// are recalculated.
    /// </summary>
    private void CreditApplication_CreditApplicationDeleted(object sender, EventArgs e)
    {
        var myCreditApplication = sender as veldeLio.Objects.CreditApplication;
        var myInvoice = myInvoices.FirstOrDefault(a => a.ID == myCreditApplication.InvoiceLink);
        if (myInvoice != null)
        {
            myInvoice.Update(myCreditApplication);
            refreshSummaries();
        }
    }

    private void CreditApplication_CreditApplicationAdded(object sender, EventArgs e)
    {
        var myCreditApplication = sender as veldeLio.Objects.CreditApplication;
        var myInvoice = myInvoices.FirstOrDefault(a => a.ID == myCreditApplication.InvoiceLink);
        if (myInvoice != null)
        {
            myInvoice.Update(myCreditApplication);
            refreshSummaries();
        }
    }
    /// <summary>
    /// Handles both payment events. It finds the list item by the payment's InvoiceLink, lets it
    /// update from the payment, then refreshes the sums so PaidAmount and Balance totals follow.
    /// </summary>
    private void Deposit_InvoicePaymentDeleted(object sender, EventArgs e)
    {
        var ip = sender as veldeLio.Objects.InvoicePayment;
        var myInvoiceLink = ip.InvoiceLink;
        var myInvoice = myInvoices.FirstOrDefault(a => a.ID == myInvoiceLink);
        if (myInvoice != null)
        {
            myInvoice.Update(ip);
            refreshSummaries();
        }
    }
    private void gridInvoices_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
    {
        // The filter row is not an invoice, so double-clicking it must not open the editor.
        if (!e.Row.IsFilterRow) editInvoice();
    }
    private void gridInvoices_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
    {
        updateButtons();
    }
    protected override void OnClosed(EventArgs e)
    {
        veldeLio.Objects.Invoice.OnAdded -= Invoice_OnAdded;
        veldeLio.Objects.Invoice.OnUpdated -= Invoice_OnUpdated;
        veldeLio.Objects.Invoice.OnDeleted -= Invoice_OnDeleted;

        Deposit.InvoicePaymentAdded -= Deposit_InvoicePaymentDeleted;
        Deposit.InvoicePaymentDeleted -= Deposit_InvoicePaymentDeleted;
        veldeLio.Objects.CreditApplication.CreditApplicationAdded -= CreditApplication_CreditApplicationAdded;
        veldeLio.Objects.CreditApplication.CreditApplicationDeleted -= CreditApplication_CreditApplicationDeleted;
        base.OnClosed(e);
    }
    private void updateButtons()
    {
        // A row counts only if it is active and is not the filter row. Edit and delete also need
        // exactly one selected row, because they act on the active row. Print and email work over
        // any selection.
        bool isValid = gridInvoices.ActiveRow != null && !gridInvoices.ActiveRow.IsFilterRow;
        ultraToolbarsManager1.Tools["editInvoice"].SharedProps.Enabled = isValid && gridInvoices.Selected.Rows.Count == 1;
        ultraToolbarsManager1.Tools["deleteInvoice"].SharedProps.Enabled = isValid && gridInvoices.Selected.Rows.Count == 1;
        ultraToolbarsManager1.Tools["print"].SharedProps.Enabled = isValid;
        ultraToolbarsManager1.Tools["email"].SharedProps.Enabled = isValid;
        ultraToolbarsManager1.Tools["merge"].SharedProps.Enabled = false;
        // Merge is enabled only for exactly two selected rows whose full invoices have the same
        // ClientLink. Those two invoices are loaded again on every selection change.
        if (gridInvoices.Selected.Rows.Count == 2)
        {
            var i1 = gridInvoices.Selected.Rows[0].ListObject as veldeLio.Objects.Invoice.InvoiceListItem;
            var i2 = gridInvoices.Selected.Rows[1].ListObject as veldeLio.Objects.Invoice.InvoiceListItem;
            var invoice1 = new veldeLio.Objects.Invoice(i1.ID);
            var invoice2 = new veldeLio.Objects.Invoice(i2.ID);
            if (invoice1.ClientLink == invoice2.ClientLink)
                ultraToolbarsManager1.Tools["merge"].SharedProps.Enabled = true;
        }
    }
    /// <summary>
    /// Removing through the binding source removes the item from myInvoices and from the grid.
    /// SingleOrDefault throws if two items share the ID, which Invoice_OnAdded's duplicate check
    /// prevents.
    /// </summary>
    private void Invoice_OnDeleted(object sender, EventArgs e)
    {
        var myInvoice = sender as veldeLio.Objects.Invoice;
        var myInvoiceListItem = myInvoices.SingleOrDefault(a => a.ID == myInvoice.ID);
        if (myInvoiceListItem != null)
        {
            // Buttons are recomputed because the removed row may have been the active or selected
            // one.
            InvoiceListItemBindingSource.Remove(myInvoiceListItem);
            updateButtons();
        }
    }
    private void Invoice_OnUpdated(object sender, EventArgs e)
    {
        var myInvoice = sender as veldeLio.Objects.Invoice;
        var myInvoiceListItem = myInvoices.SingleOrDefault(a => a.ID == myInvoice.ID);
        if (myInvoiceListItem != null)
        {
            // The list item copies the new values from the invoice in place, so the grid row keeps
            // its position while the totals are refreshed.
            myInvoiceListItem.Update(myInvoice);
            refreshSummaries();
        }
    }

    private void refreshSummaries()
    {
        // The bound 0 to 4 matches exactly the five summaries added in the constructor, and any
        // other count would skip one or go out of range.
        for (int i = 0; i <= 4; i++)
        {
            gridInvoices.DisplayLayout.Bands[0].Summaries[i].Refresh();
        }
    }

    private void Invoice_OnAdded(object sender, EventArgs e)
    {
        var myInvoice = sender as veldeLio.Objects.Invoice;
        // Skips invoices already listed, for example when the list was reloaded after the invoice
        // was created. Adding through the binding source puts the new item into myInvoices and
        // shows it in the grid.
        if (!myInvoices.Any(a => a.ID == myInvoice.ID))
            InvoiceListItemBindingSource.Add(myInvoice.ListItem());
    }

    private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
    {
        switch (e.Tool.Key)
        {
            case "addInvoice":
                {
                    // The unqualified Invoice here is a separate type from
                    // veldeLio.Objects.Invoice, which this file always writes out in full.
                    var frm = new Invoice();
                    Functions.ShowMDIChild(frm);
                    break;
                }
            case "deleteInvoice":
                {
                    // Delete asks for confirmation using the active row's number. This case never
                    // touches the grid itself; the row disappears only when Invoice_OnDeleted
                    // fires.
                    if (Functions.Question(string.Format(Language.ConfirmDelete, "Invoice #" + gridInvoices.ActiveRow.Cells["InvoiceNumber"].Value)) == DialogResult.Yes)
                    {
                        var invoice = new veldeLio.Objects.Invoice((long)gridInvoices.ActiveRow.Cells["ID"].Value);
                        try
                        {
                            invoice.Delete();
                        }
                        catch (veldeLio.Objects.Invoice.InvoiceHasPaymentsException)
                        {
                            Functions.DialogNotice(string.Format(Language.inUseDelete, "Invoice #" + invoice.Number));
                        }
                    }
                    break;
                }
            case "editInvoice":
                {
                    editInvoice();
                    break;
                }
            case "refresh":
                {
                    // Reassigns both the field and the binding source, so later event lookups
                    // search the freshly loaded list and not the old one.
                    myInvoices = veldeLio.Objects.Invoice.List(outstandingOnly: false);
                    InvoiceListItemBindingSource.DataSource = myInvoices;
                    break;
                }
            case "printToScreen":
                {
                    // One document per selected row. Application.DoEvents between them lets the UI
                    // process pending messages before the next invoice is generated.
                    foreach (UltraGridRow r in gridInvoices.Selected.Rows)
                    {
                        var i = getInvoice(r);
                        veldeLio.DocumentCreation.CreateInvoice(i, veldeLio.DocumentCreation.OutputType.Screen, symeTra.Utility.Templates.FullFilePath(symeTra.Utility.Templates.TemplateType.Invoices));
                        Application.DoEvents();
                    }
                    break;
                }
            case "printToPrinter":
                {
                    foreach (UltraGridRow r in gridInvoices.Selected.Rows)
                    {
                        var i = getInvoice(r);
                        veldeLio.DocumentCreation.CreateInvoice(i, veldeLio.DocumentCreation.OutputType.Print, symeTra.Utility.Templates.FullFilePath(symeTra.Utility.Templates.TemplateType.Invoices));
                        Application.DoEvents();
                    }
                    break;
                }
            case "printToPDF":
                {
                    // With more than one row selected, the user picks a folder and one PDF is
                    // written per invoice. The break inside this branch leaves the switch, so the
                    // single-file dialog below runs only for zero or one selected rows.
                    if (gridInvoices.Selected.Rows.Count > 1)
                    {
                        using (var fbd = new FolderBrowserDialog())
                        {
                            fbd.Description = "Select folder to save PDF Invoices to";
                            if (fbd.ShowDialog() == DialogResult.OK)
                            {
                                foreach (UltraGridRow r in gridInvoices.Selected.Rows)
                                {
                                    var i = getInvoice(r);
                                    // Builds the name from ID and client name. For example, ID 12
                                    // and client "A/B" give Invoice_12_A_B.pdf, because '/' is
                                    // among the invalid file name characters.
                                    var file = string.Format("Invoice_{0}_{1}.pdf", i.ID, i.Client.Name); //create filename - replace illegal characters with underscore
                                    foreach (char c in System.IO.Path.GetInvalidFileNameChars())
                                        file = file.Replace(c, '_');
                                    veldeLio.DocumentCreation.CreateInvoice(i, veldeLio.DocumentCreation.OutputType.PDF, symeTra.Utility.Templates.FullFilePath(symeTra.Utility.Templates.TemplateType.Invoices), fbd.SelectedPath + "\\" + file);
                                }
                            }
                        }
                        break;
                    }
                    using (var s = new SaveFileDialog())
                    {
                        // The single-file path uses the active row, not the selection.
                        var i = getInvoice();
                        s.DefaultExt = "pdf";
                        s.AddExtension = true;
                        s.Filter = "PDF Files (*.pdf) | *.pdf";
                        // No extension here; the dialog adds .pdf through DefaultExt and
                        // AddExtension.
                        var file = string.Format("Invoice_{0}_{1}", i.ID, i.Client.Name); //create filename - replace illegal characters with underscore
                        foreach (char c in System.IO.Path.GetInvalidFileNameChars())
                            file = file.Replace(c, '_');
                        s.FileName = file;
                        if (s.ShowDialog() == DialogResult.OK)
                        {
                            veldeLio.DocumentCreation.CreateInvoice(i, veldeLio.DocumentCreation.OutputType.PDF, symeTra.Utility.Templates.FullFilePath(symeTra.Utility.Templates.TemplateType.Invoices), s.FileName);
                        }
                    }
                    break;
                }
            case "email":
                {
                    foreach (UltraGridRow r in gridInvoices.Selected.Rows)
                    {
                        var i = getInvoice(r);
                        {
                            // Each selected invoice is rendered as a PDF into the temp folder
                            // under the sanitised name, then attached to a new Email form.
                            string email = "";
                            string firstname = "";
                            var msg = string.Format("Invoice_{0}_{1}", i.ID, i.Client.Name);
                            foreach (char c in System.IO.Path.GetInvalidFileNameChars())
                                msg = msg.Replace(c, '_');
                            string tempPath = System.IO.Path.GetTempPath();
                            var tempFile = string.Format("{0}\\{1}.pdf", tempPath, msg);
                            veldeLio.DocumentCreation.CreateInvoice(i, veldeLio.DocumentCreation.OutputType.PDF, symeTra.Utility.Templates.FullFilePath(symeTra.Utility.Templates.TemplateType.Invoices), tempFile);
                            // The contact's address is preferred, and the first name comes only
                            // from the contact. If there is no contact, or its address is blank,
                            // the client's address is used, and the first name stays empty.
                            if (i.ClientContact != null)
                            {
                                email = i.ClientContact.EmailAddress;
                                firstname = i.ClientContact.FirstName;
                            }
                            if (string.IsNullOrWhiteSpace(email))
                            {
                                email = i.Client.EmailAddress;
                            }
                            var email1 = new Email(email, firstname, string.Format("Invoice #{0}", i.Number), "Invoice", tempFile);
                            email1.Text = string.Format("Email To: {0}", email);
                            Functions.ShowMDIChild(email1);
                        }
                    }
                    break;
                }
            case "merge":
                {
                    // Reads the first two selected rows. updateButtons enables this tool only when
                    // exactly two rows are selected, and the same-client check is repeated here
                    // before merging.
                    var o1 = gridInvoices.Selected.Rows[0].ListObject as veldeLio.Objects.Invoice.InvoiceListItem;
                    var o2 = gridInvoices.Selected.Rows[1].ListObject as veldeLio.Objects.Invoice.InvoiceListItem;
                    var i1 = new veldeLio.Objects.Invoice(o1.ID);
                    var i2 = new veldeLio.Objects.Invoice(o2.ID);
                    if (i1.ClientLink == i2.ClientLink)
                    {
                        i1.Merge(i2);
                        Application.DoEvents();
                        // Recomputed because the merge can change which invoices exist and are
                        // selected.
                        updateButtons();
                    }
                    break;
                }
        }
    }

    /// <summary>
    /// Resolves the active row to a full invoice. The overload below does the same for any given
    /// row, so loops over the selection can use it.
    /// </summary>
    private veldeLio.Objects.Invoice getInvoice()
    {
        var o = gridInvoices.ActiveRow.ListObject as veldeLio.Objects.Invoice.InvoiceListItem;
        return new veldeLio.Objects.Invoice(o.ID);
    }
    private veldeLio.Objects.Invoice getInvoice(UltraGridRow row)
    {
        var o = row.ListObject as veldeLio.Objects.Invoice.InvoiceListItem;
        return new veldeLio.Objects.Invoice(o.ID);
    }

    private void editInvoice()
    {
        // Opens the editor for the active row. ShowMDIChild also receives the invoice's ID
        // together with "InvoiceID".
        var invo = gridInvoices.ActiveRow.ListObject as veldeLio.Objects.Invoice.InvoiceListItem;
        var myInvoice = new veldeLio.Objects.Invoice(invo.ID);
        var myForm = new Invoice(myInvoice);
        Functions.ShowMDIChild(myForm, myInvoice.ID, "InvoiceID");
    }
    #endregion
}
}
