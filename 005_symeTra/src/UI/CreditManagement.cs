/*
 * Shows every credit returned by Credit.List in a grid with currency totals and lets the user add,
 * edit, delete, refresh and print credits from ribbon buttons. The form keeps its own list,
 * myCredits, which is the binding source's data, and updates it from static Credit and
 * CreditApplication events rather than reloading. Those events are subscribed in OnLoad and
 * removed in OnClosed, so the list only tracks changes while the form is open. Toolbar actions
 * that act on one credit read the grid's active row, and updateButtons keeps them disabled while
 * no data row is active.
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
    public partial class CreditManagement : Form
    {
        /// <summary>
        /// Holds the same list object the binding source shows, so items found here by ID are the
        /// ones the grid displays; the Refresh button replaces it and rebinds.
        /// </summary>
        List<veldeLio.Objects.Credit.CreditListItem> myCredits;

        public CreditManagement() 
        {
            // Must run first, because it creates the grid, the binding source and the toolbar
            // manager used below.
            InitializeComponent();
            ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(ultraToolbarsManager1_ToolClick);

            myCredits = veldeLio.Objects.Credit.List(null);
            CreditListItemBindingSource.DataSource = myCredits;

            // Summaries are added in the order Amount, PaidAmount, Balance, so indexes 0, 1 and 2
            // refer to them; refreshSummaries depends on exactly these three.
            gridCredits.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, gridCredits.DisplayLayout.Bands[0].Columns["Amount"]);
            gridCredits.DisplayLayout.Bands[0].Summaries[0].DisplayFormat = "{0:c}";
            gridCredits.DisplayLayout.Bands[0].Summaries[0].Appearance.TextHAlign = Infragistics.Win.HAlign.Right;

            gridCredits.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, gridCredits.DisplayLayout.Bands[0].Columns["PaidAmount"]);
            gridCredits.DisplayLayout.Bands[0].Summaries[1].DisplayFormat = "{0:c}";
            gridCredits.DisplayLayout.Bands[0].Summaries[1].Appearance.TextHAlign = Infragistics.Win.HAlign.Right;

            gridCredits.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, gridCredits.DisplayLayout.Bands[0].Columns["Balance"]);
            gridCredits.DisplayLayout.Bands[0].Summaries[2].DisplayFormat = "{0:c}";
            gridCredits.DisplayLayout.Bands[0].Summaries[2].Appearance.TextHAlign = Infragistics.Win.HAlign.Right;

            // Totals appear in group-by rows, and the footer caption is blanked and hidden so only
            // the amounts show.
            gridCredits.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.InGroupByRows;
            gridCredits.DisplayLayout.Bands[0].SummaryFooterCaption = "";
            gridCredits.DisplayLayout.Bands[0].Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Clearing the active row before updateButtons leaves Edit, Delete and Print disabled
            // until the user picks a row.
            gridCredits.ActiveRow = null;
            // These are static events, so they would keep calling this form after it closes unless
            // OnClosed removes the same handlers.
            veldeLio.Objects.Credit.OnAdded += new EventHandler(Credit_OnAdded);
            veldeLio.Objects.Credit.OnUpdated += new EventHandler(Credit_OnUpdated);
            veldeLio.Objects.Credit.OnDeleted += new EventHandler(Credit_OnDeleted);

            veldeLio.Objects.CreditApplication.CreditApplicationAdded += new EventHandler(CreditApplicationChanged);
            veldeLio.Objects.CreditApplication.CreditApplicationDeleted += new EventHandler(CreditApplicationChanged);

            gridCredits.AfterSelectChange += new AfterSelectChangeEventHandler(gridCredits_AfterSelectChange);
            gridCredits.DoubleClickRow += new DoubleClickRowEventHandler(gridCredits_DoubleClickRow);
            updateButtons();
            base.OnLoad(e);
        }

        /// <summary>
        /// A credit application added or deleted changes a credit's allocated amount and balance,
        /// so the matching list item is updated in place and the totals are recomputed;
        /// applications for credits not in the list are ignored.
        /// </summary>
        private void CreditApplicationChanged(object sender, EventArgs e)
        {
            veldeLio.Objects.CreditApplication myApp = sender as veldeLio.Objects.CreditApplication;

            long myLink = myApp.CreditLink;

            veldeLio.Objects.Credit.CreditListItem target = myCredits.Where(a => a.ID == myLink).FirstOrDefault();

            if (target != null)
            {
                target.Update(myApp);
                refreshSummaries();
            }
        }

        private void gridCredits_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // The filter row also raises this event; skipping it means editCredit only reads the
            // list object of a data row.
            if (!e.Row.IsFilterRow)
                editCredit();
        }

        private void gridCredits_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            updateButtons();
        }

        protected override void OnClosed(EventArgs e)
        {
            // A new delegate for the same method and target compares equal, so these lines remove
            // the handlers added in OnLoad.
            veldeLio.Objects.Credit.OnAdded -= new EventHandler(Credit_OnAdded);
            veldeLio.Objects.Credit.OnUpdated -= new EventHandler(Credit_OnUpdated);
            veldeLio.Objects.Credit.OnDeleted -= new EventHandler(Credit_OnDeleted);

            veldeLio.Objects.CreditApplication.CreditApplicationAdded -= new EventHandler(CreditApplicationChanged);
            veldeLio.Objects.CreditApplication.CreditApplicationDeleted -= new EventHandler(CreditApplicationChanged);
            base.OnClosed(e);
        }

        private void updateButtons()
        {
            // Print is the popup menu key, so disabling it also blocks the three print choices
            // that read the active row.
            bool buttons = gridCredits.ActiveRow != null && !gridCredits.ActiveRow.IsFilterRow;

            ultraToolbarsManager1.Tools["editCredit"].SharedProps.Enabled = buttons;
            ultraToolbarsManager1.Tools["deleteCredit"].SharedProps.Enabled = buttons;
            ultraToolbarsManager1.Tools["print"].SharedProps.Enabled = buttons;
        }

        private void Credit_OnDeleted(object sender, EventArgs e)
        {
            veldeLio.Objects.Credit myCredit = sender as veldeLio.Objects.Credit;
            // SingleOrDefault throws if two list items share an ID; removing through the binding
            // source removes the item from myCredits as well.
            veldeLio.Objects.Credit.CreditListItem primary = myCredits.SingleOrDefault(a => a.ID == myCredit.ID);
            if (primary != null)
            {
                CreditListItemBindingSource.Remove(primary);
                // The removed row may have been the active one, so the buttons are rechecked.
                updateButtons();
            }
        }

        private void Credit_OnUpdated(object sender, EventArgs e)
        {
            veldeLio.Objects.Credit myCredit = sender as veldeLio.Objects.Credit;
            veldeLio.Objects.Credit.CreditListItem primary = myCredits.SingleOrDefault(a => a.ID == myCredit.ID);
            if (primary != null)
            {
                primary.Update(myCredit);
                refreshSummaries();
            }
        }

        private void refreshSummaries()
        {
            for (int i = 0; i <= 2; i++)
            {
                gridCredits.DisplayLayout.Bands[0].Summaries[i].Refresh();
            }
        }

        private void Credit_OnAdded(object sender, EventArgs e)
        {
            veldeLio.Objects.Credit myCredit = sender as veldeLio.Objects.Credit;
            // The ID check stops a duplicate row, which would later make SingleOrDefault in the
            // update and delete handlers throw; adding through the binding source also adds to
            // myCredits.
            if (!myCredits.Any(a => a.ID == myCredit.ID))
                CreditListItemBindingSource.Add(myCredit.ListItem());
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "addCredit":
                    // Credit without a namespace here is the symeTra.UI editor form, because the
                    // enclosing namespace wins over the using directive. The data object is always
                    // written out in full.
                    Credit myCredit = new Credit();
                    Functions.ShowMDIChild(myCredit);
                    break;
                case "deleteCredit":
                    // The grid row is not removed here; rows leave the grid only through
                    // Credit_OnDeleted.
                    if (Functions.Question(string.Format(symeTra.Language.ConfirmDelete, string.Format("Credit #{0}", gridCredits.ActiveRow.Cells["CreditNumber"].Value))) == DialogResult.Yes)
                    {
                        veldeLio.Objects.Credit target = new veldeLio.Objects.Credit((long)gridCredits.ActiveRow.Cells["ID"].Value);
                        try
                        {
                            target.Delete();
                        }
                        catch (veldeLio.Objects.Credit.CreditHasApplicationsException)
                        {
                            // A credit that still has applications cannot be deleted; the user
                            // gets a notice and the row stays.
                            Functions.DialogNotice(string.Format(symeTra.Language.inUseDelete, string.Format("Credit #{0}", target.Number)));
                        }
                    }
                    break;
                case "editCredit":
                    editCredit();
                    break;
                case "refresh":
                    // Reloads from the data layer and rebinds, which also drops any in-place
                    // updates made by the event handlers.
                    myCredits = veldeLio.Objects.Credit.List(null);
                    CreditListItemBindingSource.DataSource = myCredits;
                    break;
                    case "printToScreen":
                    veldeLio.DocumentCreation.CreateCredit(getCredit(), veldeLio.DocumentCreation.OutputType.Screen, symeTra.Utility.Templates.FullFilePath(symeTra.Utility.Templates.TemplateType.Credits));
                    break;
                case "printToPrinter":
                    veldeLio.DocumentCreation.CreateCredit(getCredit(), veldeLio.DocumentCreation.OutputType.Print, symeTra.Utility.Templates.FullFilePath(symeTra.Utility.Templates.TemplateType.Credits));
                    break;
                case "printToPDF":
                    using (SaveFileDialog myDialog = new SaveFileDialog())
                    {
                        veldeLio.Objects.Credit transaction = getCredit();

                        myDialog.DefaultExt = "pdf";
                        myDialog.AddExtension = true;
                        myDialog.Filter = "PDF Files (*.pdf) | *.pdf";

                        // Builds the suggested file name from ID and client name; with ID 42 and
                        // client "A/B", the slash is replaced and the name becomes Credit_42_A_B.
                        string filename = string.Format("Credit_{0}_{1}", transaction.ID, transaction.Client.Name);

                        foreach (char c in System.IO.Path.GetInvalidFileNameChars())
                        {
                            filename = filename.Replace(c, '_');
                        }

                        myDialog.FileName = filename;

                        // Nothing is written when the dialog is cancelled.
                        if (myDialog.ShowDialog() == DialogResult.OK)
                        {
                            veldeLio.DocumentCreation.CreateCredit(transaction, veldeLio.DocumentCreation.OutputType.PDF, symeTra.Utility.Templates.FullFilePath(symeTra.Utility.Templates.TemplateType.Credits), myDialog.FileName);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Loads a full Credit by the ID of the active row's list item; callers rely on
        /// updateButtons so an active data row exists.
        /// </summary>
        private veldeLio.Objects.Credit getCredit()
        {
            veldeLio.Objects.Credit.CreditListItem target = gridCredits.ActiveRow.ListObject as veldeLio.Objects.Credit.CreditListItem;
            return new veldeLio.Objects.Credit(target.ID);
        }

        /// <summary>
        /// Opens the editor form for a freshly loaded Credit, passing its ID and the key name
        /// "CreditID" to ShowMDIChild.
        /// </summary>
        private void editCredit()
        {
            veldeLio.Objects.Credit.CreditListItem itemTarget = gridCredits.ActiveRow.ListObject as veldeLio.Objects.Credit.CreditListItem;
            veldeLio.Objects.Credit target = new veldeLio.Objects.Credit(itemTarget.ID);
            symeTra.UI.Credit myCredit = new Credit(target);
            Functions.ShowMDIChild(myCredit, target.ID, "CreditID");
        }
    }
}
