/*
 * Shows recurring invoices in a grid bound to a list loaded at construction, and keeps that list
 * in step with the static added, updated and deleted events of veldeLio.Objects.RecurringInvoice
 * while the form is open. Every ribbon button click goes through one switch on the tool key. Edit
 * and Delete are enabled only while the active row is a data row rather than the filter row. The
 * selection buttons set the boolean Selected column, and createInvoices builds one invoice for
 * each checked row. Event subscriptions are made in OnLoad and removed in OnClosed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using veldeLio.Objects;
using veldeLio;
using Infragistics.Win.UltraWinGrid;

namespace symeTra.UI
{
    public partial class RecurringInvoiceManagement : Form
    {
        /// <summary>
        /// List behind the binding source; the event handlers search it by ID, and refresh replaces
        /// it with a newly loaded list.
        /// </summary>
        List<veldeLio.Objects.RecurringInvoice.RecurringInvoiceListItem> myRecurringInvoices;

        public RecurringInvoiceManagement()
        {
            InitializeComponent();
            ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(ultraToolbarsManager1_ToolClick);

            myRecurringInvoices = veldeLio.Objects.RecurringInvoice.List();

            RecurringInvoiceListItemBindingSource.DataSource = myRecurringInvoices;

            // The Total sum is the first summary on band 0, and refreshSummaries depends on it
            // staying at index 0; it is shown as currency in a fixed footer with no caption.
            gridRecurringInvoices.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, gridRecurringInvoices.DisplayLayout.Bands[0].Columns["Total"]);
            gridRecurringInvoices.DisplayLayout.Bands[0].Summaries[0].DisplayFormat = "{0:c}";
            gridRecurringInvoices.DisplayLayout.Bands[0].Summaries[0].Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            gridRecurringInvoices.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed;
            gridRecurringInvoices.DisplayLayout.Bands[0].SummaryFooterCaption = "";
            gridRecurringInvoices.DisplayLayout.Bands[0].Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
        }

        protected override void OnLoad(EventArgs e)
        {
            // With no active row, updateButtons below starts Edit and Delete disabled.
            gridRecurringInvoices.ActiveRow = null;
            // These events are static, so the same handlers must be removed in OnClosed or a
            // closed form would stay referenced and keep handling them.
            veldeLio.Objects.RecurringInvoice.OnAdded += new EventHandler(RecurringInvoice_OnAdded);
            veldeLio.Objects.RecurringInvoice.OnUpdated += new EventHandler(RecurringInvoice_OnUpdated);
            veldeLio.Objects.RecurringInvoice.OnDeleted += new EventHandler(RecurringInvoice_OnDeleted);

            gridRecurringInvoices.AfterSelectChange += new AfterSelectChangeEventHandler(gridRecurringInvoices_AfterSelectChange);
            gridRecurringInvoices.DoubleClickRow += new DoubleClickRowEventHandler(gridRecurringInvoices_DoubleClickRow);

            updateButtons();
            base.OnLoad(e);
        }

        void gridRecurringInvoices_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Double-clicking the filter row does not open an editor.
            if (!e.Row.IsFilterRow)
            {
                editRecurringInvoice();
            }
        }

        void gridRecurringInvoices_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            updateButtons();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Unsubscribing with new delegates works because delegates compare equal when they
            // share target and method.
            veldeLio.Objects.RecurringInvoice.OnAdded -= new EventHandler(RecurringInvoice_OnAdded);
            veldeLio.Objects.RecurringInvoice.OnUpdated -= new EventHandler(RecurringInvoice_OnUpdated);
            veldeLio.Objects.RecurringInvoice.OnDeleted -= new EventHandler(RecurringInvoice_OnDeleted);
            base.OnClosed(e);
        }

        void updateButtons()
        {
            // The active row decides, not the highlighted rows, and the filter row counts as no
            // selection.
            bool anInvoiceIsSelected = gridRecurringInvoices.ActiveRow != null && gridRecurringInvoices.ActiveRow.IsFilterRow == false;

            ultraToolbarsManager1.Tools["editRecurringInvoice"].SharedProps.Enabled = anInvoiceIsSelected;
            ultraToolbarsManager1.Tools["deleteRecurringInvoice"].SharedProps.Enabled = anInvoiceIsSelected;
        }

        void RecurringInvoice_OnDeleted(object sender, EventArgs e)
        {
            // The sender is taken as the changed business object and matched to a list row by ID;
            // SingleOrDefault needs each ID to appear at most once in the list.
            veldeLio.Objects.RecurringInvoice myRecurringInvoice = sender as veldeLio.Objects.RecurringInvoice;
            var item = (from a in myRecurringInvoices where a.ID == myRecurringInvoice.ID select a).SingleOrDefault();
            if (item != null)
            {
                // Removing through the binding source updates the grid, and the buttons are
                // recomputed because the active row may have been the removed one.
                RecurringInvoiceListItemBindingSource.Remove(item);
                updateButtons();
            }
        }

        void RecurringInvoice_OnUpdated(object sender, EventArgs e)
        {
            veldeLio.Objects.RecurringInvoice myRecurringInvoice = sender as veldeLio.Objects.RecurringInvoice;
            var item = (from a in myRecurringInvoices where a.ID == myRecurringInvoice.ID select a).SingleOrDefault();
            if (item != null)
            {
                // The list item is updated in place, and the footer sum is refreshed because Total
                // may have changed.
                item.Update(myRecurringInvoice);
                refreshSummaries();
            }
        }

        void refreshSummaries()
        {
            gridRecurringInvoices.DisplayLayout.Bands[0].Summaries[0].Refresh();
        }

        void RecurringInvoice_OnAdded(object sender, EventArgs e)
        {
            veldeLio.Objects.RecurringInvoice myRecurringInvoice = sender as veldeLio.Objects.RecurringInvoice;
            // Adding only when the ID is not yet listed keeps a repeated event from adding a
            // second row.
            if ((from a in myRecurringInvoices where a.ID == myRecurringInvoice.ID select a).Any() == false)
            {
                RecurringInvoiceListItemBindingSource.Add(myRecurringInvoice.ListItem());
            }
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "addRecurringInvoice":
                    RecurringInvoice myNewRecurringInvoice = new RecurringInvoice();
                    // The new row is not added here; it appears when the OnAdded event reaches
                    // this form.
                    Functions.ShowMDIChild(myNewRecurringInvoice);
                    break;

                case "deleteRecurringInvoice":
                    // The active row's Description is placed in the confirmation text; after a
                    // Yes, the OnDeleted event removes the row.
                    if (Functions.Question(String.Format(Language.ConfirmDelete, String.Format("Recurring Invoice {0}", gridRecurringInvoices.ActiveRow.Cells["Description"].Value))) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The ID cell value is unboxed as long.
                        veldeLio.Objects.RecurringInvoice myRecurringInvoiceToDelete = new veldeLio.Objects.RecurringInvoice((long)(gridRecurringInvoices.ActiveRow.Cells["ID"].Value));
                        myRecurringInvoiceToDelete.Delete();
                    }
                    break;

                case "editRecurringInvoice":
                    editRecurringInvoice();
                    break;
                    
                case "refresh":
                    // Replacing the list means later event lookups search the newly loaded data.
                    myRecurringInvoices = veldeLio.Objects.RecurringInvoice.List();
                    RecurringInvoiceListItemBindingSource.DataSource = myRecurringInvoices;
                    break;

                case "selectSelected":
                    // Selected.Rows holds the highlighted rows, so only those get their checkbox
                    // changed.
                    foreach (UltraGridRow myRow in gridRecurringInvoices.Selected.Rows)
                    {
                        myRow.Cells["selected"].Value = true;
                    }
                    break;

                case "unselectSelected":
                    foreach (UltraGridRow myRow in gridRecurringInvoices.Selected.Rows)
                    {
                        myRow.Cells["selected"].Value = false;
                    }
                    break;

                case "selectAll":
                    foreach (UltraGridRow myRow in gridRecurringInvoices.Rows)
                    {
                        myRow.Cells["selected"].Value = true;
                    }
                    break;

                case "selectNone":
                    foreach (UltraGridRow myRow in gridRecurringInvoices.Rows)
                    {
                        myRow.Cells["selected"].Value = false;
                    }
                    break;

                case "createInvoices":
                    this.Cursor = Cursors.WaitCursor;
                    // Ending edit mode first commits a checkbox that is still being edited, so the
                    // loop reads its current value.
                    gridRecurringInvoices.PerformAction(UltraGridAction.ExitEditMode);

                    foreach (UltraGridRow myRow in gridRecurringInvoices.Rows)
                    {
                        if ((bool)myRow.Cells["Selected"].Value == true)
                        {
                            veldeLio.Objects.RecurringInvoice.RecurringInvoiceListItem myRecurringInvoice = myRow.ListObject as veldeLio.Objects.RecurringInvoice.RecurringInvoiceListItem;
                            veldeLio.Objects.Invoice.CreateFromRecurring(new veldeLio.Objects.RecurringInvoice(myRecurringInvoice.ID));
                            // DoEvents between invoices lets the form keep painting while the loop
                            // runs.
                            Application.DoEvents();
                        }
                    }
                    this.Cursor = Cursors.Default;
                    this.Invalidate();
                    break;
            }
        }

        veldeLio.Objects.RecurringInvoice getRecurringInvoice()
        {
            // Reloads the business object by the active row's ID instead of using the list item's
            // fields.
            veldeLio.Objects.RecurringInvoice.RecurringInvoiceListItem myRecurringInvoiceListItem = gridRecurringInvoices.ActiveRow.ListObject as veldeLio.Objects.RecurringInvoice.RecurringInvoiceListItem;
            return new veldeLio.Objects.RecurringInvoice(myRecurringInvoiceListItem.ID);
        }

        void editRecurringInvoice()
        {
            // Loads the full object by ID and opens it as an MDI child, passing the ID with the
            // key RecurringInvoiceID to ShowMDIChild.
            veldeLio.Objects.RecurringInvoice.RecurringInvoiceListItem myRecurringInvoiceListItem = gridRecurringInvoices.ActiveRow.ListObject as veldeLio.Objects.RecurringInvoice.RecurringInvoiceListItem;
            veldeLio.Objects.RecurringInvoice myRecurringInvoice = new veldeLio.Objects.RecurringInvoice(myRecurringInvoiceListItem.ID);

            RecurringInvoice myNewRecurringInvoice = new RecurringInvoice(myRecurringInvoice);
            Functions.ShowMDIChild(myNewRecurringInvoice, myRecurringInvoice.ID, "RecurringInvoiceID");
        }
    }
}
