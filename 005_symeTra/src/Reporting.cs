/*
 * Lists the available reports, shows only the option panels that the selected report reads, and
 * renders it from an embedded local report definition either into a viewer window or straight to
 * the printer. Changing the list selection calls ShowOptions, which hides every option panel and
 * then shows the ones for that report name. A ribbon tool click turns the tool key into a
 * destination, stores category exclusions when that panel is showing, and calls printReport. For a
 * customer statement with no client chosen, it loops over every client and sets the shared
 * allCycle flag. printReport loads data from the business objects using the current option values,
 * adds it with date parameters and the company client card, then shows or prints the result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using veldeLio;
using symeTra.Controls;

using Infragistics.Win.UltraWinToolbars;

using Microsoft.Reporting.WinForms;


namespace symeTra
{
    public class Reporting : Form
    {

        /// <summary>
        /// Tells printReport where the report goes: Screen fills a ReportViewer and opens it in a
        /// window, and Printer exports the report and then prints it.
        /// </summary>
        public enum PrintDestination
        {
            Screen,
            Printer
        }

        /// <summary>
        /// True only while ToolClick is cycling through all clients for a customer statement.
        /// printReport reads it to return early for any statement whose Total is 0, so nothing is
        /// shown or printed for that client. It is set back to false once the loop ends.
        /// </summary>
        bool allCycle = false;

        public Reporting()
        {

            InitializeComponent();
            // This replaces the designer's binding source. The list box is Sorted, shows
            // Description and uses Name as its value, so every switch in this class keys on Name
            // (the .rdlc file name) while the user sees the description.
            this.listBox1.DataSource = veldeLio.Objects.Reporting.Reports.List();
        }

        /// <summary>
        /// Sets default option values: the from date is the financial-year start for today, the to
        /// date is today passed through AdjustToMaxTime, the due-on date copies the to date, and
        /// the period combo selects its first item (7 Days). The selection handler is attached and
        /// then called once directly, so the option panels match the initial selection before the
        /// form first shows.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this.ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(ultraToolbarsManager1_ToolClick);
            this.fromDateParameter.DateTime = Functions.GetFinancialYearStart(DateTime.Today);
            this.toDateParameter.DateTime = Functions.AdjustToMaxTime(DateTime.Today);
          
            this.dueOnUltraDateTimeEditor1.DateTime = toDateParameter.DateTime;
            this.daysPeriod.SelectedIndex = 0;
            listBox1.SelectedIndexChanged += new EventHandler(listBox1_SelectedIndexChanged);
            // The handler never reads its sender, so passing null here is harmless.
            listBox1_SelectedIndexChanged(null, e);

            base.OnLoad(e);
        }

        /// <summary>
        /// With a selection, enables the options group and shows the panels for that report's Name.
        /// With none (index -1), passing "" matches no case in ShowOptions, so every panel stays
        /// hidden and the group is disabled.
        /// </summary>
        void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex >= 0)
            {
                this.grpReportOptions.Enabled = true;
                veldeLio.Objects.Reporting.Reports.ReportListItem reportItem = listBox1.SelectedItem as veldeLio.Objects.Reporting.Reports.ReportListItem;
                ShowOptions(reportItem.Name);
            }
            else
            {
                ShowOptions("");
                this.grpReportOptions.Enabled = false;
            }
        }

        /// <summary>
        /// Does nothing unless a report is selected. Otherwise it chooses the destination, saves
        /// category filters if needed, and runs printReport once, or once per client for an
        /// unfiltered customer statement.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            if (listBox1.SelectedItem != null)
            {
                veldeLio.Objects.Reporting.Reports.ReportListItem reportListItem = listBox1.SelectedItem as veldeLio.Objects.Reporting.Reports.ReportListItem;

                // Printer is the starting value, so any tool key other than "printPreview" prints.
                // The "Print" case only sets the same value again.
                PrintDestination flag = PrintDestination.Printer;

                switch (e.Tool.Key)
                {
                    case "Print":
                        flag = PrintDestination.Printer;
                        break;
                    case "printPreview":
                        flag = PrintDestination.Screen;
                        break;
                }

                // The exclude panel is visible only for ProfitAndLoss, CategoryDetailed and
                // CategorySummary (see ShowOptions). The filters are stored against the report
                // name before printReport runs.
                if (pnlExcludeCategories.Visible)
                {
                    veldeLio.Objects.Reporting.Reports.SetCategoryFilters(this.savedCategoryDropdown1.GetCategoryFilters(), reportListItem.Name);
                }
                
                switch (reportListItem.Name)
                {
                    case "CustomerStatement.rdlc":

                        // No client chosen means one statement per client. For example, if
                        // Client.List(true) returns three clients, printReport runs three times
                        // with the combo set to each client's ID in turn. The combo is cleared
                        // after each pass, so it ends up empty again.
                        if(!clientComboEditor1.ClientLink.HasValue)
                        {
                            allCycle = true;

                            List<veldeLio.Objects.Client.ClientListItem> clients = veldeLio.Objects.Client.List(true);

                            foreach(veldeLio.Objects.Client.ClientListItem client in clients)
                            {
                                this.clientComboEditor1.Value = client.ID;
                                printReport(reportListItem, flag);
                                this.clientComboEditor1.Value = null;
                            }
                            
                            allCycle = false;
                        }
                        else
                        {
                            printReport(reportListItem, flag);
                        }

                        break;
                    default:
                        printReport(reportListItem, flag);
                        break;
                }
            }
        }
        #region private methods
        /// <summary>
        /// Builds one LocalReport for the given list item and sends it to the screen or the
        /// printer. It reads the current option controls directly, so it can be called repeatedly
        /// while ToolClick changes the client combo between calls. The bank account reports return
        /// without output when no account is selected.
        /// </summary>
        private void printReport(veldeLio.Objects.Reporting.Reports.ReportListItem report, PrintDestination destination)
        {
            // For Printer this standalone LocalReport is the one filled and exported. For Screen
            // it is replaced just below by the viewer's own LocalReport, so the data sources and
            // parameters set later are the ones the viewer renders.
            LocalReport selectedReport = new LocalReport();

            ReportViewer viewer = new ReportViewer();

            if (destination == PrintDestination.Screen)
            {
                selectedReport = viewer.LocalReport;
            }

            // The resource name is built from the list item's Name. Example: "ProfitAndLoss.rdlc"
            // gives "symeTra.Reports.ProfitAndLoss.rdlc", so a report file added to the list must
            // be embedded under exactly that name.
            selectedReport.ReportEmbeddedResource = string.Format("symeTra.Reports.{0}", report.Name);

            // Each case loads its data and adds it under the dataset name the .rdlc expects,
            // usually "DataSet1". Dates are passed as parameters through DateTime.ToString(),
            // which formats them in the current culture. A name with no case here still gets the
            // company card and is rendered with no other data.
            switch (report.Name)
            {
                case "Assets.rdlc":
                    // ShowOptions relabels this check box "Include Disposed" for Assets, but the
                    // same Checked value is passed to Asset.List.
                    List<veldeLio.Objects.Asset.AssetListItem> assets = veldeLio.Objects.Asset.List(this.chkActiveOnly.Checked);

                    ReportDataSource br = new ReportDataSource("DataSet1", assets);

                    selectedReport.DataSources.Add(br);
                    break;

                case "ProfitAndLoss.rdlc":

                    List<veldeLio.Objects.Reporting.ProfitAndLoss.ProfitAndLossListItem> pandl = veldeLio.Objects.Reporting.ProfitAndLoss.Create(fromDateParameter.DateTime, toDateParameter.DateTime);

                    ReportParameter fParam = new ReportParameter("fromDate", fromDateParameter.DateTime.ToString());
                    selectedReport.SetParameters(fParam);

                    ReportParameter tParam = new ReportParameter("toDate", toDateParameter.DateTime.ToString());
                    selectedReport.SetParameters(tParam);

                    ReportDataSource last = new ReportDataSource("DataSet1", pandl);
                    selectedReport.DataSources.Add(last);
                    break;

                case "TimeLog.rdlc":
                    List<veldeLio.Objects.TimeLog.TimeLogEntryListItem> entries;

                    // A null ClientLink means no client is picked in the combo, so null is passed
                    // instead of a client object.
                    if(this.clientComboEditor1.ClientLink == null)
                    {
                        entries = veldeLio.Objects.Reporting.TimeLog.List(this.fromDateParameter.DateTime, this.toDateParameter.DateTime, null);
                    }
                    else
                    {
                        entries = veldeLio.Objects.Reporting.TimeLog.List(this.fromDateParameter.DateTime, this.toDateParameter.DateTime, this.clientComboEditor1.Client);
                    }

                    ReportParameter fDateParam = new ReportParameter("fromDate", fromDateParameter.DateTime.ToString());
                    selectedReport.SetParameters(fDateParam);

                    ReportParameter tDateParam = new ReportParameter("toDate", toDateParameter.DateTime.ToString());
                    selectedReport.SetParameters(tDateParam);

                    ReportDataSource timelogreport = new ReportDataSource("DataSet1", entries);
                    selectedReport.DataSources.Add(timelogreport);
                    break;

                case "InvoiceSummaryByClient.rdlc":
                case "InvoiceSummary.rdlc":
                    // Both names load the same invoice list; only the embedded definition chosen
                    // from report.Name differs. chkIncludeZero starts checked, so by default false
                    // is passed as the last argument.
                    List<veldeLio.Objects.Invoice.InvoiceListItem> invoices = veldeLio.Objects.Invoice.List(clientComboEditor1.Client, fromDateParameter.DateTime, toDateParameter.DateTime, !chkIncludeZero.Checked);

                    ReportParameter fromDateParameterI = new ReportParameter("fromDate", this.fromDateParameter.DateTime.ToString());
                    selectedReport.SetParameters(fromDateParameterI);

                    ReportParameter toDateParameterI = new ReportParameter("toDate", this.toDateParameter.DateTime.ToString());
                    selectedReport.SetParameters(toDateParameterI);
                    ReportDataSource invoiceReport = new ReportDataSource("DataSet1", invoices);

                    selectedReport.DataSources.Add(invoiceReport);
                    break;

                case "CategoryDetailed.rdlc":
                    List<veldeLio.Objects.Reporting.CategoryDetailed.CategoryDetailedListItem> items = veldeLio.Objects.Reporting.CategoryDetailed.List(fromDateParameter.DateTime, toDateParameter.DateTime);

                    ReportParameter fromDateParameter2 = new ReportParameter("fromDate", fromDateParameter.DateTime.ToString());
                    selectedReport.SetParameters(fromDateParameter2);

                    ReportParameter toDateParameter2 = new ReportParameter("toDate", toDateParameter.DateTime.ToString());
                    selectedReport.SetParameters(toDateParameter2);

                    ReportDataSource br2 = new ReportDataSource("DataSet1", items);
                    selectedReport.DataSources.Add(br2);
                    break;

                case "CategorySummary.rdlc":

                    // Swaps the definition set above for the by-month layout before any data is
                    // added. The data branch below also changes to a month list, so the definition
                    // and the list type stay matched.
                    if (chkByMonth.Checked)
                    {
                        selectedReport.ReportEmbeddedResource = string.Format("symeTra.Reports.{0}", "CategorySummaryByMonth.rdlc");
                    }

                    ReportParameter fromDateParameter3 = new ReportParameter("fromDate", this.fromDateParameter.DateTime.ToString());
                    selectedReport.SetParameters(fromDateParameter3);

                    ReportParameter toDateParameter3 = new ReportParameter("toDate", this.toDateParameter.DateTime.ToString());
                    selectedReport.SetParameters(toDateParameter3);

                    if (!chkByMonth.Checked)
                    {
                        // CategoryList is added directly as the report data, while the by-month
                        // branch adds a CategoryMonthList built with extra arguments.
                        veldeLio.Objects.Reporting.CategorySummary.CategoryList<veldeLio.Objects.Reporting.CategorySummary.CategoryListItem> categorySummary = veldeLio.Objects.Reporting.CategorySummary.List(fromDateParameter.DateTime, toDateParameter.DateTime, chkCombine.Checked, null);
                        ReportDataSource br3 = new ReportDataSource("DataSet1", categorySummary);
                        selectedReport.DataSources.Add(br3);
                    }
                    else
                    {
                        veldeLio.Objects.Reporting.CategorySummary.CategoryMonthList<veldeLio.Objects.Reporting.CategorySummary.CategoryMonthListItem> categorySummary = veldeLio.Objects.Reporting.CategorySummary.ListByMonth(fromDateParameter.DateTime, toDateParameter.DateTime, chkCombine.Checked, null, true, true);
                        ReportDataSource br3 = new ReportDataSource("DataSet1", categorySummary);
                        selectedReport.DataSources.Add(br3);
                    }
                    break;

                case "BillsDueSummary.rdlc":
                    // Bills due are selected by the due-on date and the optional client; the from
                    // and to dates are not used.
                    List<veldeLio.Objects.Bill.BillListItem> bills = veldeLio.Objects.Bill.ListDue(dueOnUltraDateTimeEditor1.DateTime, clientComboEditor1.Client);

                    ReportParameter dueDateParameter = new ReportParameter("dueOn", dueOnUltraDateTimeEditor1.DateTime.ToString());
                    selectedReport.SetParameters(dueDateParameter);

                    ReportDataSource billordersDueReport = new ReportDataSource("DataSet1", bills);

                    selectedReport.DataSources.Add(billordersDueReport);
                    break;

                case "PurchaseSummaryByClient.rdlc":
                case "PurchaseSummary.rdlc":
                    // Mirrors the invoice case: both names share one purchase list, and the
                    // include-zero box is inverted before it is passed.
                    List<veldeLio.Objects.Purchase.PurchaseListItem> purchases = veldeLio.Objects.Purchase.List(clientComboEditor1.Client, fromDateParameter.DateTime, toDateParameter.DateTime, !chkIncludeZero.Checked);
                    ReportParameter fromDateParameterP = new ReportParameter("fromDate", this.fromDateParameter.DateTime.ToString());
                    selectedReport.SetParameters(fromDateParameterP);

                    ReportParameter toDateParameterP = new ReportParameter("toDate", this.toDateParameter.DateTime.ToString());
                    selectedReport.SetParameters(toDateParameterP);

                    ReportDataSource purchaseReport = new ReportDataSource("DataSet1", purchases);

                    selectedReport.DataSources.Add(purchaseReport);

                    break;

                case "TaxCollectedSummary.rdlc":

                    // Two list entries can share this Name. The branch is chosen by exact equality
                    // with the Description "Tax Collected". Any other description builds
                    // TaxCollected with an extra true argument, while the parameters and dataset
                    // stay the same.
                    if (report.Description == "Tax Collected")
                    {
                        veldeLio.Objects.Reporting.TaxCollected taxCollected = new veldeLio.Objects.Reporting.TaxCollected(this.fromDateParameter.DateTime, this.toDateParameter.DateTime);
                        ReportParameter fParam4 = new ReportParameter("fromDate", this.fromDateParameter.DateTime.ToString());
                        selectedReport.SetParameters(fParam4);

                        ReportParameter tParam4 = new ReportParameter("toDate", this.toDateParameter.DateTime.ToString());
                        selectedReport.SetParameters(tParam4);

                        ReportDataSource br4 = new ReportDataSource("DataSet1", taxCollected.TaxCollectedSummary);
                        selectedReport.DataSources.Add(br4);


                    }
                    else
                    {
                        veldeLio.Objects.Reporting.TaxCollected taxCollected = new veldeLio.Objects.Reporting.TaxCollected(this.fromDateParameter.DateTime, this.toDateParameter.DateTime, true);
                        ReportParameter fParam4 = new ReportParameter("fromDate", this.fromDateParameter.DateTime.ToString());
                        selectedReport.SetParameters(fParam4);

                        ReportParameter tParam4 = new ReportParameter("toDate", this.toDateParameter.DateTime.ToString());
                        selectedReport.SetParameters(tParam4);

                        ReportDataSource br4 = new ReportDataSource("DataSet1", taxCollected.TaxCollectedSummary);
                        selectedReport.DataSources.Add(br4);
                    }
                    break;
                case "BillSummaryByClient.rdlc":
                case "BillSummary.rdlc":
                    // Same pattern as invoices and purchases, here for bills in the date range.
                    List<veldeLio.Objects.Bill.BillListItem> bills2 = veldeLio.Objects.Bill.List(clientComboEditor1.Client, fromDateParameter.DateTime, toDateParameter.DateTime, !chkIncludeZero.Checked);
                    ReportParameter fromDateParameter2a = new ReportParameter("fromDate", this.fromDateParameter.DateTime.ToString());
                    selectedReport.SetParameters(fromDateParameter2a);

                    ReportParameter toDateParameter2a = new ReportParameter("toDate", this.toDateParameter.DateTime.ToString());
                    selectedReport.SetParameters(toDateParameter2a);

                    ReportDataSource billsReport = new ReportDataSource("DataSet1", bills2);

                    selectedReport.DataSources.Add(billsReport);

                    break;
                case "AgedReceivables.rdlc":

                    // Built with a fixed 7 and the to date. Only the to date goes in as a
                    // parameter, and the report reads the Details collection.
                    veldeLio.Objects.Reporting.AgedReceivables agedReceivables = new veldeLio.Objects.Reporting.AgedReceivables(7, this.toDateParameter.DateTime);

                    ReportParameter toDateParameter4 = new ReportParameter("toDate", this.toDateParameter.DateTime.ToString());
                    selectedReport.SetParameters(toDateParameter4);

                    ReportDataSource ageReceivable = new ReportDataSource("DataSet1", agedReceivables.Details);

                    selectedReport.DataSources.Add(ageReceivable);

                    break;

                case "AgedPayables.rdlc":

                    // Same construction as aged receivables, using AgedPayables.
                    veldeLio.Objects.Reporting.AgedPayables agedReceivables2 = new veldeLio.Objects.Reporting.AgedPayables(7, this.toDateParameter.DateTime);

                    ReportParameter toDateParameter42 = new ReportParameter("toDate", this.toDateParameter.DateTime.ToString());
                    selectedReport.SetParameters(toDateParameter42);

                    ReportDataSource ageReceivable2 = new ReportDataSource("DataSet1", agedReceivables2.Details);

                    selectedReport.DataSources.Add(ageReceivable2);

                    break;

                case "BankingAccountsList.rdlc":
                    // Lists accounts as of the to date only, filtered by the active-only box.
                    List<veldeLio.Objects.Reporting.Banking.BankingListItem> accounts = veldeLio.Objects.Reporting.Banking.List(this.toDateParameter.DateTime, this.chkActiveOnly.Checked);
                    ReportParameter fParam5 = new ReportParameter("toDate", this.toDateParameter.DateTime.ToString());
                    selectedReport.SetParameters(fParam5);
                    ReportDataSource br5 = new ReportDataSource("DataSet1", accounts);
                    selectedReport.DataSources.Add(br5);
                    break;

                case "BankingTransactions.rdlc":

                    // With no bank account selected the method returns before the company card is
                    // added and before any viewer or print job is created, so the click produces
                    // no output.
                    if (this.baseBankAccountComboEditor1.BaseBankAccount == null)
                        return; 


                    veldeLio.Objects.BaseBankAccount bankAccount = this.baseBankAccountComboEditor1.BaseBankAccount;

                    List<veldeLio.Objects.Reporting.BankingTransactions.BankingTransactionListItem> transactions = veldeLio.Objects.Reporting.BankingTransactions.List(bankAccount, fromDateParameter.DateTime, toDateParameter.DateTime);

                    ReportParameter fParam2 = new ReportParameter("toDate", this.toDateParameter.DateTime.ToString());
                    selectedReport.SetParameters(fParam2);

                    ReportParameter tParam2 = new ReportParameter("fromDate", this.fromDateParameter.DateTime.ToString());
                    selectedReport.SetParameters(tParam2);

                    // The account's Description is passed as the bankAccountName parameter for the
                    // report header.
                    ReportParameter bankAccountName = new ReportParameter("bankAccountName", bankAccount.Description);
                    selectedReport.SetParameters(bankAccountName);

                    ReportDataSource br2a = new ReportDataSource("DataSet1", transactions);
                    selectedReport.DataSources.Add(br2a);
                    break;


                case "BankAccountTransactions.rdlc":

                     if (this.baseBankAccountComboEditor1.BaseBankAccount == null)
                        return; 


                    veldeLio.Objects.BaseBankAccount bankAccount2 = this.baseBankAccountComboEditor1.BaseBankAccount;

                    // Unlike BankingTransactions, the rows come from the account object's own
                    // GetTransactions for the date range.
                    veldeLio.Objects.Banking.BankingTransactionList<veldeLio.Objects.Banking.BankingListItem> transactionList = bankAccount2.GetTransactions(fromDateParameter.DateTime, toDateParameter.DateTime);

                    ReportParameter fParam3 = new ReportParameter("toDate", this.toDateParameter.DateTime.ToString());
                    selectedReport.SetParameters(fParam3);

                    ReportParameter tParam3 = new ReportParameter("fromDate", this.fromDateParameter.DateTime.ToString());
                    selectedReport.SetParameters(tParam3);

                    ReportParameter bankAccountName2 = new ReportParameter("bankAccountName", bankAccount2.Description);
                    selectedReport.SetParameters(bankAccountName2);

                    ReportDataSource br2b = new ReportDataSource("DataSet1", transactionList);
                    selectedReport.DataSources.Add(br2b);
                    break;

                case "CustomerStatement.rdlc":
                    // daysPeriod.Value holds the DataValue of the chosen item (7 or 30 from the
                    // designer), which is cast to int. The client may be null when no client is
                    // chosen outside the all-clients loop.
                    veldeLio.Objects.Reporting.CustomerStatement customerStatement = new veldeLio.Objects.Reporting.CustomerStatement(
                        clientComboEditor1.Client, 
                        fromDateParameter.DateTime, 
                        toDateParameter.DateTime,
                        (int)daysPeriod.Value);

                    // When cycling through all clients, skip those with a zero balance
                    if (this.allCycle && customerStatement.Total == 0) return;
                    
                    // This report uses three datasets. "Summary" and "Client" each get a
                    // one-element array, because report data sources take collections, and
                    // "DataSet1" gets the statement's transactions.
                    ReportDataSource br3a = new ReportDataSource(
                        "Summary", 
                        new veldeLio.Objects.Reporting.CustomerStatement[] { customerStatement });

                    ReportDataSource br4a = new ReportDataSource("DataSet1", customerStatement.Transactions);

                    ReportDataSource br5a = new ReportDataSource("Client", new veldeLio.Objects.Client[] { customerStatement.Client });

                    selectedReport.DataSources.Add(br3a);
                    selectedReport.DataSources.Add(br4a);
                    selectedReport.DataSources.Add(br5a);


                    break;

            }


            // always pass the company client card to the report
            List<veldeLio.Objects.Client> rLocals = new List<veldeLio.Objects.Client>();
            // A one-element list is used for the same reason: the dataset needs a collection.
            rLocals.Add(veldeLio.Objects.Client.GetCompanyClientCard());

            ReportDataSource cclient = new ReportDataSource("CompanyClientCard", rLocals);
            selectedReport.DataSources.Add(cclient);

            // Screen: the viewer fills a new ReportViewerRDLC window titled with the report
            // description, is refreshed, and is opened through ShowMDIChild. Printer: the
            // LocalReport is handed to Objects.Reporting, which exports it and then prints.
            if (destination == PrintDestination.Screen)
            {
                viewer.Dock = DockStyle.Fill;
                UI.ReportViewerRDLC viewerForm = new UI.ReportViewerRDLC();
                viewerForm.Text = string.Format("Report {0}", report.Description);
                viewer.LocalReport.DisplayName = report.Description;
                viewerForm.Controls.Add(viewer);
                viewer.RefreshReport();
                UI.Functions.ShowMDIChild(viewerForm, 0, null);
            }
            else
            {
                Objects.Reporting obj = new Objects.Reporting();
                obj.Export(selectedReport, false);
                obj.Print();
            }
        }

        /// <summary>
        /// Resets the options area for a report name: hides every panel, then shows the panels that
        /// printReport reads for that report. Unknown names and "" leave everything hidden. Layout
        /// is suspended for the whole change, so the vertical flow layout repositions the visible
        /// panels once, at ResumeLayout.
        /// </summary>
        public void ShowOptions(string reportName)
        {
            this.ultraFlowLayoutManager2.SuspendLayout();

            // Restores the default label on every call, undoing the "Include Disposed" text set
            // for Assets.
            this.lblActiveOnly.Text = "Active Only";

            foreach (object o in grpReportOptions.Controls)
            {
                // Every control in the options group is an UltraPanel in the designer code; the
                // cast result is used without a null check.
                Infragistics.Win.Misc.UltraPanel panel = o as Infragistics.Win.Misc.UltraPanel;
                panel.Visible = false;
            }


            switch (reportName)
            {
                case "TimeLog.rdlc":
                    this.pnlFromDate.Visible = true;
                    this.pnlToDate.Visible = true;
                    this.pnlForClient.Visible = true;
                    // The client combo is initialised only once, with "All Clients" as its
                    // empty-choice text, the first time a report that uses it is selected.
                    if(!this.clientComboEditor1.IsInitialised)
                        this.clientComboEditor1.Init(ClientComboEditor.ClientComboButtons.None, true, "All Clients");
                    break;

                case "Assets.rdlc":
                    this.pnlActiveOnly.Visible = true;
                    this.lblActiveOnly.Text = "Include Disposed";
                    break;

                case "CustomerStatement.rdlc":
                    this.pnlForClient.Visible = true;
                    if (!this.clientComboEditor1.IsInitialised)
                        this.clientComboEditor1.Init(ClientComboEditor.ClientComboButtons.None, true, "All Clients");
                    this.pnlToDate.Visible = true;
                    this.pnlFromDate.Visible = true;
                    this.pnlDays.Visible = true;
                    break;

                case "TaxCollectedSummary.rdlc":
                    this.pnlFromDate.Visible = true;
                    this.pnlToDate.Visible = true;
                    break;

                case "ProfitAndLoss.rdlc":
                    this.pnlFromDate.Visible = true;
                    this.pnlToDate.Visible = true;
                    this.pnlExcludeCategories.Visible = true;
                    break;

                // The period panel is shown for the aged reports as well as for customer
                // statements.
                case "AgedReceivables.rdlc":
                    this.pnlToDate.Visible = true;
                    this.pnlDays.Visible = true;
                    break;
                case "AgedPayables.rdlc":
                    this.pnlToDate.Visible = true;
                    this.pnlDays.Visible = true;
                    break;
                case "BillsDueSummary.rdlc":
                    this.pnlForClient.Visible = true;
                    if (!this.clientComboEditor1.IsInitialised)
                        this.clientComboEditor1.Init(ClientComboEditor.ClientComboButtons.None, true, "All Clients");
                    this.pnlDueOn.Visible = true;
                    break;


                case "CategoryDetailed.rdlc":
                    this.pnlFromDate.Visible = true;
                    this.pnlToDate.Visible = true;
                    this.pnlExcludeCategories.Visible = true;
                    break;


                case "CategorySummary.rdlc":
                    this.pnlFromDate.Visible = true;
                    this.pnlToDate.Visible = true;
                    this.pnlExcludeCategories.Visible = true;
                    this.pnlCombineCategories.Visible = true;
                    this.pnlByMonth.Visible = true;
                    break;

                case "BankingTransactions.rdlc":
                    this.pnlFromDate.Visible = true;
                    this.pnlToDate.Visible = true;
                    this.pnlForBankAccount.Visible = true;
                    
                    // Initialised once with "Select ...." as its text; until a real account is
                    // chosen, printReport returns for both bank transaction reports.
                    if (!baseBankAccountComboEditor1.IsInitialized)
                        baseBankAccountComboEditor1.Init(BaseBankAccountComboEditor.BaseBankAccountComboButtons.None, false, true, "Select ....");

                    break;


                case "BankAccountTransactions.rdlc":
                    this.pnlFromDate.Visible = true;
                    this.pnlToDate.Visible = true;
                    this.pnlForBankAccount.Visible = true;

                    if (!baseBankAccountComboEditor1.IsInitialized)
                        baseBankAccountComboEditor1.Init(BaseBankAccountComboEditor.BaseBankAccountComboButtons.None, false, true, "Select ....");

                    break;

                case "BankingAccountsList.rdlc":
                    this.pnlToDate.Visible = true;
                    this.pnlActiveOnly.Visible = true;
                    break;

                case "PurchaseSummaryByClient.rdlc":
                case "PurchaseSummary.rdlc":
                case "BillSummaryByClient.rdlc":
                case "BillSummary.rdlc":
                case "InvoiceSummaryByClient.rdlc":
                case "InvoiceSummary.rdlc":
                    this.pnlForClient.Visible = true;
                    if (!this.clientComboEditor1.IsInitialised)
                        this.clientComboEditor1.Init(ClientComboEditor.ClientComboButtons.None, true, "All Clients");
                    this.pnlToDate.Visible = true;
                    this.pnlFromDate.Visible = true;
                    this.pnlIncludeZero.Visible = true;
                    break;
            }


            // Unlike the combos, the category dropdown is initialised in Exclude mode every time a
            // category report is selected.
            if (this.pnlExcludeCategories.Visible)
            {
                this.savedCategoryDropdown1.Init(SavedCategoryDropdown.CategoryMode.Exclude);
            }

            this.ultraFlowLayoutManager2.ResumeLayout();
        }
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container, which owns the toolbars manager, the binding source
        /// and the flow layout manager created in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon with the "Print" and "printPreview" tools whose keys ToolClick
        /// matches. It also creates one panel per option, each holding a label and an editor, and
        /// these are the panels ShowOptions toggles. daysPeriod gets the items 7 and 30, and
        /// chkIncludeZero starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ribReports");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("grpReport");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("printPreview");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("printPreview");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            this._ReportExplorer_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ReportExplorer_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ReportExplorer_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ReportExplorer_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.Reporting_Fill_Panel = new System.Windows.Forms.Panel();
            this.grpReportOptions = new Infragistics.Win.Misc.UltraGroupBox();
            this.pnlByMonth = new Infragistics.Win.Misc.UltraPanel();
            this.chkByMonth = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlCombineCategories = new Infragistics.Win.Misc.UltraPanel();
            this.chkCombine = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlForBankAccount = new Infragistics.Win.Misc.UltraPanel();
            this.baseBankAccountComboEditor1 = new symeTra.Controls.BaseBankAccountComboEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlDueOn = new Infragistics.Win.Misc.UltraPanel();
            this.dueOnUltraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlIncludeZero = new Infragistics.Win.Misc.UltraPanel();
            this.chkIncludeZero = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlForClient = new Infragistics.Win.Misc.UltraPanel();
            this.clientComboEditor1 = new symeTra.Controls.ClientComboEditor();
            this.lblForClient = new Infragistics.Win.Misc.UltraLabel();
            this.pnlActiveOnly = new Infragistics.Win.Misc.UltraPanel();
            this.chkActiveOnly = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblActiveOnly = new Infragistics.Win.Misc.UltraLabel();
            this.pnlDays = new Infragistics.Win.Misc.UltraPanel();
            this.daysPeriod = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlFromDate = new Infragistics.Win.Misc.UltraPanel();
            this.fromDateParameter = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlToDate = new Infragistics.Win.Misc.UltraPanel();
            this.toDateParameter = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlExcludeCategories = new Infragistics.Win.Misc.UltraPanel();
            this.lblCategoriesSelection = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.reportListItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraFlowLayoutManager2 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.savedCategoryDropdown1 = new symeTra.Controls.SavedCategoryDropdown();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.Reporting_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpReportOptions)).BeginInit();
            this.grpReportOptions.SuspendLayout();
            this.pnlByMonth.ClientArea.SuspendLayout();
            this.pnlByMonth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkByMonth)).BeginInit();
            this.pnlCombineCategories.ClientArea.SuspendLayout();
            this.pnlCombineCategories.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCombine)).BeginInit();
            this.pnlForBankAccount.ClientArea.SuspendLayout();
            this.pnlForBankAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseBankAccountComboEditor1)).BeginInit();
            this.pnlDueOn.ClientArea.SuspendLayout();
            this.pnlDueOn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dueOnUltraDateTimeEditor1)).BeginInit();
            this.pnlIncludeZero.ClientArea.SuspendLayout();
            this.pnlIncludeZero.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeZero)).BeginInit();
            this.pnlForClient.ClientArea.SuspendLayout();
            this.pnlForClient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clientComboEditor1)).BeginInit();
            this.pnlActiveOnly.ClientArea.SuspendLayout();
            this.pnlActiveOnly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkActiveOnly)).BeginInit();
            this.pnlDays.ClientArea.SuspendLayout();
            this.pnlDays.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.daysPeriod)).BeginInit();
            this.pnlFromDate.ClientArea.SuspendLayout();
            this.pnlFromDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fromDateParameter)).BeginInit();
            this.pnlToDate.ClientArea.SuspendLayout();
            this.pnlToDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toDateParameter)).BeginInit();
            this.pnlExcludeCategories.ClientArea.SuspendLayout();
            this.pnlExcludeCategories.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportListItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.savedCategoryDropdown1)).BeginInit();
            this.SuspendLayout();
            // 
            // _ReportExplorer_Toolbars_Dock_Area_Top
            // 
            this._ReportExplorer_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportExplorer_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._ReportExplorer_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ReportExplorer_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportExplorer_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ReportExplorer_Toolbars_Dock_Area_Top.Name = "_ReportExplorer_Toolbars_Dock_Area_Top";
            this._ReportExplorer_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(881, 158);
            this._ReportExplorer_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager1.Office2007UICompatibility = false;
            ribbonTab1.Caption = "Reports";
            ribbonGroup1.Caption = "Options";
            buttonTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool2.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1});
            this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.ultraToolbarsManager1.Ribbon.Visible = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            appearance1.Image = Icons.printer;
            buttonTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            buttonTool3.SharedPropsInternal.Caption = "Print";
            appearance2.Image = Icons.printer_view;
            buttonTool4.SharedPropsInternal.AppearancesLarge.Appearance = appearance2;
            buttonTool4.SharedPropsInternal.Caption = "Print Preview";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4});
            // 
            // _ReportExplorer_Toolbars_Dock_Area_Bottom
            // 
            this._ReportExplorer_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportExplorer_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._ReportExplorer_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ReportExplorer_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportExplorer_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 4;
            this._ReportExplorer_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 541);
            this._ReportExplorer_Toolbars_Dock_Area_Bottom.Name = "_ReportExplorer_Toolbars_Dock_Area_Bottom";
            this._ReportExplorer_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(881, 4);
            this._ReportExplorer_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ReportExplorer_Toolbars_Dock_Area_Left
            // 
            this._ReportExplorer_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportExplorer_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._ReportExplorer_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ReportExplorer_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportExplorer_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 4;
            this._ReportExplorer_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 158);
            this._ReportExplorer_Toolbars_Dock_Area_Left.Name = "_ReportExplorer_Toolbars_Dock_Area_Left";
            this._ReportExplorer_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(4, 383);
            this._ReportExplorer_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ReportExplorer_Toolbars_Dock_Area_Right
            // 
            this._ReportExplorer_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportExplorer_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._ReportExplorer_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ReportExplorer_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportExplorer_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 4;
            this._ReportExplorer_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(877, 158);
            this._ReportExplorer_Toolbars_Dock_Area_Right.Name = "_ReportExplorer_Toolbars_Dock_Area_Right";
            this._ReportExplorer_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(4, 383);
            this._ReportExplorer_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // Reporting_Fill_Panel
            // 
            this.Reporting_Fill_Panel.Controls.Add(this.grpReportOptions);
            this.Reporting_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.Reporting_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.Reporting_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Reporting_Fill_Panel.Location = new System.Drawing.Point(4, 158);
            this.Reporting_Fill_Panel.Name = "Reporting_Fill_Panel";
            this.Reporting_Fill_Panel.Size = new System.Drawing.Size(873, 383);
            this.Reporting_Fill_Panel.TabIndex = 8;
            // 
            // grpReportOptions
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.grpReportOptions.Appearance = appearance3;
            this.grpReportOptions.Controls.Add(this.pnlByMonth);
            this.grpReportOptions.Controls.Add(this.pnlCombineCategories);
            this.grpReportOptions.Controls.Add(this.pnlForBankAccount);
            this.grpReportOptions.Controls.Add(this.pnlDueOn);
            this.grpReportOptions.Controls.Add(this.pnlIncludeZero);
            this.grpReportOptions.Controls.Add(this.pnlForClient);
            this.grpReportOptions.Controls.Add(this.pnlActiveOnly);
            this.grpReportOptions.Controls.Add(this.pnlDays);
            this.grpReportOptions.Controls.Add(this.pnlFromDate);
            this.grpReportOptions.Controls.Add(this.pnlToDate);
            this.grpReportOptions.Controls.Add(this.pnlExcludeCategories);
            this.grpReportOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpReportOptions.Location = new System.Drawing.Point(399, 0);
            this.grpReportOptions.Name = "grpReportOptions";
            this.grpReportOptions.Size = new System.Drawing.Size(474, 383);
            this.grpReportOptions.TabIndex = 1;
            this.grpReportOptions.Text = "Report Options";
            this.grpReportOptions.UseAppStyling = false;
            this.grpReportOptions.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // pnlByMonth
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.pnlByMonth.Appearance = appearance4;
            this.pnlByMonth.ClientArea.Controls.Add(this.chkByMonth);
            this.pnlByMonth.ClientArea.Controls.Add(this.ultraLabel9);
            this.pnlByMonth.Location = new System.Drawing.Point(13, 26);
            this.pnlByMonth.Name = "pnlByMonth";
            this.pnlByMonth.Size = new System.Drawing.Size(447, 21);
            this.pnlByMonth.TabIndex = 14;
            // 
            // chkByMonth
            // 
            this.chkByMonth.Location = new System.Drawing.Point(134, 0);
            this.chkByMonth.Name = "chkByMonth";
            this.chkByMonth.Size = new System.Drawing.Size(120, 20);
            this.chkByMonth.TabIndex = 4;
            // 
            // ultraLabel9
            // 
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance5;
            this.ultraLabel9.Location = new System.Drawing.Point(0, 3);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(128, 17);
            this.ultraLabel9.TabIndex = 3;
            this.ultraLabel9.Text = "By Month";
            // 
            // pnlCombineCategories
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.pnlCombineCategories.Appearance = appearance6;
            this.pnlCombineCategories.ClientArea.Controls.Add(this.chkCombine);
            this.pnlCombineCategories.ClientArea.Controls.Add(this.ultraLabel8);
            this.pnlCombineCategories.Location = new System.Drawing.Point(13, 52);
            this.pnlCombineCategories.Name = "pnlCombineCategories";
            this.pnlCombineCategories.Size = new System.Drawing.Size(447, 21);
            this.pnlCombineCategories.TabIndex = 13;
            // 
            // chkCombine
            // 
            this.chkCombine.Location = new System.Drawing.Point(134, 0);
            this.chkCombine.Name = "chkCombine";
            this.chkCombine.Size = new System.Drawing.Size(120, 20);
            this.chkCombine.TabIndex = 4;
            // 
            // ultraLabel8
            // 
            appearance7.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance7;
            this.ultraLabel8.Location = new System.Drawing.Point(0, 3);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(128, 17);
            this.ultraLabel8.TabIndex = 3;
            this.ultraLabel8.Text = "Combine Categories";
            // 
            // pnlForBankAccount
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.pnlForBankAccount.Appearance = appearance8;
            this.pnlForBankAccount.ClientArea.Controls.Add(this.baseBankAccountComboEditor1);
            this.pnlForBankAccount.ClientArea.Controls.Add(this.ultraLabel7);
            this.pnlForBankAccount.Location = new System.Drawing.Point(13, 78);
            this.pnlForBankAccount.Name = "pnlForBankAccount";
            this.pnlForBankAccount.Size = new System.Drawing.Size(447, 21);
            this.pnlForBankAccount.TabIndex = 11;
            // 
            // baseBankAccountComboEditor1
            // 
            this.baseBankAccountComboEditor1.Location = new System.Drawing.Point(135, 0);
            this.baseBankAccountComboEditor1.Name = "baseBankAccountComboEditor1";
            this.baseBankAccountComboEditor1.Size = new System.Drawing.Size(309, 21);
            this.baseBankAccountComboEditor1.TabIndex = 4;
            // 
            // ultraLabel7
            // 
            appearance9.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance9;
            this.ultraLabel7.Location = new System.Drawing.Point(0, 3);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(128, 17);
            this.ultraLabel7.TabIndex = 3;
            this.ultraLabel7.Text = "For Bank Account";
            // 
            // pnlDueOn
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.pnlDueOn.Appearance = appearance10;
            this.pnlDueOn.ClientArea.Controls.Add(this.dueOnUltraDateTimeEditor1);
            this.pnlDueOn.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlDueOn.Location = new System.Drawing.Point(13, 104);
            this.pnlDueOn.Name = "pnlDueOn";
            this.pnlDueOn.Size = new System.Drawing.Size(447, 21);
            this.pnlDueOn.TabIndex = 9;
            // 
            // dueOnUltraDateTimeEditor1
            // 
            this.dueOnUltraDateTimeEditor1.Location = new System.Drawing.Point(134, -1);
            this.dueOnUltraDateTimeEditor1.Name = "dueOnUltraDateTimeEditor1";
            this.dueOnUltraDateTimeEditor1.Nullable = false;
            this.dueOnUltraDateTimeEditor1.Size = new System.Drawing.Size(102, 21);
            this.dueOnUltraDateTimeEditor1.TabIndex = 4;
            // 
            // ultraLabel6
            // 
            appearance11.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance11;
            this.ultraLabel6.Location = new System.Drawing.Point(0, 3);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(128, 17);
            this.ultraLabel6.TabIndex = 3;
            this.ultraLabel6.Text = "Due within 7 Days of";
            // 
            // pnlIncludeZero
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.pnlIncludeZero.Appearance = appearance12;
            this.pnlIncludeZero.ClientArea.Controls.Add(this.chkIncludeZero);
            this.pnlIncludeZero.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlIncludeZero.Location = new System.Drawing.Point(13, 130);
            this.pnlIncludeZero.Name = "pnlIncludeZero";
            this.pnlIncludeZero.Size = new System.Drawing.Size(447, 21);
            this.pnlIncludeZero.TabIndex = 8;
            // 
            // chkIncludeZero
            // 
            this.chkIncludeZero.Checked = true;
            this.chkIncludeZero.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIncludeZero.Location = new System.Drawing.Point(134, 0);
            this.chkIncludeZero.Name = "chkIncludeZero";
            this.chkIncludeZero.Size = new System.Drawing.Size(120, 20);
            this.chkIncludeZero.TabIndex = 4;
            // 
            // ultraLabel5
            // 
            appearance13.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance13;
            this.ultraLabel5.Location = new System.Drawing.Point(0, 3);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(128, 17);
            this.ultraLabel5.TabIndex = 3;
            this.ultraLabel5.Text = "Include Zero Balances";
            // 
            // pnlForClient
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.pnlForClient.Appearance = appearance14;
            this.pnlForClient.ClientArea.Controls.Add(this.clientComboEditor1);
            this.pnlForClient.ClientArea.Controls.Add(this.lblForClient);
            this.pnlForClient.Location = new System.Drawing.Point(13, 156);
            this.pnlForClient.Name = "pnlForClient";
            this.pnlForClient.Size = new System.Drawing.Size(447, 21);
            this.pnlForClient.TabIndex = 7;
            // 
            // clientComboEditor1
            // 
            this.clientComboEditor1.Location = new System.Drawing.Point(135, -1);
            this.clientComboEditor1.Name = "clientComboEditor1";
            this.clientComboEditor1.Size = new System.Drawing.Size(309, 21);
            this.clientComboEditor1.TabIndex = 4;
            // 
            // lblForClient
            // 
            appearance15.TextHAlignAsString = "Right";
            this.lblForClient.Appearance = appearance15;
            this.lblForClient.Location = new System.Drawing.Point(0, 3);
            this.lblForClient.Name = "lblForClient";
            this.lblForClient.Size = new System.Drawing.Size(128, 17);
            this.lblForClient.TabIndex = 3;
            this.lblForClient.Text = "For Client";
            // 
            // pnlActiveOnly
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.pnlActiveOnly.Appearance = appearance16;
            this.pnlActiveOnly.ClientArea.Controls.Add(this.chkActiveOnly);
            this.pnlActiveOnly.ClientArea.Controls.Add(this.lblActiveOnly);
            this.pnlActiveOnly.Location = new System.Drawing.Point(13, 182);
            this.pnlActiveOnly.Name = "pnlActiveOnly";
            this.pnlActiveOnly.Size = new System.Drawing.Size(447, 21);
            this.pnlActiveOnly.TabIndex = 6;
            // 
            // chkActiveOnly
            // 
            this.chkActiveOnly.Location = new System.Drawing.Point(134, 0);
            this.chkActiveOnly.Name = "chkActiveOnly";
            this.chkActiveOnly.Size = new System.Drawing.Size(120, 20);
            this.chkActiveOnly.TabIndex = 4;
            // 
            // lblActiveOnly
            // 
            appearance17.TextHAlignAsString = "Right";
            this.lblActiveOnly.Appearance = appearance17;
            this.lblActiveOnly.Location = new System.Drawing.Point(0, 3);
            this.lblActiveOnly.Name = "lblActiveOnly";
            this.lblActiveOnly.Size = new System.Drawing.Size(128, 17);
            this.lblActiveOnly.TabIndex = 3;
            this.lblActiveOnly.Text = "Active Only";
            // 
            // pnlDays
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.pnlDays.Appearance = appearance18;
            this.pnlDays.ClientArea.Controls.Add(this.daysPeriod);
            this.pnlDays.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlDays.Location = new System.Drawing.Point(13, 208);
            this.pnlDays.Name = "pnlDays";
            this.pnlDays.Size = new System.Drawing.Size(447, 21);
            this.pnlDays.TabIndex = 6;
            // 
            // daysPeriod
            // 
            this.daysPeriod.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = 7;
            valueListItem1.DisplayText = "7 Days";
            valueListItem2.DataValue = 30;
            valueListItem2.DisplayText = "30 Days";
            this.daysPeriod.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.daysPeriod.Location = new System.Drawing.Point(134, -1);
            this.daysPeriod.Name = "daysPeriod";
            this.daysPeriod.Size = new System.Drawing.Size(144, 21);
            this.daysPeriod.TabIndex = 4;
            // 
            // ultraLabel3
            // 
            appearance19.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance19;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 3);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(128, 17);
            this.ultraLabel3.TabIndex = 3;
            this.ultraLabel3.Text = "Period";
            // 
            // pnlFromDate
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.pnlFromDate.Appearance = appearance20;
            this.pnlFromDate.ClientArea.Controls.Add(this.fromDateParameter);
            this.pnlFromDate.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlFromDate.Location = new System.Drawing.Point(13, 234);
            this.pnlFromDate.Name = "pnlFromDate";
            this.pnlFromDate.Size = new System.Drawing.Size(447, 21);
            this.pnlFromDate.TabIndex = 0;
            // 
            // fromDateParameter
            // 
            this.fromDateParameter.Location = new System.Drawing.Point(134, -1);
            this.fromDateParameter.Name = "fromDateParameter";
            this.fromDateParameter.Nullable = false;
            this.fromDateParameter.Size = new System.Drawing.Size(102, 21);
            this.fromDateParameter.TabIndex = 4;
            // 
            // ultraLabel1
            // 
            appearance21.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance21;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 3);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(128, 17);
            this.ultraLabel1.TabIndex = 3;
            this.ultraLabel1.Text = "From Date";
            // 
            // pnlToDate
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            this.pnlToDate.Appearance = appearance22;
            this.pnlToDate.ClientArea.Controls.Add(this.toDateParameter);
            this.pnlToDate.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlToDate.Location = new System.Drawing.Point(13, 260);
            this.pnlToDate.Name = "pnlToDate";
            this.pnlToDate.Size = new System.Drawing.Size(447, 21);
            this.pnlToDate.TabIndex = 5;
            // 
            // toDateParameter
            // 
            this.toDateParameter.Location = new System.Drawing.Point(134, -1);
            this.toDateParameter.Name = "toDateParameter";
            this.toDateParameter.Nullable = false;
            this.toDateParameter.Size = new System.Drawing.Size(102, 21);
            this.toDateParameter.TabIndex = 4;
            // 
            // ultraLabel2
            // 
            appearance23.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance23;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 3);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(128, 17);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "To Date";
            // 
            // pnlExcludeCategories
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            this.pnlExcludeCategories.Appearance = appearance24;
            this.pnlExcludeCategories.ClientArea.Controls.Add(this.savedCategoryDropdown1);
            this.pnlExcludeCategories.ClientArea.Controls.Add(this.lblCategoriesSelection);
            this.pnlExcludeCategories.Location = new System.Drawing.Point(13, 286);
            this.pnlExcludeCategories.Name = "pnlExcludeCategories";
            this.pnlExcludeCategories.Size = new System.Drawing.Size(447, 23);
            this.pnlExcludeCategories.TabIndex = 10;
            // 
            // lblCategoriesSelection
            // 
            appearance25.TextHAlignAsString = "Right";
            this.lblCategoriesSelection.Appearance = appearance25;
            this.lblCategoriesSelection.Location = new System.Drawing.Point(3, 5);
            this.lblCategoriesSelection.Name = "lblCategoriesSelection";
            this.lblCategoriesSelection.Size = new System.Drawing.Size(128, 17);
            this.lblCategoriesSelection.TabIndex = 4;
            this.lblCategoriesSelection.Text = "Exclude Category List";
            // 
            // ultraGroupBox1
            // 
            appearance26.BackColor = System.Drawing.Color.White;
            this.ultraGroupBox1.Appearance = appearance26;
            this.ultraGroupBox1.Controls.Add(this.listBox1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(399, 383);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Available Reports";
            // 
            // listBox1
            // 
            this.listBox1.DataSource = this.reportListItemBindingSource;
            this.listBox1.DisplayMember = "Description";
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(3, 16);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(393, 364);
            this.listBox1.Sorted = true;
            this.listBox1.TabIndex = 0;
            this.listBox1.ValueMember = "Name";
            // 
            // reportListItemBindingSource
            // 
            this.reportListItemBindingSource.DataSource = typeof(veldeLio.Objects.Reporting.Reports.ReportListItem);
            // 
            // ultraFlowLayoutManager2
            // 
            this.ultraFlowLayoutManager2.ContainerControl = this.grpReportOptions;
            this.ultraFlowLayoutManager2.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.ultraFlowLayoutManager2.Margins.Bottom = 5;
            this.ultraFlowLayoutManager2.Margins.Left = 5;
            this.ultraFlowLayoutManager2.Margins.Right = 5;
            this.ultraFlowLayoutManager2.Margins.Top = 5;
            this.ultraFlowLayoutManager2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ultraFlowLayoutManager2.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.ultraFlowLayoutManager2.WrapItems = false;
            // 
            // savedCategoryDropdown1
            // 
            this.savedCategoryDropdown1.Location = new System.Drawing.Point(137, 1);
            this.savedCategoryDropdown1.Name = "savedCategoryDropdown1";
            this.savedCategoryDropdown1.Size = new System.Drawing.Size(307, 21);
            this.savedCategoryDropdown1.TabIndex = 5;
            // 
            // Reporting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(881, 545);
            this.Controls.Add(this.Reporting_Fill_Panel);
            this.Controls.Add(this._ReportExplorer_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ReportExplorer_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ReportExplorer_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._ReportExplorer_Toolbars_Dock_Area_Top);
            this.Name = "Reporting";
            this.Text = "Reporting";
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.Reporting_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpReportOptions)).EndInit();
            this.grpReportOptions.ResumeLayout(false);
            this.pnlByMonth.ClientArea.ResumeLayout(false);
            this.pnlByMonth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkByMonth)).EndInit();
            this.pnlCombineCategories.ClientArea.ResumeLayout(false);
            this.pnlCombineCategories.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCombine)).EndInit();
            this.pnlForBankAccount.ClientArea.ResumeLayout(false);
            this.pnlForBankAccount.ClientArea.PerformLayout();
            this.pnlForBankAccount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.baseBankAccountComboEditor1)).EndInit();
            this.pnlDueOn.ClientArea.ResumeLayout(false);
            this.pnlDueOn.ClientArea.PerformLayout();
            this.pnlDueOn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dueOnUltraDateTimeEditor1)).EndInit();
            this.pnlIncludeZero.ClientArea.ResumeLayout(false);
            this.pnlIncludeZero.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeZero)).EndInit();
            this.pnlForClient.ClientArea.ResumeLayout(false);
            this.pnlForClient.ClientArea.PerformLayout();
            this.pnlForClient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clientComboEditor1)).EndInit();
            this.pnlActiveOnly.ClientArea.ResumeLayout(false);
            this.pnlActiveOnly.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkActiveOnly)).EndInit();
            this.pnlDays.ClientArea.ResumeLayout(false);
            this.pnlDays.ClientArea.PerformLayout();
            this.pnlDays.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.daysPeriod)).EndInit();
            this.pnlFromDate.ClientArea.ResumeLayout(false);
            this.pnlFromDate.ClientArea.PerformLayout();
            this.pnlFromDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fromDateParameter)).EndInit();
            this.pnlToDate.ClientArea.ResumeLayout(false);
            this.pnlToDate.ClientArea.PerformLayout();
            this.pnlToDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toDateParameter)).EndInit();
            this.pnlExcludeCategories.ClientArea.ResumeLayout(false);
            this.pnlExcludeCategories.ClientArea.PerformLayout();
            this.pnlExcludeCategories.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportListItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.savedCategoryDropdown1)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel Reporting_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportExplorer_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportExplorer_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportExplorer_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportExplorer_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox grpReportOptions;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.BindingSource reportListItemBindingSource;
        /// <summary>
        /// Stacks the visible option panels vertically in grpReportOptions without wrapping, so
        /// hidden panels leave no gaps.
        /// </summary>
        private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager2;
        private Infragistics.Win.Misc.UltraPanel pnlFromDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fromDateParameter;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraPanel pnlToDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor toDateParameter;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraPanel pnlDays;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        /// <summary>
        /// Its selected DataValue (7 or 30) is what the customer statement receives as its period.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor daysPeriod;
        private Infragistics.Win.Misc.UltraPanel pnlActiveOnly;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkActiveOnly;
        private Infragistics.Win.Misc.UltraLabel lblActiveOnly;
        private Infragistics.Win.Misc.UltraPanel pnlForClient;
        private symeTra.Controls.ClientComboEditor clientComboEditor1;
        private Infragistics.Win.Misc.UltraLabel lblForClient;
        private Infragistics.Win.Misc.UltraPanel pnlIncludeZero;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeZero;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraPanel pnlDueOn;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dueOnUltraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraPanel pnlExcludeCategories;
        private Infragistics.Win.Misc.UltraPanel pnlForBankAccount;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private symeTra.Controls.BaseBankAccountComboEditor baseBankAccountComboEditor1;
        private Infragistics.Win.Misc.UltraPanel pnlCombineCategories;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCombine;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraPanel pnlByMonth;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkByMonth;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel lblCategoriesSelection;
        private symeTra.Controls.SavedCategoryDropdown savedCategoryDropdown1;

        #endregion
    }
}
