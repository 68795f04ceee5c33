/*
 * Shows recurring bills in an Infragistics grid, bound through a BindingSource to a list loaded
 * from RecurringBill.List(null), and keeps that list in step with the static OnAdded, OnUpdated
 * and OnDeleted events on RecurringBill. Each handler finds the row by ID in myRecurringBills. The
 * handlers are attached in OnLoad and detached in OnClosed. Ribbon tool clicks are routed by tool
 * key to add, edit, delete, refresh, checkbox changes and bill creation from checked rows.
 * updateButtons enables edit and delete only while a data row, not the filter row, is active.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using veldeLio;
using Infragistics.Win.UltraWinGrid;

namespace symeTra.UI
{
    public class RecurringBillManagement : Form
    {
        /// <summary>
        /// Backing list for the grid. Because it is the BindingSource's DataSource, rows added or
        /// removed through the BindingSource land here too, so later ID lookups see them. The
        /// refresh tool replaces it.
        /// </summary>
        List<veldeLio.Objects.RecurringBill.RecurringBillListItem> myRecurringBills;

        public RecurringBillManagement()
        {
            InitializeComponent();
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(ultraToolbarsManager1_ToolClick);

            this.myRecurringBills = veldeLio.Objects.RecurringBill.List(null);
            this.RecurringBillListItemBindingSource.DataSource = this.myRecurringBills;


            // Must follow InitializeComponent, which defines the Total column. This becomes
            // Summaries[0], which the next lines and refreshSummaries index directly.
            gridRecurringBills.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, gridRecurringBills.DisplayLayout.Bands[0].Columns["Total"]);

            gridRecurringBills.DisplayLayout.Bands[0].Summaries[0].DisplayFormat = "{0:c}";
            gridRecurringBills.DisplayLayout.Bands[0].Summaries[0].Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            // BottomFixed keeps the currency total pinned below the rows while they scroll.
            gridRecurringBills.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed;
            gridRecurringBills.DisplayLayout.Bands[0].SummaryFooterCaption = "";
            gridRecurringBills.DisplayLayout.Bands[0].Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;

        }

        protected override void OnLoad(EventArgs e)
        {
            // Clearing the active row before updateButtons runs makes edit and delete start
            // disabled.
            gridRecurringBills.ActiveRow = null;
            // The events are static, so this form stays referenced by them until OnClosed removes
            // the handlers.
            veldeLio.Objects.RecurringBill.OnAdded += new EventHandler(RecurringBill_OnAdded);
            veldeLio.Objects.RecurringBill.OnUpdated += new EventHandler(RecurringBill_OnUpdated);
            veldeLio.Objects.RecurringBill.OnDeleted += new EventHandler(RecurringBill_OnDeleted);

            gridRecurringBills.AfterSelectChange += new AfterSelectChangeEventHandler(gridRecurringBills_AfterSelectChange);
            gridRecurringBills.DoubleClickRow += new DoubleClickRowEventHandler(gridRecurringBills_DoubleClickRow);

            updateButtons();

            base.OnLoad(e);
        }

        void gridRecurringBills_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {

            // Double-clicking the filter row must not open the editor, because editRecurringBill
            // reads ActiveRow.ListObject as a list item.
            if (!e.Row.IsFilterRow) editRecurringBill();

        }

        void gridRecurringBills_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            updateButtons();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Removal works because a new delegate for the same instance and method compares equal
            // to the one added in OnLoad.
            veldeLio.Objects.RecurringBill.OnAdded -= new EventHandler(RecurringBill_OnAdded);
            veldeLio.Objects.RecurringBill.OnUpdated -= new EventHandler(RecurringBill_OnUpdated);
            veldeLio.Objects.RecurringBill.OnDeleted -= new EventHandler(RecurringBill_OnDeleted);
            base.OnClosed(e);
        }

        private void updateButtons()
        {
            // The filter row counts as no selection, so delete and edit cannot act on it.
            bool hasSelection = (gridRecurringBills.ActiveRow != null && !gridRecurringBills.ActiveRow.IsFilterRow);

            this.ultraToolbarsManager1.Tools["editRecurringBill"].SharedProps.Enabled = hasSelection;
            this.ultraToolbarsManager1.Tools["deleteRecurringBill"].SharedProps.Enabled = hasSelection;

        }

        void RecurringBill_OnDeleted(object sender, EventArgs e)
        {
            veldeLio.Objects.RecurringBill myRecurringBill = sender as veldeLio.Objects.RecurringBill;
            // SingleOrDefault gives null when the ID is not listed, for example after a refresh
            // reloaded the list. It throws if two items share the ID.
            veldeLio.Objects.RecurringBill.RecurringBillListItem del = myRecurringBills.SingleOrDefault(a => a.ID == myRecurringBill.ID);

            if (del != null)
            {
                // Removing through the BindingSource updates both the grid and myRecurringBills.
                this.RecurringBillListItemBindingSource.Remove(del);
                updateButtons();
            }
        }

        void RecurringBill_OnUpdated(object sender, EventArgs e)
        {
            veldeLio.Objects.RecurringBill myRecurringBill = sender as veldeLio.Objects.RecurringBill;
            veldeLio.Objects.RecurringBill.RecurringBillListItem myRecurringBillItem = myRecurringBills.SingleOrDefault(a => a.ID == myRecurringBill.ID);
            if (myRecurringBillItem != null)
            {
                // The existing item is updated in place, so the row keeps its position. The
                // summary refresh follows because Total may have changed.
                myRecurringBillItem.Update(myRecurringBill);
                refreshSummaries();
            }
        }

        private void refreshSummaries()
        {
            this.gridRecurringBills.DisplayLayout.Bands[0].Summaries[0].Refresh();
        }

        void RecurringBill_OnAdded(object sender, EventArgs e)
        {
            veldeLio.Objects.RecurringBill myRecurringBill = sender as veldeLio.Objects.RecurringBill;

            // Skips IDs already listed, so a repeated add event never produces a duplicate row.
            if (!myRecurringBills.Any(a => a.ID == myRecurringBill.ID))
            {
                this.RecurringBillListItemBindingSource.Add(myRecurringBill.ListItem());

            }
        }

        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Keys match the tool keys created in InitializeComponent; a key with no case here
            // does nothing.
            switch (e.Tool.Key)
            {
                case "addRecurringBill":
                    // The unqualified RecurringBill here is a different type from
                    // veldeLio.Objects.RecurringBill. Built without a bill, it is shown as an MDI
                    // child.
                    RecurringBill ins = new RecurringBill();
                    Functions.ShowMDIChild(ins);
                    break;
                case "deleteRecurringBill":
                    // ActiveRow is non-null here only because updateButtons disables this tool
                    // without a data row. The row itself is not removed here; it goes when
                    // OnDeleted fires.
                    if (Functions.Question(String.Format(Language.ConfirmDelete, String.Format("Recurring Bill {0}", gridRecurringBills.ActiveRow.Cells["Description"].Value))) == DialogResult.Yes)
                    {
                        veldeLio.Objects.RecurringBill del = new veldeLio.Objects.RecurringBill((long)gridRecurringBills.ActiveRow.Cells["ID"].Value);
                        del.Delete();
                    }
                    break;
                case "editRecurringBill":
                    editRecurringBill();
                    break;
                case "refresh":
                    this.myRecurringBills = veldeLio.Objects.RecurringBill.List(null);
                    this.RecurringBillListItemBindingSource.DataSource = this.myRecurringBills;
                    break;

                case "selectSelected":
                    // Selected.Rows are the highlighted rows (extended row selection), which
                    // differ from rows ticked in the checkbox column.
                    foreach (UltraGridRow row in gridRecurringBills.Selected.Rows)
                    {
                        row.Cells["selected"].Value = true;
                    }
                    break;
                case "unselectSelected":
                    foreach (UltraGridRow row in gridRecurringBills.Selected.Rows)
                    {
                        row.Cells["selected"].Value = false;
                    }
                    break;
                case "selectAll":
                    foreach (UltraGridRow row in gridRecurringBills.Rows)
                    {
                        row.Cells["selected"].Value = true;
                    }
                    break;
                case "selectNone":
                    foreach (UltraGridRow row in gridRecurringBills.Rows)
                    {
                        row.Cells["selected"].Value = false;
                    }
                    break;
                case "createBills":
                    this.Cursor = Cursors.WaitCursor;
                    // Commits a pending checkbox edit in the active cell, so the most recent click
                    // is seen by the loop below.
                    gridRecurringBills.PerformAction(UltraGridAction.UpdateData);
                    foreach (UltraGridRow row in gridRecurringBills.Rows)
                    {
                        if ((bool)row.Cells["Selected"].Value)
                        {
                            veldeLio.Objects.RecurringBill.RecurringBillListItem selectedItem = (row.ListObject as veldeLio.Objects.RecurringBill.RecurringBillListItem);
                            // Each bill is reloaded by ID from the list item before a bill is
                            // created from it.
                            veldeLio.Objects.Bill.CreateFromRecurring(new veldeLio.Objects.RecurringBill(selectedItem.ID));
                            // Lets the window process messages between creations, so the UI stays
                            // responsive during a long run.
                            Application.DoEvents();
                        }
                    }

                    this.Cursor = Cursors.Default;

                    this.Invalidate();
                    break;
            }
        }

        /// <summary>
        /// Same lookup as editRecurringBill: needs a non-null ActiveRow whose ListObject is a list
        /// item, and loads the full bill by its ID.
        /// </summary>
        private veldeLio.Objects.RecurringBill getRecurringBill()
        {
            veldeLio.Objects.RecurringBill.RecurringBillListItem myItem = (this.gridRecurringBills.ActiveRow.ListObject as veldeLio.Objects.RecurringBill.RecurringBillListItem);
            veldeLio.Objects.RecurringBill myRecurringBill = new veldeLio.Objects.RecurringBill(myItem.ID);

            return myRecurringBill;
        }

        private void editRecurringBill()
        {
            veldeLio.Objects.RecurringBill.RecurringBillListItem myItem = (this.gridRecurringBills.ActiveRow.ListObject as veldeLio.Objects.RecurringBill.RecurringBillListItem);
            veldeLio.Objects.RecurringBill myRecurringBill = new veldeLio.Objects.RecurringBill(myItem.ID);
            RecurringBill ins = new RecurringBill(myRecurringBill);
            // The bill's ID is passed along with "RecurringBillID" to ShowMDIChild.
            Functions.ShowMDIChild(ins, myRecurringBill.ID, "RecurringBillID");
        }
        protected override void Dispose(bool disposing)
        {
            // components owns the toolbars manager and the BindingSource, both constructed with it
            // in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the layout. The Selected checkbox column is the only one with Edit click action;
        /// every other column is NoEdit. The band-level AllowUpdate of True overrides the
        /// grid-level False so those ticks can be stored. Each tool key has two ButtonTool
        /// instances: one placed in a ribbon group, and one in the manager's Tools collection,
        /// which carries the caption and image.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RecurringBillListItem", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NextDue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DaysUntilDue");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LastUsed");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PeriodType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RecurringInterval");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Total");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Selected", 0);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("RecurringBillManagement");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("options");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addRecurringBill");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("editRecurringBill");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("deleteRecurringBill");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("createBills");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup3 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("selectSelected");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("unselectSelected");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("selectAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("selectNone");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addRecurringBill");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("deleteRecurringBill");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("editRecurringBill");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecurringBillManagement));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("selectAll");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("selectNone");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("selectSelected");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("unselectSelected");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("createBills");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.gridRecurringBills = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._RecurringBillManagement_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._RecurringBillManagement_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._RecurringBillManagement_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._RecurringBillManagement_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.RecurringBillListItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridRecurringBills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecurringBillListItemBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridRecurringBills
            // 
            this.gridRecurringBills.DataSource = this.RecurringBillListItemBindingSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridRecurringBills.DisplayLayout.Appearance = appearance1;
            this.gridRecurringBills.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.MaxWidth = 80;
            ultraGridColumn1.MinWidth = 80;
            ultraGridColumn1.Width = 80;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn11.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn11.Header.VisiblePosition = 5;
            ultraGridColumn11.Width = 257;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn12.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn12.Header.VisiblePosition = 3;
            ultraGridColumn12.MaxWidth = 80;
            ultraGridColumn12.MinWidth = 80;
            ultraGridColumn12.Width = 80;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance23.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance23;
            ultraGridColumn13.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance25.TextHAlignAsString = "Right";
            ultraGridColumn13.Header.Appearance = appearance25;
            ultraGridColumn13.Header.Caption = "Due In Days";
            ultraGridColumn13.Header.VisiblePosition = 2;
            ultraGridColumn13.MaxWidth = 75;
            ultraGridColumn13.MinWidth = 75;
            ultraGridColumn13.Width = 75;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn2.Header.VisiblePosition = 9;
            ultraGridColumn2.MaxWidth = 80;
            ultraGridColumn2.MinWidth = 80;
            ultraGridColumn2.Width = 80;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 240;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn7.Header.Caption = "Period";
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.MaxWidth = 60;
            ultraGridColumn7.MinWidth = 60;
            ultraGridColumn7.Width = 60;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance26.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance26;
            ultraGridColumn8.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance27.TextHAlignAsString = "Right";
            ultraGridColumn8.Header.Appearance = appearance27;
            ultraGridColumn8.Header.Caption = "Int";
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn8.MaxWidth = 30;
            ultraGridColumn8.MinWidth = 30;
            ultraGridColumn8.Width = 30;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance28.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance28;
            ultraGridColumn9.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn9.Format = "c";
            appearance29.TextHAlignAsString = "Right";
            ultraGridColumn9.Header.Appearance = appearance29;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.MaxWidth = 100;
            ultraGridColumn9.MinWidth = 100;
            ultraGridColumn9.Width = 100;
            ultraGridColumn14.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn14.DataType = typeof(bool);
            ultraGridColumn14.Header.VisiblePosition = 1;
            ultraGridColumn14.MaxWidth = 60;
            ultraGridColumn14.MinWidth = 60;
            ultraGridColumn14.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn14.Width = 60;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn2,
            ultraGridColumn5,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn14});
            ultraGridBand1.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridRecurringBills.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridRecurringBills.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridRecurringBills.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance30.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.gridRecurringBills.DisplayLayout.GroupByBox.Appearance = appearance30;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridRecurringBills.DisplayLayout.GroupByBox.BandLabelAppearance = appearance31;
            this.gridRecurringBills.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance32.BackColor2 = System.Drawing.SystemColors.Control;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance32.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridRecurringBills.DisplayLayout.GroupByBox.PromptAppearance = appearance32;
            this.gridRecurringBills.DisplayLayout.MaxColScrollRegions = 1;
            this.gridRecurringBills.DisplayLayout.MaxRowScrollRegions = 1;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridRecurringBills.DisplayLayout.Override.ActiveCellAppearance = appearance33;
            appearance34.BackColor = System.Drawing.SystemColors.Highlight;
            appearance34.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridRecurringBills.DisplayLayout.Override.ActiveRowAppearance = appearance34;
            this.gridRecurringBills.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridRecurringBills.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridRecurringBills.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridRecurringBills.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridRecurringBills.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.gridRecurringBills.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridRecurringBills.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridRecurringBills.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            this.gridRecurringBills.DisplayLayout.Override.CardAreaAppearance = appearance35;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            appearance36.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridRecurringBills.DisplayLayout.Override.CellAppearance = appearance36;
            this.gridRecurringBills.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridRecurringBills.DisplayLayout.Override.CellPadding = 0;
            this.gridRecurringBills.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.gridRecurringBills.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance37.BackColor = System.Drawing.SystemColors.Control;
            appearance37.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance37.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance37.BorderColor = System.Drawing.SystemColors.Window;
            this.gridRecurringBills.DisplayLayout.Override.GroupByRowAppearance = appearance37;
            appearance38.TextHAlignAsString = "Left";
            this.gridRecurringBills.DisplayLayout.Override.HeaderAppearance = appearance38;
            this.gridRecurringBills.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridRecurringBills.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.BorderColor = System.Drawing.Color.Silver;
            this.gridRecurringBills.DisplayLayout.Override.RowAppearance = appearance39;
            this.gridRecurringBills.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridRecurringBills.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridRecurringBills.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridRecurringBills.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance40.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridRecurringBills.DisplayLayout.Override.TemplateAddRowAppearance = appearance40;
            this.gridRecurringBills.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridRecurringBills.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridRecurringBills.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.gridRecurringBills.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridRecurringBills.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridRecurringBills.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRecurringBills.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridRecurringBills.Location = new System.Drawing.Point(8, 162);
            this.gridRecurringBills.Name = "gridRecurringBills";
            this.gridRecurringBills.Size = new System.Drawing.Size(984, 369);
            this.gridRecurringBills.TabIndex = 1;
            this.gridRecurringBills.Text = "ultraGrid1";
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            ribbonTab1.Caption = "Recurring Bill Management";
            ribbonGroup1.Caption = "Options";
            this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.ultraToolbarsManager1.Ribbon.Visible = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            appearance3.Image = Icons.billAdd;
            buttonTool1.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            buttonTool1.SharedPropsInternal.Caption = "Add";
            appearance4.Image = Icons.billDelete;
            buttonTool4.SharedPropsInternal.AppearancesLarge.Appearance = appearance4;
            buttonTool4.SharedPropsInternal.Caption = "Delete";
            appearance5.Image = Icons.billEdit;
            buttonTool6.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            buttonTool6.SharedPropsInternal.Caption = "Edit";
            appearance8.Image = ((object)(resources.GetObject("appearance22.Image")));
            buttonTool7.SharedPropsInternal.AppearancesLarge.Appearance = appearance8;
            buttonTool7.SharedPropsInternal.Caption = "Refresh";
            appearance19.Image = Icons.elements_selection;
            buttonTool14.SharedPropsInternal.AppearancesLarge.Appearance = appearance19;
            buttonTool14.SharedPropsInternal.Caption = "Select All";
            appearance20.Image = Icons.elements_selection_delete;
            buttonTool15.SharedPropsInternal.AppearancesLarge.Appearance = appearance20;
            buttonTool15.SharedPropsInternal.Caption = "Select None";
            appearance21.Image = Icons.element_preferences;
            buttonTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance21;
            buttonTool2.SharedPropsInternal.Caption = "Select Highlighted";
            appearance22.Image = Icons.element_error;
            buttonTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance22;
            buttonTool3.SharedPropsInternal.Caption = "Unselect Highlighted";
            appearance2.Image = global::symeTra.UI.Icons.document_exchange;
            buttonTool20.SharedPropsInternal.AppearancesLarge.Appearance = appearance2;
            buttonTool20.SharedPropsInternal.Caption = "Create Bills from Selected";
            buttonTool5.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool8.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool9.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool10.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool8,
            buttonTool9,
            buttonTool10});
            ribbonGroup3.Caption = "Tools";
            buttonTool11.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11});
            ribbonGroup2.Caption = "Selection Options";
            buttonTool12.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool13.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool16.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool17.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool12,
            buttonTool13,
            buttonTool16,
            buttonTool17});
            this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs[0].Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1,
            ribbonGroup3,
            ribbonGroup2});
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool4,
            buttonTool6,
            buttonTool7,
            buttonTool14,
            buttonTool15,
            buttonTool2,
            buttonTool3,
            buttonTool20});
            // 
            // _RecurringBillManagement_Toolbars_Dock_Area_Left
            // 
            this._RecurringBillManagement_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._RecurringBillManagement_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._RecurringBillManagement_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._RecurringBillManagement_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._RecurringBillManagement_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._RecurringBillManagement_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 162);
            this._RecurringBillManagement_Toolbars_Dock_Area_Left.Name = "_RecurringBillManagement_Toolbars_Dock_Area_Left";
            this._RecurringBillManagement_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 369);
            this._RecurringBillManagement_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _RecurringBillManagement_Toolbars_Dock_Area_Right
            // 
            this._RecurringBillManagement_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._RecurringBillManagement_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._RecurringBillManagement_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._RecurringBillManagement_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._RecurringBillManagement_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._RecurringBillManagement_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(992, 162);
            this._RecurringBillManagement_Toolbars_Dock_Area_Right.Name = "_RecurringBillManagement_Toolbars_Dock_Area_Right";
            this._RecurringBillManagement_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 369);
            this._RecurringBillManagement_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _RecurringBillManagement_Toolbars_Dock_Area_Bottom
            // 
            this._RecurringBillManagement_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._RecurringBillManagement_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._RecurringBillManagement_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._RecurringBillManagement_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._RecurringBillManagement_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._RecurringBillManagement_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 531);
            this._RecurringBillManagement_Toolbars_Dock_Area_Bottom.Name = "_RecurringBillManagement_Toolbars_Dock_Area_Bottom";
            this._RecurringBillManagement_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1000, 8);
            this._RecurringBillManagement_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _RecurringBillManagement_Toolbars_Dock_Area_Top
            // 
            this._RecurringBillManagement_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._RecurringBillManagement_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._RecurringBillManagement_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._RecurringBillManagement_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._RecurringBillManagement_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._RecurringBillManagement_Toolbars_Dock_Area_Top.Name = "_RecurringBillManagement_Toolbars_Dock_Area_Top";
            this._RecurringBillManagement_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1000, 162);
            this._RecurringBillManagement_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // RecurringBillListItemBindingSource
            // 
            this.RecurringBillListItemBindingSource.DataSource = typeof(veldeLio.Objects.RecurringBill.RecurringBillListItem);
            // 
            // RecurringBillManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 539);
            this.Controls.Add(this.gridRecurringBills);
            this.Controls.Add(this._RecurringBillManagement_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._RecurringBillManagement_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._RecurringBillManagement_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._RecurringBillManagement_Toolbars_Dock_Area_Top);
            this.Name = "RecurringBillManagement";
            this.Text = "Recurring Bill Management";
            ((System.ComponentModel.ISupportInitialize)(this.gridRecurringBills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecurringBillListItemBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Container disposed in Dispose; components registered with it are released with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridRecurringBills;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RecurringBillManagement_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RecurringBillManagement_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RecurringBillManagement_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RecurringBillManagement_Toolbars_Dock_Area_Top;
        /// <summary>
        /// Bound to the grid in InitializeComponent; its DataSource is first the item type, for the
        /// designer layout, then the loaded list.
        /// </summary>
        private System.Windows.Forms.BindingSource RecurringBillListItemBindingSource;
    }
}
