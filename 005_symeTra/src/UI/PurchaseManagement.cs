/*
 * Shows every purchase in a filterable grid with currency totals in a fixed footer, and lets the
 * user add, edit, delete, print, export to PDF or email the selected purchase from a ribbon. The
 * list of purchase list items is the data source of a binding source that feeds the grid, so
 * adding or removing through the binding source changes both the list and the grid. Once the form
 * has loaded, static events on the purchase, withdrawal and return-application types keep the rows
 * and totals in step with changes made in other windows. These handlers are attached in OnLoad and
 * detached in OnClosed, so the two must stay paired.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Documents.Excel;

using veldeLio;
using veldeLio.Objects;
using symeTra.Utility;

namespace symeTra.UI
{
    public class PurchaseManagement : Form
    {
        /// <summary>
        /// Rows shown in the grid and searched by ID in every event handler; the refresh tool
        /// replaces it, and the handlers read the field each time, so they always search the
        /// current list.
        /// </summary>
        private List<veldeLio.Objects.Purchase.PurchaseListItem> myPurchases;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridPurchases;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PurchaseManagement_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PurchaseManagement_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PurchaseManagement_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PurchaseManagement_Toolbars_Dock_Area_Top;
        /// <summary>
        /// Wraps myPurchases for the grid; rows are added and removed through it so that the grid
        /// is notified.
        /// </summary>
        private System.Windows.Forms.BindingSource PurchaseListItemBindingSource;

        public PurchaseManagement()
        {
            InitializeComponent();

            ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(ultraToolbarsManager1_ToolClick);

            // Loads the initial rows; the refresh tool repeats this exact call.
            myPurchases = veldeLio.Objects.Purchase.List(null, null, null, false);
            PurchaseListItemBindingSource.DataSource = myPurchases;

            // The five summaries below are added in a fixed order (Amount 0, SubTotal 1,
            // PaidAmount 2, Balance 3, TaxAmount 4), and both the index lookups here and
            // refreshSummaries depend on that order, so a new summary must go after these five.
            gridPurchases.DisplayLayout.Bands[0].Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum, gridPurchases.DisplayLayout.Bands[0].Columns["Amount"]);
            gridPurchases.DisplayLayout.Bands[0].Summaries[0].DisplayFormat = "{0:c}";
            gridPurchases.DisplayLayout.Bands[0].Summaries[0].Appearance.TextHAlign = Infragistics.Win.HAlign.Right;

            gridPurchases.DisplayLayout.Bands[0].Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum, gridPurchases.DisplayLayout.Bands[0].Columns["SubTotal"]);
            gridPurchases.DisplayLayout.Bands[0].Summaries[1].DisplayFormat = "{0:c}";
            gridPurchases.DisplayLayout.Bands[0].Summaries[1].Appearance.TextHAlign = Infragistics.Win.HAlign.Right;

            gridPurchases.DisplayLayout.Bands[0].Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum, gridPurchases.DisplayLayout.Bands[0].Columns["PaidAmount"]);
            gridPurchases.DisplayLayout.Bands[0].Summaries[2].DisplayFormat = "{0:c}";
            gridPurchases.DisplayLayout.Bands[0].Summaries[2].Appearance.TextHAlign = Infragistics.Win.HAlign.Right;

            gridPurchases.DisplayLayout.Bands[0].Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum, gridPurchases.DisplayLayout.Bands[0].Columns["Balance"]);
            gridPurchases.DisplayLayout.Bands[0].Summaries[3].DisplayFormat = "{0:c}";
            gridPurchases.DisplayLayout.Bands[0].Summaries[3].Appearance.TextHAlign = Infragistics.Win.HAlign.Right;

            gridPurchases.DisplayLayout.Bands[0].Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum, gridPurchases.DisplayLayout.Bands[0].Columns["TaxAmount"]);
            gridPurchases.DisplayLayout.Bands[0].Summaries[4].DisplayFormat = "{0:c}";
            gridPurchases.DisplayLayout.Bands[0].Summaries[4].Appearance.TextHAlign = Infragistics.Win.HAlign.Right;

            // Keeps the totals pinned to the bottom of the grid and hides the footer caption, so
            // only the five currency sums appear.
            gridPurchases.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            gridPurchases.DisplayLayout.Bands[0].SummaryFooterCaption = "";
            gridPurchases.DisplayLayout.Bands[0].Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Fix a bug with the grid so it doesn't preselect the first row on load
            gridPurchases.ActiveRow = null;

            // These are static events, so the form stays referenced by them until OnClosed removes
            // the same handlers; without that step a closed form would keep receiving updates.
            veldeLio.Objects.Purchase.OnAdded += new EventHandler(Purchase_OnAdded);
            veldeLio.Objects.Purchase.OnUpdated += new EventHandler(Purchase_OnUpdated);
            veldeLio.Objects.Purchase.OnDeleted += new EventHandler(Purchase_OnDeleted);

            // Add the event handler so that if the purchase is modified at all, the summary values will be updated
            Withdrawal.PurchasePaymentAdded += new EventHandler(Withdrawal_PurchasePaymentDeleted);
            // One handler serves both the added and deleted payment events, since either one
            // changes the paid amount and balance of the linked purchase.
            Withdrawal.PurchasePaymentDeleted += new EventHandler(Withdrawal_PurchasePaymentDeleted);

            veldeLio.Objects.PurchaseReturnApplication.PurchaseReturnApplicationAdded += new EventHandler(PurchaseReturnApplication_PurchaseReturnApplicationAdded);
            veldeLio.Objects.PurchaseReturnApplication.PurchaseReturnApplicationDeleted += new EventHandler(PurchaseReturnApplication_PurchaseReturnApplicationAdded);

            gridPurchases.AfterSelectChange += new AfterSelectChangeEventHandler(gridPurchases_AfterSelectChange);
            gridPurchases.DoubleClickRow += new DoubleClickRowEventHandler(gridPurchases_DoubleClickRow);

            // ActiveRow was just cleared, so this starts with the selection tools disabled.
            updateButtons();

            base.OnLoad(e);
        }

        private void PurchaseReturnApplication_PurchaseReturnApplicationAdded(object sender, EventArgs e)
        {
            // The lookup assumes sender is a PurchaseReturnApplication; if it is not, the cast
            // gives null and reading its ID throws.
            veldeLio.Objects.PurchaseReturnApplication myPurchaseReturnApplication = sender as veldeLio.Objects.PurchaseReturnApplication;

            // Find the Purchase and recalculate the paid amount
            veldeLio.Objects.Purchase.PurchaseListItem myPurchase = myPurchases.FirstOrDefault((a) => a.ID == myPurchaseReturnApplication.ID);
            if (myPurchase != null)
            {
                // Updates the row in place, then recomputes the footer sums, which are not
                // refreshed by that change on their own.
                myPurchase.Update(myPurchaseReturnApplication);

                refreshSummaries();
            }
        }

        private void gridPurchases_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // A double-click on the filter row is ignored, because it has no purchase behind it.
            if (!e.Row.IsFilterRow)
                editPurchase();
        }

        private void gridPurchases_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            updateButtons();
        }

        /// <summary>
        /// Event that is triggered whenever a purchase payment is added or deleted
        /// </summary>
        private void Withdrawal_PurchasePaymentDeleted(object sender, EventArgs e)
        {
            veldeLio.Objects.PurchasePayment myPurchasePayment = sender as veldeLio.Objects.PurchasePayment;
            // Payments point at their purchase through PurchaseLink, so the lookup matches that
            // value against the row IDs.
            Int64 myPurchaseLink = myPurchasePayment.PurchaseLink;

            // Find the Purchase and recalculate the paid amount
            veldeLio.Objects.Purchase.PurchaseListItem myPurchase = myPurchases.FirstOrDefault((a) => a.ID == myPurchaseLink);
            // Payments for purchases that are not in the list are ignored.
            if (myPurchase != null)
            {
                myPurchase.Update(myPurchasePayment);

                refreshSummaries();
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            // Removing a new delegate works because delegates compare equal by target and method,
            // so these lines detach the handlers attached in OnLoad.
            veldeLio.Objects.Purchase.OnAdded -= new EventHandler(Purchase_OnAdded);
            veldeLio.Objects.Purchase.OnUpdated -= new EventHandler(Purchase_OnUpdated);
            veldeLio.Objects.Purchase.OnDeleted -= new EventHandler(Purchase_OnDeleted);

            veldeLio.Objects.PurchaseReturnApplication.PurchaseReturnApplicationAdded -= new EventHandler(PurchaseReturnApplication_PurchaseReturnApplicationAdded);
            veldeLio.Objects.PurchaseReturnApplication.PurchaseReturnApplicationDeleted -= new EventHandler(PurchaseReturnApplication_PurchaseReturnApplicationAdded);

            Withdrawal.PurchasePaymentAdded -= new EventHandler(Withdrawal_PurchasePaymentDeleted);
            Withdrawal.PurchasePaymentDeleted -= new EventHandler(Withdrawal_PurchasePaymentDeleted);

            base.OnClosed(e);
        }

        private void updateButtons()
        {
            // The filter row can be the active row, yet it stands for no purchase, so it counts as
            // no selection.
            bool isPurchaseSelected = (gridPurchases.ActiveRow != null && !gridPurchases.ActiveRow.IsFilterRow);

            // The keys must match the tool keys set up in InitializeComponent; indexing with an
            // unknown key fails.
            ultraToolbarsManager1.Tools["editPurchase"].SharedProps.Enabled = isPurchaseSelected;
            ultraToolbarsManager1.Tools["deletePurchase"].SharedProps.Enabled = isPurchaseSelected;
            ultraToolbarsManager1.Tools["print"].SharedProps.Enabled = isPurchaseSelected;
            ultraToolbarsManager1.Tools["email"].SharedProps.Enabled = isPurchaseSelected;
        }

        private void Purchase_OnDeleted(object sender, EventArgs e)
        {
            veldeLio.Objects.Purchase myPurchase = sender as veldeLio.Objects.Purchase;
            // SingleOrDefault throws if two rows share an ID; Purchase_OnAdded refuses to add
            // duplicates, which keeps this lookup valid.
            veldeLio.Objects.Purchase.PurchaseListItem myPurchaseListItem = myPurchases.SingleOrDefault(a => a.ID == myPurchase.ID);

            if (myPurchaseListItem != null)
            {
                // Remove from the data source
                PurchaseListItemBindingSource.Remove(myPurchaseListItem);

                // The removed row may have been the active one, so the tools are enabled or
                // disabled again.
                updateButtons();
            }
        }

        private void Purchase_OnUpdated(object sender, EventArgs e)
        {
            veldeLio.Objects.Purchase myPurchase = sender as veldeLio.Objects.Purchase;
            veldeLio.Objects.Purchase.PurchaseListItem myPurchaseListItem = myPurchases.SingleOrDefault(a => a.ID == myPurchase.ID);

            if (myPurchaseListItem != null)
            {
                myPurchaseListItem.Update(myPurchase);

                refreshSummaries();
            }
        }

        /// <summary>
        /// Re-calculate the summary values
        /// </summary>
        private void refreshSummaries()
        {
            // The upper bound of 4 matches the five summaries added in the constructor, indices 0
            // to 4.
            for (int i = 0; i <= 4; i++)
                gridPurchases.DisplayLayout.Bands[0].Summaries[i].Refresh();
        }

        private void Purchase_OnAdded(object sender, EventArgs e)
        {
            veldeLio.Objects.Purchase myPurchase = sender as veldeLio.Objects.Purchase;

            // Make sure it doesn't already exist
            if (!myPurchases.Any(a => a.ID == myPurchase.ID))
                PurchaseListItemBindingSource.Add(myPurchase.ListItem());
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The case labels match the tool keys given to the ribbon tools; any unmatched key
            // falls through to default and does nothing.
            switch (e.Tool.Key)
            {
                case "addPurchase":
                    // Purchase here is the form type from this namespace, not the data type, which
                    // is always written with its full name.
                    Purchase purchase = new Purchase();
                    Functions.ShowMDIChild(purchase);
                    break;

                case "deletePurchase":
                    // Asks first, naming the purchase by its displayed number; only a Yes answer
                    // goes on to load and delete the record by its hidden ID column.
                    if (Functions.Question(string.Format(Language.ConfirmDelete, "Purchase #" + gridPurchases.ActiveRow.Cells["PurchaseNumber"].Value.ToString())) == System.Windows.Forms.DialogResult.Yes)
                    {
                        veldeLio.Objects.Purchase myPurchase = new veldeLio.Objects.Purchase((Int64)gridPurchases.ActiveRow.Cells["ID"].Value);

                        try
                        {
                            // The row is not removed here; Purchase_OnDeleted removes it when that
                            // event reports the deletion.
                            myPurchase.Delete();
                        }
                        catch (veldeLio.Objects.Purchase.PurchaseHasPaymentsException)
                        {
                            // A purchase that has payments cannot be deleted, so the user is told
                            // it is in use and the row stays.
                            Functions.DialogNotice(string.Format(Language.inUseDelete, "Purchase #" + myPurchase.Number));
                        }
                    }
                    break;

                case "editPurchase":
                    editPurchase();
                    break;

                case "refresh":
                    // Replaces the list and rebinds, which drops any row changes made only in
                    // memory.
                    this.myPurchases = veldeLio.Objects.Purchase.List(null, null, null, false);
                    PurchaseListItemBindingSource.DataSource = myPurchases;
                    break;

                case "printToScreen":
                    DocumentCreation.CreatePurchase(this.getPurchase(), DocumentCreation.OutputType.Screen, Templates.FullFilePath(Templates.TemplateType.Purchases));
                    break;

                case "printToPrinter":
                    DocumentCreation.CreatePurchase(this.getPurchase(), DocumentCreation.OutputType.Print, Templates.FullFilePath(Templates.TemplateType.Purchases));
                    break;

                case "printToPDF":
                    SaveFileDialog SaveFileDialog1 = new SaveFileDialog();
                    try
                    {
                        // Loads the full purchase, because the file name needs the client name,
                        // which the list item does not carry.
                        veldeLio.Objects.Purchase myPurchase = this.getPurchase();

                        // Setup variables
                        SaveFileDialog1.DefaultExt = "pdf";
                        // DefaultExt together with AddExtension appends ".pdf" when the user types
                        // a name without an extension.
                        SaveFileDialog1.AddExtension = true;
                        SaveFileDialog1.Filter = "PDF Files (*.pdf) | *.pdf";

                        // Create a valid filename to use
                        string myFileName = "Purchase_" + myPurchase.ID.ToString() + "_" + myPurchase.Client.Name;
                        // Every character that is illegal in a file name becomes an underscore;
                        // for example, ID 42 and client "A/B" give "Purchase_42_A_B".
                        foreach (char invalidChar in Path.GetInvalidFileNameChars())
                        {
                            myFileName = myFileName.Replace(invalidChar, '_');
                        }
                        SaveFileDialog1.FileName = myFileName;

                        // Prompt to pickup new filename
                        if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
                            DocumentCreation.CreatePurchase(myPurchase, DocumentCreation.OutputType.PDF, Templates.FullFilePath(Templates.TemplateType.Purchases), SaveFileDialog1.FileName);
                    }
                    finally
                    {
                        // The dialog is disposed even when loading the purchase or creating the
                        // document throws.
                        SaveFileDialog1.Dispose();
                    }
                    break;

                case "email":
                    veldeLio.Objects.Purchase invoice = this.getPurchase();

                    string myEmailAddress = "", myFirstName = "";

                    string myEmailSubject = "Purchase #" + invoice.Number;

                    // Built the same way as the PDF file name, so the attachment gets the same
                    // kind of safe name.
                    string myEmailFileName = "Purchase_" + invoice.ID.ToString() + "_" + invoice.Client.Name;
                    foreach (char invalidChar in Path.GetInvalidFileNameChars())
                    {
                        myEmailFileName = myEmailFileName.Replace(invalidChar, '_');
                    }

                    string myTempFolder = Path.GetTempPath();
                    // The PDF is written to the temp folder under a fixed name per purchase, so a
                    // later email for the same purchase overwrites it.
                    string myFile = Path.Combine(myTempFolder, myEmailFileName + ".pdf");
                    DocumentCreation.CreatePurchase(invoice, DocumentCreation.OutputType.PDF, Templates.FullFilePath(Templates.TemplateType.Purchases), myFile);

                    // The contact's address is tried first; the first name stays empty when there
                    // is no contact.
                    if (invoice.ClientContact != null)
                    {
                        myEmailAddress = invoice.ClientContact.EmailAddress;
                        myFirstName = invoice.ClientContact.FirstName;
                    }

                    // Falls back to the client's address when the contact has none, or only
                    // whitespace.
                    if (String.IsNullOrWhiteSpace(myEmailAddress))
                        myEmailAddress = invoice.Client.EmailAddress;

                    Tools.Email email = new Tools.Email(myEmailAddress, myFirstName, myEmailSubject, "Purchase", myFile)
                    {
                        Text = "Email To: " + myEmailAddress
                    };

                    // The email form opens with the recipient, greeting name, subject and
                    // attachment already filled in.
                    Functions.ShowMDIChild(email);

                    break;

                default:
                    break;
            }
        }

        private veldeLio.Objects.Purchase getPurchase()
        {
            // The row is only a list summary, so the full purchase is loaded again by its ID.
            veldeLio.Objects.Purchase.PurchaseListItem selectedPurchase = gridPurchases.ActiveRow.ListObject as veldeLio.Objects.Purchase.PurchaseListItem;

            return new veldeLio.Objects.Purchase(selectedPurchase.ID);
        }

        private void editPurchase()
        {
            // Callers reach this only with a real row active: the edit tool is disabled when no
            // row or the filter row is active, and double-clicks on the filter row are ignored.
            veldeLio.Objects.Purchase.PurchaseListItem selectedPurchase = gridPurchases.ActiveRow.ListObject as veldeLio.Objects.Purchase.PurchaseListItem;

            veldeLio.Objects.Purchase thePurchase = new veldeLio.Objects.Purchase(selectedPurchase.ID);
            Form myPurchase = new Purchase(thePurchase);

            // The purchase ID and the "PurchaseID" string are passed along with the new form.
            Functions.ShowMDIChild(myPurchase, thePurchase.ID, "PurchaseID");
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container that owns the binding source and the toolbars manager.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid and ribbon. The grid is read-only, with a filter row, single-row
        /// selection, multi-column sorting and a hidden ID column; the visible order is Number,
        /// Date, Client, Description, Sub Total, Tax, Amount, Paid Amount and Balance. The ribbon
        /// tools get the keys that the ToolClick switch and updateButtons rely on, with the three
        /// print choices grouped under the print menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PurchaseListItem", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PurchaseNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaidAmount");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Balance");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxAmount");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubTotal");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("PurchaseManagement");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("options");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addPurchase");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("editPurchase");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("deletePurchase");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("print");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("email");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addPurchase");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("deletePurchase");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("editPurchase");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchaseManagement));
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("print");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("printToPrinter");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("printToScreen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("printToPDF");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("printToPrinter");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("printToScreen");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("printToPDF");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("email");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            this.gridPurchases = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.PurchaseListItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._PurchaseManagement_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._PurchaseManagement_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._PurchaseManagement_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._PurchaseManagement_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.gridPurchases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseListItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridPurchases
            // 
            this.gridPurchases.DataSource = this.PurchaseListItemBindingSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridPurchases.DisplayLayout.Appearance = appearance1;
            this.gridPurchases.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.MaxWidth = 80;
            ultraGridColumn1.MinWidth = 80;
            ultraGridColumn1.Width = 80;
            ultraGridColumn2.Header.Caption = "Number";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MaxWidth = 80;
            ultraGridColumn2.MinWidth = 80;
            ultraGridColumn2.Width = 80;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.MaxWidth = 80;
            ultraGridColumn3.MinWidth = 80;
            ultraGridColumn3.Width = 80;
            ultraGridColumn4.Header.Caption = "Client";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 149;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 149;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance2;
            ultraGridColumn6.Format = "c";
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn6.Header.Appearance = appearance3;
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.MaxWidth = 100;
            ultraGridColumn6.MinWidth = 100;
            ultraGridColumn6.Width = 100;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance4;
            ultraGridColumn7.Format = "c";
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn7.Header.Appearance = appearance5;
            ultraGridColumn7.Header.Caption = "Paid Amount";
            ultraGridColumn7.Header.VisiblePosition = 8;
            ultraGridColumn7.MaxWidth = 100;
            ultraGridColumn7.MinWidth = 100;
            ultraGridColumn7.Width = 100;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance6;
            ultraGridColumn8.Format = "c";
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn8.Header.Appearance = appearance7;
            ultraGridColumn8.Header.VisiblePosition = 9;
            ultraGridColumn8.MaxWidth = 100;
            ultraGridColumn8.MinWidth = 100;
            ultraGridColumn8.Width = 100;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance8;
            ultraGridColumn9.Format = "c";
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn9.Header.Appearance = appearance9;
            ultraGridColumn9.Header.Caption = "Tax";
            ultraGridColumn9.Header.VisiblePosition = 6;
            ultraGridColumn9.MaxWidth = 100;
            ultraGridColumn9.MinWidth = 100;
            ultraGridColumn9.Width = 100;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance10;
            ultraGridColumn10.Format = "c";
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn10.Header.Appearance = appearance11;
            ultraGridColumn10.Header.Caption = "Sub Total";
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn10.MaxWidth = 100;
            ultraGridColumn10.MinWidth = 100;
            ultraGridColumn10.Width = 100;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
            this.gridPurchases.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridPurchases.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridPurchases.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.gridPurchases.DisplayLayout.GroupByBox.Appearance = appearance12;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPurchases.DisplayLayout.GroupByBox.BandLabelAppearance = appearance13;
            this.gridPurchases.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance14.BackColor2 = System.Drawing.SystemColors.Control;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPurchases.DisplayLayout.GroupByBox.PromptAppearance = appearance14;
            this.gridPurchases.DisplayLayout.MaxColScrollRegions = 1;
            this.gridPurchases.DisplayLayout.MaxRowScrollRegions = 1;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridPurchases.DisplayLayout.Override.ActiveCellAppearance = appearance15;
            appearance16.BackColor = System.Drawing.SystemColors.Highlight;
            appearance16.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridPurchases.DisplayLayout.Override.ActiveRowAppearance = appearance16;
            this.gridPurchases.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridPurchases.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridPurchases.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridPurchases.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridPurchases.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.gridPurchases.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridPurchases.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridPurchases.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            this.gridPurchases.DisplayLayout.Override.CardAreaAppearance = appearance17;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            appearance18.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridPurchases.DisplayLayout.Override.CellAppearance = appearance18;
            this.gridPurchases.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridPurchases.DisplayLayout.Override.CellPadding = 0;
            this.gridPurchases.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.gridPurchases.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance19.BackColor = System.Drawing.SystemColors.Control;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.gridPurchases.DisplayLayout.Override.GroupByRowAppearance = appearance19;
            appearance20.TextHAlignAsString = "Left";
            this.gridPurchases.DisplayLayout.Override.HeaderAppearance = appearance20;
            this.gridPurchases.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridPurchases.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            this.gridPurchases.DisplayLayout.Override.RowAppearance = appearance21;
            this.gridPurchases.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridPurchases.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridPurchases.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridPurchases.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridPurchases.DisplayLayout.Override.TemplateAddRowAppearance = appearance22;
            this.gridPurchases.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridPurchases.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridPurchases.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.gridPurchases.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridPurchases.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridPurchases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPurchases.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridPurchases.Location = new System.Drawing.Point(8, 162);
            this.gridPurchases.Name = "gridPurchases";
            this.gridPurchases.Size = new System.Drawing.Size(960, 369);
            this.gridPurchases.TabIndex = 1;
            this.gridPurchases.Text = "ultraGrid1";
            // 
            // PurchaseListItemBindingSource
            // 
            this.PurchaseListItemBindingSource.DataSource = typeof(veldeLio.Objects.Purchase.PurchaseListItem);
            // 
            // _PurchaseManagement_Toolbars_Dock_Area_Left
            // 
            this._PurchaseManagement_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PurchaseManagement_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PurchaseManagement_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._PurchaseManagement_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PurchaseManagement_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._PurchaseManagement_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 162);
            this._PurchaseManagement_Toolbars_Dock_Area_Left.Name = "_PurchaseManagement_Toolbars_Dock_Area_Left";
            this._PurchaseManagement_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 369);
            this._PurchaseManagement_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            ribbonTab1.Caption = "Purchase Management";
            ribbonGroup1.Caption = "Purchase Options";
            buttonTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool2.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool3.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            popupMenuTool1.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool4.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            popupMenuTool1,
            buttonTool4});
            ribbonGroup2.Caption = "Tools";
            buttonTool5.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1,
            ribbonGroup2});
            this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.ultraToolbarsManager1.Ribbon.Visible = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            appearance23.Image = Icons.purchaseAdd;
            buttonTool6.SharedPropsInternal.AppearancesLarge.Appearance = appearance23;
            buttonTool6.SharedPropsInternal.Caption = "Add";
            appearance24.Image = Icons.purchaseDelete;
            buttonTool7.SharedPropsInternal.AppearancesLarge.Appearance = appearance24;
            buttonTool7.SharedPropsInternal.Caption = "Delete";
            appearance25.Image = Icons.purchaseEdit;
            buttonTool8.SharedPropsInternal.AppearancesLarge.Appearance = appearance25;
            buttonTool8.SharedPropsInternal.Caption = "Edit";
            appearance26.Image = resources.GetObject("appearance26.Image");
            buttonTool9.SharedPropsInternal.AppearancesLarge.Appearance = appearance26;
            buttonTool9.SharedPropsInternal.Caption = "Refresh";
            popupMenuTool2.Settings.UseLargeImages = Infragistics.Win.DefaultableBoolean.True;
            appearance27.Image = Icons.printer;
            popupMenuTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance27;
            popupMenuTool2.SharedPropsInternal.Caption = "Print";
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool10,
            buttonTool11,
            buttonTool12});
            appearance28.Image = Icons.printer;
            buttonTool13.SharedPropsInternal.AppearancesLarge.Appearance = appearance28;
            buttonTool13.SharedPropsInternal.Caption = "To Printer";
            appearance29.Image = Icons.printer_view;
            buttonTool14.SharedPropsInternal.AppearancesLarge.Appearance = appearance29;
            buttonTool14.SharedPropsInternal.Caption = "To Screen";
            appearance30.Image = Icons.pdficon_large;
            buttonTool15.SharedPropsInternal.AppearancesLarge.Appearance = appearance30;
            buttonTool15.SharedPropsInternal.Caption = "To PDF";
            appearance31.Image = Icons.emailSend;
            buttonTool16.SharedPropsInternal.AppearancesLarge.Appearance = appearance31;
            buttonTool16.SharedPropsInternal.Caption = "Email";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            popupMenuTool2,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16});
            // 
            // _PurchaseManagement_Toolbars_Dock_Area_Right
            // 
            this._PurchaseManagement_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PurchaseManagement_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PurchaseManagement_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._PurchaseManagement_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PurchaseManagement_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._PurchaseManagement_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(968, 162);
            this._PurchaseManagement_Toolbars_Dock_Area_Right.Name = "_PurchaseManagement_Toolbars_Dock_Area_Right";
            this._PurchaseManagement_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 369);
            this._PurchaseManagement_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _PurchaseManagement_Toolbars_Dock_Area_Top
            // 
            this._PurchaseManagement_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PurchaseManagement_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PurchaseManagement_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._PurchaseManagement_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PurchaseManagement_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._PurchaseManagement_Toolbars_Dock_Area_Top.Name = "_PurchaseManagement_Toolbars_Dock_Area_Top";
            this._PurchaseManagement_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(976, 162);
            this._PurchaseManagement_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _PurchaseManagement_Toolbars_Dock_Area_Bottom
            // 
            this._PurchaseManagement_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PurchaseManagement_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PurchaseManagement_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._PurchaseManagement_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PurchaseManagement_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._PurchaseManagement_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 531);
            this._PurchaseManagement_Toolbars_Dock_Area_Bottom.Name = "_PurchaseManagement_Toolbars_Dock_Area_Bottom";
            this._PurchaseManagement_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(976, 8);
            this._PurchaseManagement_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // PurchaseManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(976, 539);
            this.Controls.Add(this.gridPurchases);
            this.Controls.Add(this._PurchaseManagement_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._PurchaseManagement_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._PurchaseManagement_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._PurchaseManagement_Toolbars_Dock_Area_Top);
            this.Name = "PurchaseManagement";
            this.Text = "Purchase Management";
            ((System.ComponentModel.ISupportInitialize)(this.gridPurchases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseListItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
