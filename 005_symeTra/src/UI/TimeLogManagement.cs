/*
 * Shows time log entries in a grid bound to a list loaded from veldeLio.Objects.TimeLog.List, and
 * turns ribbon or toolbar clicks into add, edit, delete, refresh, selection, timer and invoicing
 * actions. The list is kept in step with the static OnAdded, OnUpdated and OnDeleted events, which
 * are subscribed in OnLoad and removed in OnClosed. Entries with a running timer are held in
 * myRunningTimers, and a one-second WinForms timer passes the current time to each of them.
 * Invoicing groups the checked rows by client, builds one invoice per client, and links entries to
 * it only when that invoice saves. updateButtons keeps edit, delete and timer buttons in line with
 * the active row and is called after each action that can change it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using veldeLio.Objects;
using Infragistics.Win.UltraWinGrid;
using System.Drawing;

namespace symeTra.UI
{
    public partial class TimeLogManagement : Form
    {
        /// <summary>
        /// The list behind the binding source. Refresh and the invoiced toggle replace it with a
        /// newly loaded list, so the event handlers' ID lookups search whatever was loaded last.
        /// </summary>
        private List<veldeLio.Objects.TimeLog.TimeLogEntryListItem> myTimeLog;
        /// <summary>
        /// Holds the same list item objects the grid shows, so rows taken from ActiveRow.ListObject
        /// can be removed by reference.
        /// </summary>
        private List<veldeLio.Objects.TimeLog.TimeLogEntryListItem> myRunningTimers;

        /// <summary>
        /// Starts false to match the List(false, ...) call in the constructor, and is passed to
        /// List on every reload.
        /// </summary>
        private bool showInvoiced;
        /// <summary>
        /// A WinForms timer, so Tick runs on the UI thread. timerStart enables it, and it is
        /// disabled when the last running entry is removed.
        /// </summary>
        private Timer myTimer;

        /// <summary>
        /// Swaps the ribbon for the toolbar the designer adds. Both carry the same tool keys, so
        /// ToolClick handling is the same either way.
        /// </summary>
        public void HideRibbon()
        {
            ultraToolbarsManager1.Ribbon.Visible = false;
            ultraToolbarsManager1.Toolbars[0].Visible = true;
        }
        public TimeLogManagement()
        {
            InitializeComponent();
            // Loads uninvoiced entries only, matching the initial value of showInvoiced.
            myTimeLog = veldeLio.Objects.TimeLog.List(false, null, null);
            timeLogEntryListItemBindingSource.DataSource = myTimeLog;

            // Starts empty; the timer is not enabled until timerStart adds an entry.
            myRunningTimers = new List<veldeLio.Objects.TimeLog.TimeLogEntryListItem>();

            myTimer = new Timer();
            // 1000 ms, so each running entry is updated about once a second.
            myTimer.Interval = 1000;
            myTimer.Tick += new EventHandler(myTimer_Tick);

            // Hidden so that only the ribbon shows until HideRibbon is called.
            ultraToolbarsManager1.Toolbars[0].Visible = false;

        }

        /// <summary>
        /// Passes DateTime.Now to Update on each running entry.
        /// </summary>
        void myTimer_Tick(object sender, EventArgs e)
        {
            lock (myRunningTimers)
            {
                foreach (veldeLio.Objects.TimeLog.TimeLogEntryListItem myTimeLogEntry in myRunningTimers)
                {
                    myTimeLogEntry.Update(DateTime.Now);
                }
            }
        }

        #region Event Views

     
        /// <summary>
        /// Clearing ActiveRow before updateButtons leaves edit, delete and both timer buttons
        /// disabled until the user picks a row. The static TimeLog events are subscribed here and
        /// must be removed in OnClosed, or the static events keep the closed form reachable and
        /// still call its handlers.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {

            ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(ultraToolbarsManager1_ToolClick);
            ultraGrid1.AfterSelectChange += new AfterSelectChangeEventHandler(ultraGrid1_AfterSelectChange);
            ultraGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(ultraGrid1_DoubleClickRow);
            ultraGrid1.ActiveRow = null;
            updateButtons();
            veldeLio.Objects.TimeLog.OnAdded += new EventHandler(TimeLog_OnAdded);
            veldeLio.Objects.TimeLog.OnUpdated += new EventHandler(TimeLog_OnUpdated);
            veldeLio.Objects.TimeLog.OnDeleted += new EventHandler(TimeLog_OnDeleted);

            base.OnLoad(e);
        }

        /// <summary>
        /// Unsubscribing with new delegates works because delegate equality compares the target and
        /// the method.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            veldeLio.Objects.TimeLog.OnAdded -= new EventHandler(TimeLog_OnAdded);
            veldeLio.Objects.TimeLog.OnUpdated -= new EventHandler(TimeLog_OnUpdated);
            veldeLio.Objects.TimeLog.OnDeleted -= new EventHandler(TimeLog_OnDeleted);

            myTimer.Stop();
            myTimer.Dispose();
            
            base.OnClosed(e);
        }


        /// <summary>
        /// Matches by ID against the loaded list. An entry that is not shown, for example an
        /// invoiced one while those are hidden, is ignored. Removing through the binding source
        /// updates the grid, and any running timer for the entry stops being tracked.
        /// </summary>
        void TimeLog_OnDeleted(object sender, EventArgs e)
        {
            var myTimeLogEntry = sender as veldeLio.Objects.TimeLog;
            var tle = myTimeLog.FirstOrDefault(a => a.ID == myTimeLogEntry.ID);
            if(tle != null){
            timeLogEntryListItemBindingSource.Remove(tle);
            updateButtons();
            var rtle = myRunningTimers.FirstOrDefault(a => a.ID == myTimeLogEntry.ID);
            if (rtle != null)
                myRunningTimers.Remove(rtle);
            }

        }

        /// <summary>
        /// Copies the saved values into the existing list item, then repaints the grid and
        /// recomputes the totals.
        /// </summary>
        void TimeLog_OnUpdated(object sender, EventArgs e)
        {
            var myTimeLogEntry = sender as veldeLio.Objects.TimeLog;
            var tle = myTimeLog.FirstOrDefault(a => a.ID == myTimeLogEntry.ID);
            if (tle != null)
            {
                tle.Update(myTimeLogEntry);
                ultraGrid1.Invalidate();
                refreshSummaries();
            }
        }

        /// <summary>
        /// Summaries[0] is the Charge sum and Summaries[1] is the Minutes formula. The formulas are
        /// marked dirty before the second refresh so that Round(SUM([Minutes])/60,2) recalculates.
        /// For example, 90 and 45 minutes give 135/60 = 2.25, shown as "Total Hours 2.25".
        /// </summary>
        private void refreshSummaries()
        {
            ultraGrid1.DisplayLayout.Bands[0].Summaries[0].Refresh();
            ultraCalcManager1.DirtyAllFormulas();
           
           ultraGrid1.DisplayLayout.Bands[0].Summaries[1].Refresh();

        }

        /// <summary>
        /// When showInvoiced is true, every added entry passes the check; when it is false, only
        /// uninvoiced entries pass. The Any check prevents a second row if the entry is already
        /// listed. A start time equal to the end time is treated as a timer just started, so its
        /// timer begins and its row is scrolled into view.
        /// </summary>
        void TimeLog_OnAdded(object sender, EventArgs e)
        {
            var myTimeLogEntry = sender as veldeLio.Objects.TimeLog;
            if (myTimeLogEntry.Invoiced == showInvoiced || showInvoiced)
                if (!myTimeLog.Any(a => a.ID == myTimeLogEntry.ID))
                {
                    var tle = myTimeLogEntry.ListItem();
                    timeLogEntryListItemBindingSource.Add(tle);


                    //if timer just started
                    if(myTimeLogEntry.StartTime == myTimeLogEntry.EndTime)
                    {
                    timerStart(tle);
                  
                    foreach(UltraGridRow ugr in ultraGrid1.Rows)
                    {
                        // The ID cell must hold a boxed long, or this cast throws.
                        if((long)ugr.Cells["ID"].Value == tle.ID)
                        {

                            ultraGrid1.ActiveRowScrollRegion.ScrollRowIntoView(ugr);

                            break;
                        }
                    }
                    }

                }
        }

        /// <summary>
        /// Edit and delete need a real active row, not the filter row. The timer buttons follow the
        /// row's hidden timerOn cell, so with a row exactly one of start and stop is enabled, and
        /// with no row both are disabled.
        /// </summary>
        private void updateButtons()
        {
            bool buttonsEnable = (ultraGrid1.ActiveRow != null && !ultraGrid1.ActiveRow.IsFilterRow);

            ultraToolbarsManager1.Tools["deleteTimeLogEntry"].SharedProps.Enabled = buttonsEnable;
            ultraToolbarsManager1.Tools["editTimeLogEntry"].SharedProps.Enabled = buttonsEnable;

            if(buttonsEnable)
            {
            if ((bool)ultraGrid1.ActiveRow.Cells["timerOn"].Value){
            ultraToolbarsManager1.Tools["timerStart"].SharedProps.Enabled = false;
                ultraToolbarsManager1.Tools["timerStop"].SharedProps.Enabled = true;
                }else{
                ultraToolbarsManager1.Tools["timerStart"].SharedProps.Enabled = true;
                ultraToolbarsManager1.Tools["timerStop"].SharedProps.Enabled = false;
                }

            }else{
              ultraToolbarsManager1.Tools["timerStart"].SharedProps.Enabled = false;
                ultraToolbarsManager1.Tools["timerStop"].SharedProps.Enabled = false;
            }

        }

        /// <summary>
        /// Ignores the filter row, reads the entry from ActiveRow, reloads it by ID and passes the
        /// result to Functions.ShowMDIChild with that ID and "TimeLogID".
        /// </summary>
        void ultraGrid1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            if (!e.Row.IsFilterRow)
            {
                var tle = ultraGrid1.ActiveRow.ListObject as veldeLio.Objects.TimeLog.TimeLogEntryListItem;
                if (tle != null)
                {
                    veldeLio.Objects.TimeLog myTL = new veldeLio.Objects.TimeLog(tle.ID);
                    var myEditAllBillsForm = new TimeLog(myTL);
                    Functions.ShowMDIChild(myEditAllBillsForm, tle.ID, "TimeLogID");

                    Console.WriteLine("fired");
                }
            }
        }

        void ultraGrid1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            updateButtons();
        }


        /// <summary>
        /// Dispatches on the tool key. The ribbon tools and the toolbar tools share these keys.
        /// </summary>
        void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                //Marks all selected entrys as invoiced

                case "invoiceSelected":

                    //create invoice for entryies selected

                    Cursor = Cursors.WaitCursor;
                    // Commits any pending checkbox edit so that the loop below reads current
                    // values.
                    ultraGrid1.PerformAction(UltraGridAction.ExitEditMode);

                    var myTimeLogTransactionsToInvoice = new List<veldeLio.Objects.TimeLog>();
                    foreach (UltraGridRow row in ultraGrid1.Rows)
                    {
                        if ((bool)row.Cells["selected"].Value == true)
                        {
                            // Loads each checked entry in full by ID and clears its checkbox
                            // straight away, whether or not invoicing later succeeds.
                            myTimeLogTransactionsToInvoice.Add(new veldeLio.Objects.TimeLog((long)row.Cells["ID"].Value));
                            row.Cells["selected"].Value = false;
                        }
                    }

                    
                        //create transaction for each client
                        if(myTimeLogTransactionsToInvoice.Count > 0){ 
                        // One invoice per distinct ClientLink. Checked entries for clients 7, 7
                        // and 9 give two invoices. Value requires every entry to have a
                        // ClientLink.
                        foreach (var myClientID in myTimeLogTransactionsToInvoice.GroupBy(a => a.ClientLink).Select(a => a.Key.Value).ToArray())
                        {
                            //for each client
                         var myInvoice = veldeLio.Objects.Invoice.Create();
            myInvoice.Date = DateTime.Now;
            myInvoice.Template = Properties.Settings.Default.defaultInvoiceTemplate;
            myInvoice.ClientLink = myClientID;
            var myClient = new veldeLio.Objects.Client(myClientID);
            // The shipping fields are copied from the client record.
            myInvoice.ShippingAddress = myClient.Address;
            myInvoice.ShippingSuburb = myClient.Suburb;
            myInvoice.ShippingState = myClient.State;
            myInvoice.ShippingPostCode = myClient.PostCode;
            myInvoice.Description = "Time Log";
            //build Invoice Here
            foreach (var myTimeLog in myTimeLogTransactionsToInvoice.Where(a => a.ClientLink == myClientID).OrderBy(a => a.StartTime))
            {
                //2009-02-15 5:09 PM


                System.String endTime;
                // Defaults to the general short date and time; it is cut to time only when both
                // ends fall on the same DayOfYear.
                endTime = String.Format("{0:g}", myTimeLog.EndTime);
                // if the end falls on the same day as the start then just show the time
                    if (myTimeLog.EndTime.DayOfYear == myTimeLog.StartTime.DayOfYear)
                        endTime = myTimeLog.EndTime.ToString("t");



                // The block note, placeholder 3, comes before the description and is added only
                // for blocks over one minute. For example, 4:30 PM on the same day, 15-minute
                // blocks and "Setup" give "start to 4:30 PM  15min blocks  - Setup".
                string myDescription = String.Format("{0:g} to {1} {3} - {2}", myTimeLog.StartTime, endTime, myTimeLog.Description, (myTimeLog.MinimumMinuteBlockSize > 1)?String.Format(" {0}min blocks ", myTimeLog.MinimumMinuteBlockSize):"");
                // Cut to 255 characters.
                if (myDescription.Length > 255)
                    myDescription = myDescription.Substring(0, 255);

                // One detail line per entry: hourly rate, quantity from GetChargeQuantityInHours,
                // unit "hour", plus the entry's tax code and rate.
                myInvoice.Details.Add(new InvoiceTransactionDetail
                {
                    Amount = myTimeLog.AmountPerHour,
                    Category = myTimeLog.Category,
                    Description = myDescription,
                    Quantity = myTimeLog.GetChargeQuantityInHours(),
                    TaxCode = myTimeLog.TaxCode,
                    TaxRate = myTimeLog.TaxRate,
                    Unit = "hour"
                });
            }
            //save the invoice
            if(myInvoice.SaveChanges())
            //set the TimeLog to invoice
            foreach(var myTimeLog in myTimeLogTransactionsToInvoice.Where(a => a.ClientLink == myClientID)){
                       // Runs only when the invoice saved; otherwise these entries stay
                       // uninvoiced.
                       myTimeLog.InvoiceLink = myInvoice.ID;
                       myTimeLog.Invoiced = true;
                       myTimeLog.SaveChanges();
                  }
                
                        }

                        //remove from active list
                        if(!showInvoiced)
                        {
                            // While invoiced entries are hidden, the entries just processed are
                            // taken out of the bound list.
                            foreach(var myTimeLogEntry in myTimeLogTransactionsToInvoice)
                            {
                                var invoicedItem = myTimeLog.FirstOrDefault(a => a.ID == myTimeLogEntry.ID);
                               if (invoicedItem != null)
                                {
                                    timeLogEntryListItemBindingSource.Remove(invoicedItem);
                                    
                                }
                            }

                        }

                        }

                    Cursor = Cursors.Default;

                    break;
                case "addTimeLogEntry":
                    // Opens with ID 0 and no key. The new row arrives through OnAdded once the
                    // entry exists.
                    var myAddForm = new TimeLog();
                   
                    Functions.ShowMDIChild(myAddForm, 0, null);
                    break;
                case "deleteTimeLogEntry":

                    // Asks for confirmation first, then stops tracking any running timer before
                    // the delete. The grid row itself is removed by TimeLog_OnDeleted.
                    var tled = ultraGrid1.ActiveRow.ListObject as veldeLio.Objects.TimeLog.TimeLogEntryListItem;
                    if (Functions.Question(String.Format(Language.ConfirmDelete, tled.Client + " Time Log")) == DialogResult.Yes)
                    {
                        if (myRunningTimers.Contains(tled))
                        {
                            myRunningTimers.Remove(tled);
                            if (myRunningTimers.Count == 0)
                                myTimer.Enabled = false;
                        }

                        var myTimeLogEntry = new veldeLio.Objects.TimeLog(tled.ID);
                        myTimeLogEntry.Delete();
                        updateButtons();
                        
                    }
                    break;
                case "editTimeLogEntry":
                    var tle = ultraGrid1.ActiveRow.ListObject as veldeLio.Objects.TimeLog.TimeLogEntryListItem;
                    veldeLio.Objects.TimeLog myTL = new veldeLio.Objects.TimeLog(tle.ID);
                    var myEditAllBillsForm = new TimeLog(myTL);

                    Functions.ShowMDIChild(myEditAllBillsForm, tle.ID, "TimeLogID");


                    break;
                case "refresh":
                    // Reloads using the current invoiced filter and rebinds the grid.
                    myTimeLog = veldeLio.Objects.TimeLog.List(showInvoiced, null, null);
                    timeLogEntryListItemBindingSource.DataSource = myTimeLog;
                     updateButtons();
               
                    break;
                    case "showInvoiced":
                     // Flips the filter, swaps the caption and icon to match, then reloads.
                     showInvoiced = !showInvoiced;
                     if(showInvoiced)
                     {
                        ultraToolbarsManager1.Tools["showInvoiced"].SharedProps.Caption = "Hide Invoiced";
                          ultraToolbarsManager1.Tools["showInvoiced"].SharedProps.AppearancesLarge.Appearance.Image =
                             Icons.invoiceDelete;
                     }else{

                          ultraToolbarsManager1.Tools["showInvoiced"].SharedProps.Caption = "Show Invoiced";
                             ultraToolbarsManager1.Tools["showInvoiced"].SharedProps.AppearancesLarge.Appearance.Image =
                             Icons.invoice;
                     }

                     //refresh data
                      myTimeLog = veldeLio.Objects.TimeLog.List(showInvoiced, null, null);
                    timeLogEntryListItemBindingSource.DataSource = myTimeLog;
                    break;
                    case "selectHighlighted":
                    
                    
                    // Selected.Rows holds only highlighted rows; the designer sets SelectTypeRow
                    // to Single.
                    foreach(UltraGridRow ugr in ultraGrid1.Selected.Rows)
                    {
                        ugr.Cells["selected"].Value = true;
                    }
                    break;
                    case "unselectHighlighted":
                    
                    foreach(UltraGridRow ugr in ultraGrid1.Selected.Rows)
                    {
                        ugr.Cells["selected"].Value = false;
                    }
                    break;
                    case "selectAll":
                    // Ticks the checkbox on every row in the grid's Rows collection.
                    foreach(UltraGridRow ugr in ultraGrid1.Rows)
                    {
                        ugr.Cells["selected"].Value = true;
                    }
                    break;
                    case "selectNone":
                     foreach(UltraGridRow ugr in ultraGrid1.Rows)
                    {
                        ugr.Cells["selected"].Value = false;
                    }
                    break;
                    case "timerStart":
                    // Relies on an active row; updateButtons keeps this button disabled without
                    // one.
                    var myTimeLogEntry2 = ultraGrid1.ActiveRow.ListObject as veldeLio.Objects.TimeLog.TimeLogEntryListItem;

                    timerStart(myTimeLogEntry2);
                    break;

                    case "timerStop":

                    var myTimeLogEntry3 = ultraGrid1.ActiveRow.ListObject as veldeLio.Objects.TimeLog.TimeLogEntryListItem;



                    // Clears the row's flag and green background, and disables the tick timer once
                    // no entries are running.
                    myRunningTimers.Remove(myTimeLogEntry3);
                    ultraGrid1.ActiveRow.Cells["timerOn"].Value = false;
                    ultraGrid1.ActiveRow.Appearance.BackColor = Color.White;
                    if (myRunningTimers.Count == 0)
                        myTimer.Enabled = false;
                    updateButtons();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Tracks the entry, marks its matching row with timerOn and a green background, and makes
        /// sure the tick timer is enabled.
        /// </summary>
        private void timerStart(veldeLio.Objects.TimeLog.TimeLogEntryListItem timeLogEntry)
        {
            myRunningTimers.Add(timeLogEntry);
                    foreach (UltraGridRow ugr in ultraGrid1.Rows)
                    {
                        if ((long)ugr.Cells["ID"].Value == timeLogEntry.ID)
                        {
                            ugr.Cells["timerOn"].Value = true;
                            ugr.Appearance.BackColor = Color.LightGreen;
                        }
                        //start timer

                        if (!myTimer.Enabled)
                            myTimer.Enabled = true;

                        updateButtons();
                    }
        }

        #endregion



    }

}
