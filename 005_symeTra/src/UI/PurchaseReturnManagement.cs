/*
 * Lists purchase returns in a grid that is bound, through a binding source, to a list fetched when
 * the form is built, with summed Amount, PaidAmount and Balance columns. When loaded, the form
 * subscribes to static add, update and delete events on the purchase return type and to add and
 * delete events on return applications, and it removes those handlers when closed. These events
 * let changes made elsewhere reach the grid without a full reload. Update events change the
 * matching list item in place, and refreshRow then redraws that row and the three summaries.
 * Toolbar clicks and row double-clicks lead to add, edit, delete and refresh actions, and
 * updateButtons enables edit and delete only while a data row is active.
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
    public partial class PurchaseReturnManagement : Form
    {
        /// <summary>
        /// Backing list of the binding source; every handler finds items here by ID, so it must
        /// stay the same object as the binding source's DataSource, which is why refresh reassigns
        /// both.
        /// </summary>
        List<veldeLio.Objects.PurchaseReturn.PurchaseReturnListItem> myPurchaseReturns;

        public PurchaseReturnManagement()
        {
            InitializeComponent();
            ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(ultraToolbarsManager1_ToolClick);

            myPurchaseReturns = veldeLio.Objects.PurchaseReturn.List();
            PurchaseReturnListItemBindingSource.DataSource = myPurchaseReturns;

            // Summaries 0 to 2 are Amount, PaidAmount and Balance; refreshSummaries relies on this
            // order.
            foreach (string column in new string[] { "Amount", "PaidAmount", "Balance" })
            {
                // Columns are looked up by name, so each of the three must exist in band 0 of the
                // designer layout.
                SummarySettings summary = gridPurchaseReturns.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, gridPurchaseReturns.DisplayLayout.Bands[0].Columns[column]);
                summary.DisplayFormat = "{0:c}";
                summary.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            }
            // When rows are grouped, each group-by row shows its own totals; the band footer
            // caption is emptied and hidden so that only the sums appear.
            gridPurchaseReturns.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.InGroupByRows;
            gridPurchaseReturns.DisplayLayout.Bands[0].SummaryFooterCaption = "";
            gridPurchaseReturns.DisplayLayout.Bands[0].Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Clearing the active row first means updateButtons below starts with edit and delete
            // disabled.
            gridPurchaseReturns.ActiveRow = null;
            // These are static events, so their delegates keep a reference to this form until
            // OnClosed removes them.
            veldeLio.Objects.PurchaseReturn.OnAdded += new EventHandler(PurchaseReturn_OnAdded);
            veldeLio.Objects.PurchaseReturn.OnUpdated += new EventHandler(PurchaseReturn_OnUpdated);
            veldeLio.Objects.PurchaseReturn.OnDeleted += new EventHandler(PurchaseReturn_OnDeleted);

            veldeLio.Objects.PurchaseReturnApplication.PurchaseReturnApplicationAdded += new EventHandler(PurchaseReturnApplicationChanged);
            veldeLio.Objects.PurchaseReturnApplication.PurchaseReturnApplicationDeleted += new EventHandler(PurchaseReturnApplicationChanged);

            gridPurchaseReturns.AfterSelectChange += new AfterSelectChangeEventHandler(gridPurchaseReturns_AfterSelectChange);
            gridPurchaseReturns.DoubleClickRow += new DoubleClickRowEventHandler(gridPurchaseReturns_DoubleClickRow);
            updateButtons();
            base.OnLoad(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            // Removing a newly created delegate works because delegates compare equal by target
            // and method, so each one matches the handler added in OnLoad.
            veldeLio.Objects.PurchaseReturn.OnAdded -= new EventHandler(PurchaseReturn_OnAdded);
            veldeLio.Objects.PurchaseReturn.OnUpdated -= new EventHandler(PurchaseReturn_OnUpdated);
            veldeLio.Objects.PurchaseReturn.OnDeleted -= new EventHandler(PurchaseReturn_OnDeleted);

            veldeLio.Objects.PurchaseReturnApplication.PurchaseReturnApplicationAdded -= new EventHandler(PurchaseReturnApplicationChanged);
            veldeLio.Objects.PurchaseReturnApplication.PurchaseReturnApplicationDeleted -= new EventHandler(PurchaseReturnApplicationChanged);
            base.OnClosed(e);
        }

        /// <summary>
        /// The sender is a PurchaseReturnApplication; applications of returns not in the list are
        /// ignored.
        /// </summary>
        private void PurchaseReturnApplicationChanged(object sender, EventArgs e)
        {
            veldeLio.Objects.PurchaseReturnApplication myApp = sender as veldeLio.Objects.PurchaseReturnApplication;
            veldeLio.Objects.PurchaseReturn.PurchaseReturnListItem target = myPurchaseReturns.FirstOrDefault(a => a.ID == myApp.PurchaseReturnLink);
            if (target != null)
            {
                target.Update(myApp);
                refreshRow(target);
            }
        }

        private void gridPurchaseReturns_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // The filter row has no purchase return behind it, so double-clicking it opens
            // nothing.
            if (!e.Row.IsFilterRow)
                editPurchaseReturn();
        }

        private void gridPurchaseReturns_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            updateButtons();
        }

        private void updateButtons()
        {
            // The filter row can be active and still carry no list object, so it counts as no
            // selection.
            bool buttons = gridPurchaseReturns.ActiveRow != null && !gridPurchaseReturns.ActiveRow.IsFilterRow;

            ultraToolbarsManager1.Tools["editPurchaseReturn"].SharedProps.Enabled = buttons;
            ultraToolbarsManager1.Tools["deletePurchaseReturn"].SharedProps.Enabled = buttons;
        }

        private void PurchaseReturn_OnAdded(object sender, EventArgs e)
        {
            veldeLio.Objects.PurchaseReturn myPurchaseReturn = sender as veldeLio.Objects.PurchaseReturn;
            // The ID check keeps a return that is already listed from being added twice; adding
            // through the binding source also puts the item in myPurchaseReturns and shows the new
            // row.
            if (!myPurchaseReturns.Any(a => a.ID == myPurchaseReturn.ID))
                PurchaseReturnListItemBindingSource.Add(myPurchaseReturn.ListItem());
        }

        private void PurchaseReturn_OnUpdated(object sender, EventArgs e)
        {
            veldeLio.Objects.PurchaseReturn myPurchaseReturn = sender as veldeLio.Objects.PurchaseReturn;
            // SingleOrDefault expects at most one item per ID, which the duplicate check in
            // PurchaseReturn_OnAdded maintains; events for returns that are not listed are
            // ignored.
            veldeLio.Objects.PurchaseReturn.PurchaseReturnListItem primary = myPurchaseReturns.SingleOrDefault(a => a.ID == myPurchaseReturn.ID);
            if (primary != null)
            {
                primary.Update(myPurchaseReturn);
                refreshRow(primary);
            }
        }

        private void PurchaseReturn_OnDeleted(object sender, EventArgs e)
        {
            veldeLio.Objects.PurchaseReturn myPurchaseReturn = sender as veldeLio.Objects.PurchaseReturn;
            veldeLio.Objects.PurchaseReturn.PurchaseReturnListItem primary = myPurchaseReturns.SingleOrDefault(a => a.ID == myPurchaseReturn.ID);
            if (primary != null)
            {
                // Removing through the binding source takes the item out of both the list and the
                // grid; the buttons are checked again because the removed row may have been the
                // active one.
                PurchaseReturnListItemBindingSource.Remove(primary);
                updateButtons();
            }
        }

        private void refreshRow(veldeLio.Objects.PurchaseReturn.PurchaseReturnListItem item)
        {
            // ResetItem takes a position in the bound list, so the item's index in
            // myPurchaseReturns is used; without this call, fields changed in place would not be
            // redrawn. Summaries 0 to 2 are then recomputed because the row's amounts may have
            // changed.
            PurchaseReturnListItemBindingSource.ResetItem(myPurchaseReturns.IndexOf(item));
            for (int i = 0; i <= 2; i++)
            {
                gridPurchaseReturns.DisplayLayout.Bands[0].Summaries[i].Refresh();
            }
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "addPurchaseReturn":
                    // PurchaseReturn without a namespace is the symeTra.UI edit form.
                    Functions.ShowMDIChild(new PurchaseReturn());
                    break;
                case "editPurchaseReturn":
                    editPurchaseReturn();
                    break;
                case "deletePurchaseReturn":
                    // Delete is enabled only while a data row is active, so ActiveRow and its list
                    // object are expected to be present here.
                    veldeLio.Objects.PurchaseReturn.PurchaseReturnListItem item = gridPurchaseReturns.ActiveRow.ListObject as veldeLio.Objects.PurchaseReturn.PurchaseReturnListItem;
                    string name = string.Format("Purchase Return #{0}", item.PurchaseReturnNumber);
                    if (Functions.Question(string.Format(symeTra.Language.ConfirmDelete, name)) == DialogResult.Yes)
                    {
                        // The row leaves the grid through PurchaseReturn_OnDeleted. A return with
                        // allocations is refused and the user gets a notice instead.
                        try
                        {
                            // Delete is called on a PurchaseReturn loaded by the item's ID, not on
                            // the list item itself.
                            new veldeLio.Objects.PurchaseReturn(item.ID).Delete();
                        }
                        catch (veldeLio.Objects.PurchaseReturn.PurchaseReturnHasApplicationsException)
                        {
                            Functions.DialogNotice(string.Format(symeTra.Language.inUseDelete, name));
                        }
                    }
                    break;
                case "refresh":
                    // Both the field and the DataSource are replaced so that later lookups by ID
                    // search the same list that the grid shows.
                    myPurchaseReturns = veldeLio.Objects.PurchaseReturn.List();
                    PurchaseReturnListItemBindingSource.DataSource = myPurchaseReturns;
                    break;
            }
        }

        private void editPurchaseReturn()
        {
            // This is reached only with a data row active: through the edit button, which
            // updateButtons enables, or through a double-click on a row that is not the filter
            // row. The return's ID and the "PurchaseReturnID" key are passed along with the new
            // edit form.
            veldeLio.Objects.PurchaseReturn.PurchaseReturnListItem item = gridPurchaseReturns.ActiveRow.ListObject as veldeLio.Objects.PurchaseReturn.PurchaseReturnListItem;
            veldeLio.Objects.PurchaseReturn target = new veldeLio.Objects.PurchaseReturn(item.ID);
            Functions.ShowMDIChild(new PurchaseReturn(target), target.ID, "PurchaseReturnID");
        }
    }
}
