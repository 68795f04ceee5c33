/*
 * Shows every bill in a read-only, filterable grid, with currency totals docked at the bottom and
 * ribbon buttons to add, edit, delete and reload bills. The constructor loads the list into
 * myBills and binds it, and OnLoad subscribes to static bill and payment events. The handlers for
 * those events then add, remove or update items in myBills through the binding source, so the grid
 * follows changes made in other windows without a reload. OnClosed must drop the same
 * subscriptions, because a static event keeps a reference to each subscribed form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using veldeLio;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabbedMdi;

using veldeLio.Objects;
using symeTra.Properties;


namespace symeTra.UI
{
    public partial class BillManagement : Form
    {
        /// <summary>
        /// The list the binding source wraps; every event handler searches it by bill ID, and
        /// Refresh replaces it.
        /// </summary>
        private List<veldeLio.Objects.Bill.BillListItem> myBills;

        public BillManagement()
        {
            InitializeComponent();
            ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(ultraToolbarsManager1_ToolClick);

            // The grid's band and columns already exist in the designer, so binding the loaded
            // list only fills in rows.
            myBills = veldeLio.Objects.Bill.List();
            // Bind data source to controls
            BillListItemBindingSource.DataSource = myBills;

            // Add Summary Row Totals
            gridBills.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, gridBills.DisplayLayout.Bands[0].Columns["Amount"]);
            // Summaries are indexed in the order they are added: 0 Amount, 1 SubTotal, 2
            // PaidAmount, 3 BalanceDue, 4 TaxAmount; refreshSummaries relies on exactly these
            // five.
            gridBills.DisplayLayout.Bands[0].Summaries[0].DisplayFormat = "{0:c}";
            gridBills.DisplayLayout.Bands[0].Summaries[0].Appearance.TextHAlign = Infragistics.Win.HAlign.Right;

            gridBills.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, gridBills.DisplayLayout.Bands[0].Columns["SubTotal"]);
            gridBills.DisplayLayout.Bands[0].Summaries[1].DisplayFormat = "{0:c}";
            gridBills.DisplayLayout.Bands[0].Summaries[1].Appearance.TextHAlign = Infragistics.Win.HAlign.Right;

            gridBills.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, gridBills.DisplayLayout.Bands[0].Columns["PaidAmount"]);
            gridBills.DisplayLayout.Bands[0].Summaries[2].DisplayFormat = "{0:c}";
            gridBills.DisplayLayout.Bands[0].Summaries[2].Appearance.TextHAlign = Infragistics.Win.HAlign.Right;

            gridBills.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, gridBills.DisplayLayout.Bands[0].Columns["BalanceDue"]);
            gridBills.DisplayLayout.Bands[0].Summaries[3].DisplayFormat = "{0:c}";
            gridBills.DisplayLayout.Bands[0].Summaries[3].Appearance.TextHAlign = Infragistics.Win.HAlign.Right;

            gridBills.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, gridBills.DisplayLayout.Bands[0].Columns["TaxAmount"]);
            gridBills.DisplayLayout.Bands[0].Summaries[4].DisplayFormat = "{0:c}";
            gridBills.DisplayLayout.Bands[0].Summaries[4].Appearance.TextHAlign = Infragistics.Win.HAlign.Right;

            // Fixes the sums at the bottom of the grid and hides the footer caption, so only the
            // currency values show.
            gridBills.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed;
            gridBills.DisplayLayout.Bands[0].SummaryFooterCaption = "";
            gridBills.DisplayLayout.Bands[0].Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Starts with no active row so edit and delete are disabled until the user picks a
            // bill.
            gridBills.ActiveRow = null;

            // Create Events
            veldeLio.Objects.Bill.OnAdded += new EventHandler(Bill_OnAdded);
            veldeLio.Objects.Bill.OnUpdated += new EventHandler(Bill_OnUpdated);
            veldeLio.Objects.Bill.OnDeleted += new EventHandler(Bill_OnDeleted);
            // Both adding and deleting a payment go to one handler, since either one changes a
            // bill's paid amount and balance.
            Withdrawal.BillPaymentAdded += new EventHandler(Withdrawal_BillPaymentDeleted);
            Withdrawal.BillPaymentDeleted += new EventHandler(Withdrawal_BillPaymentDeleted);

            gridBills.AfterSelectChange += new AfterSelectChangeEventHandler(gridBills_AfterSelectChange);
            gridBills.DoubleClickRow += new DoubleClickRowEventHandler(gridBills_DoubleClickRow);

            // Updates the form buttons
            updateButtons();

            base.OnLoad(e);
        }

        void gridBills_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // The filter row has no bill behind it, so double-clicking it must not open the
            // editor.
            if (!e.Row.IsFilterRow)
            {
                editBill();
            }
        }

        void gridBills_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            updateButtons();
        }

        /// <summary>
        /// Finds the bill a payment belongs to through BillLink and updates that list item from the
        /// payment; payments for bills not in the list are ignored.
        /// </summary>
        void Withdrawal_BillPaymentDeleted(object sender, EventArgs e)
        {
            veldeLio.Objects.BillPayment myBillPayment = sender as veldeLio.Objects.BillPayment;
            long myBillLink = myBillPayment.BillLink;

            veldeLio.Objects.Bill.BillListItem oldBill = myBills.FirstOrDefault(a => a.ID == myBillLink);

            if (oldBill != null)
            {
                oldBill.Update(myBillPayment);
                refreshSummaries();
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            // A new delegate for the same method on the same form compares equal, so each line
            // removes the matching subscription made in OnLoad.
            veldeLio.Objects.Bill.OnAdded -= new EventHandler(Bill_OnAdded);
            veldeLio.Objects.Bill.OnUpdated -= new EventHandler(Bill_OnUpdated);
            veldeLio.Objects.Bill.OnDeleted -= new EventHandler(Bill_OnDeleted);
            Withdrawal.BillPaymentAdded -= new EventHandler(Withdrawal_BillPaymentDeleted);
            Withdrawal.BillPaymentDeleted -= new EventHandler(Withdrawal_BillPaymentDeleted);

            base.OnClosed(e);
        }

        private void updateButtons()
        {
            // Edit and delete need a real bill row; with no active row, or with the filter row
            // active, both are disabled.
            bool hasSelection = gridBills.ActiveRow != null && !gridBills.ActiveRow.IsFilterRow;
            ultraToolbarsManager1.Tools["editBill"].SharedProps.Enabled = hasSelection;
            ultraToolbarsManager1.Tools["deleteBill"].SharedProps.Enabled = hasSelection;
        }

        #region Event Handlers

        private void Bill_OnDeleted(object sender, EventArgs e)
        {
            veldeLio.Objects.Bill myBill = sender as veldeLio.Objects.Bill;
            // SingleOrDefault throws if two items share an ID, so IDs in myBills must be unique,
            // which Bill_OnAdded protects.
            veldeLio.Objects.Bill.BillListItem oldBill = myBills.SingleOrDefault(a => a.ID == myBill.ID);

            if (oldBill != null)
            {
                // Removing through the binding source also removes the item from myBills and lets
                // the grid drop the row, which may clear the selection, hence the button update.
                BillListItemBindingSource.Remove(oldBill);
                // Updates the form buttons
                updateButtons();
            }
        }

        private void Bill_OnUpdated(object sender, EventArgs e)
        {
            veldeLio.Objects.Bill myBill = sender as veldeLio.Objects.Bill;
            veldeLio.Objects.Bill.BillListItem oldBill = myBills.SingleOrDefault(a => a.ID == myBill.ID);

            if (oldBill != null)
            {
                // The item is changed in place, so the sums are recalculated explicitly
                // afterwards.
                oldBill.Update(myBill);
                refreshSummaries();
            }
        }

        private void refreshSummaries()
        {
            // Runs over indices 0 to 4, the five summaries added in the constructor.
            for (int i = 0; i <= 4; i++)
                gridBills.DisplayLayout.Bands[0].Summaries[i].Refresh();
        }



        private void Bill_OnAdded(object sender, EventArgs e)
        {
            veldeLio.Objects.Bill myBill = sender as veldeLio.Objects.Bill;

            // Adds the bill only if its ID is not already listed, so a repeated event never shows
            // the same bill twice.
            if (!myBills.Any(a => a.ID == myBill.ID))
            {
                BillListItemBindingSource.Add(myBill.ListItem());
            }
        }

        #endregion

        

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "addBill":
                    {
                        // Inside symeTra.UI this Bill is the edit form, not the data object; an
                        // empty one opens for a new bill.
                        Bill myBill = new Bill();
                        Functions.ShowMDIChild(myBill);
                    }
                    break;
                case "deleteBill":
                    // Runs only while the button is enabled, so updateButtons guarantees an active
                    // bill row here.
                    if (Functions.Question(string.Format(Language.ConfirmDelete, string.Format("Bill #{0}", gridBills.ActiveRow.Cells["InvoiceNumber"].Value))) == DialogResult.Yes)
                    {
                        veldeLio.Objects.Bill myBill = new veldeLio.Objects.Bill((long)gridBills.ActiveRow.Cells["ID"].Value);
                        try
                        {
                            // The row is not removed here; removal from the grid happens only in
                            // Bill_OnDeleted.
                            myBill.Delete();
                        }
                        catch (veldeLio.Objects.Bill.BillHasPaymentsException)
                        {
                            // A bill that still has payments cannot be deleted; the user is told
                            // it is in use and the row stays.
                            Functions.DialogNotice(string.Format(Language.inUseDelete, string.Format("Bill #{0}", myBill.InvoiceNumber)));
                        }
                    }
                    break;
                case "editBill":
                    {
                        editBill();
                    }
                    break;

                case "refresh":
                    {
                        // Reloads from the data layer and rebinds, replacing the list that the
                        // event handlers search.
                        myBills = veldeLio.Objects.Bill.List();
                        BillListItemBindingSource.DataSource = myBills;
                    }
                    break;
            }
        }

        private veldeLio.Objects.Bill getBill()
        {
            // Takes the bill ID from the active row's list item and builds the bill from it.
            veldeLio.Objects.Bill.BillListItem myBillListItem = gridBills.ActiveRow.ListObject as veldeLio.Objects.Bill.BillListItem;
            return new veldeLio.Objects.Bill(myBillListItem.ID);
        }

        private void editBill()
        {
            veldeLio.Objects.Bill.BillListItem myBillListItem = gridBills.ActiveRow.ListObject as veldeLio.Objects.Bill.BillListItem;
            // The bill is built again from its ID rather than taken from the list item, and its ID
            // and the "BillID" key go with the form to ShowMDIChild.
            veldeLio.Objects.Bill myBill = new veldeLio.Objects.Bill(myBillListItem.ID);
            symeTra.UI.Bill myBillForm = new symeTra.UI.Bill(myBill);
            Functions.ShowMDIChild(myBillForm, myBill.ID, "BillID");
        }
    }
}
