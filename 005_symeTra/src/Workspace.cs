/*
 * Runs the main MDI window that hosts every other screen as a child form inside the ribbon shell
 * built in InitializeComponent. On load it wires the ribbon's ToolClick event, checks that the
 * configured company database exists, opens and passes registration, and enables or disables the
 * ribbon to match. Each ribbon tool key maps to a case in ultraToolbarsManager1_ToolClick.
 * Management screens are cached in fields and rebuilt only after disposal, while "add" screens are
 * created fresh on every click. Creating or opening a company first asks to close all child
 * windows, then saves the new path to settings and repeats the same existence check and title
 * update used at startup.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using symeTra.UI.Dialogs;
using veldeLio.Objects;
using symeTra.UI;
using Infragistics.Win.UltraWinToolbars;
using symeTra.UI.Banking;

namespace symeTra
{
    public partial class Workspace : Form
    {

        #region Private Variables

        /// <summary>
        /// Unlike the other cached screens, the reporting window is created eagerly with the form.
        /// The "reporting" case still rebuilds it once it has been disposed.
        /// </summary>
        private Reporting myReporting = new Reporting();
        /// <summary>
        /// Each field below holds the single open instance of one screen. The click handler reuses
        /// the instance while it is alive and replaces it when it is null or IsDisposed, so closing
        /// a window and clicking its tool again gives a fresh form.
        /// </summary>
        ClientManagement myClientManagement;
        /// <summary>
        /// Several QuickListManagement fields share one type and differ only in the
        /// QuickListItemType passed when they are built, so each category list keeps its own
        /// window.
        /// </summary>
        QuickListManagement myUnitCategoryManagement;
        QuickListManagement myInvoicingCategoryMangement;
        QuickListManagement myPurchasingCategoryManagement;
        QuickListManagement myIncomeCategoryManagement;
        QuickListManagement myExpenseCategoryMangement;
        InvoiceManagement myInvoiceManagement;
        SystemSettings mySystemSettings;
        BankAccountManagement myBankAccountManagement;

        QuickListManagement myBanksManagement;
        QuickListManagement myCreditCreditCardsManagement;
        /// <summary>
        /// The UI.-qualified fields name the symeTra.UI types directly. The same short names also
        /// exist as veldeLio.Objects types through the using directives.
        /// </summary>
        UI.InvoicePayment myInvoicePayments;
        TaxCodeManagement myTaxCodeManagement;
        PurchaseManagement myPurchaseManagement;

        UI.PurchasePayment myPurchasePayments;
        BillManagement myBillManagement;
        UI.BillPayment myBillPayment;

        CreditManagement myCreditManagement;
        UI.CreditApplication myCreditApplication;

        PurchaseReturnManagement myPurchaseReturnManagement;
        UI.PurchaseReturnApplication myPurchaseReturnApplication;

        PostCodesManagement myPostCodeManagement;
        OFXImport myImportOFX;
        RecurringInvoiceManagement myRecurringInvoiceManagement;
        RecurringBillManagement myRecurringBillManagement;
        RecurringWithdrawalManagement myRecurringWithdrawalManagement;
        TimeLogManagement myTimeLogManagement;
        QuickListManagement myAssetCategoriesManagment;
        QuickListManagement myAssetPoolsManagement;
        AssetManagement myAssetManagement;
        /// <summary>
        /// Besides the "dashboard" tool, openDashboard and RefreshDashboard also use this field, so
        /// all three paths share one dashboard window.
        /// </summary>
        Dashboard myDashboard;
        /// <summary>
        /// Budgets get their own BudgetQuickListManagement type instead of a typed
        /// QuickListManagement.
        /// </summary>
        BudgetQuickListManagement myBudgetManagement;

        #endregion

        #region Contructors
        public Workspace()
        {
            // InitializeComponent must run first, because the lines below look up ribbon tools by
            // key and those tools only exist once the designer code has added them.
            InitializeComponent();
            Resize += new EventHandler(Workspace_Resize);

            // Rebuilds the post-code tool's caption from the configurable labels in settings,
            // replacing the fixed designer caption. For example, lblPostCode "Postcode" gives
            // "Postcode Management".
            this.ultraToolbarsManager1.Tools["postCodeManagement"].SharedProps.Caption = String.Format("{0} Management", Properties.Settings.Default.lblPostCode);
            // Builds the menu description from the three label settings with an "s" appended to
            // each. State "State", suburb "Suburb" and post code "Postcode" give "Allows the
            // management of States, Suburbs and Postcodes".
            this.ultraToolbarsManager1.Tools["postCodeManagement"].SharedProps.DescriptionOnMenu = String.Format("Allows the management of {0}s, {1}s and {2}s", Properties.Settings.Default.lblState, Properties.Settings.Default.lblSuburb, Properties.Settings.Default.lblPostCode);
        }
        /// <summary>
        /// Reassigns the logo background image on every resize of the workspace. The image is laid
        /// out centred, as set in InitializeComponent.
        /// </summary>
        void Workspace_Resize(object sender, EventArgs e)
        {
            this.BackgroundImage = Properties.Resources.symeTraLogo;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Public so other code can ask for a dashboard reload. It does nothing when the dashboard
        /// was never opened or has since been closed and disposed.
        /// </summary>
        public void RefreshDashboard()
        {
			if (myDashboard != null && !myDashboard.IsDisposed)
            {
                myDashboard.InitDashboard();
            }
        }
        protected override void OnLoad(EventArgs e)
        {
            // The click handler is attached here rather than in the designer code, so no ribbon
            // tool responds until the form has loaded.
            ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(ultraToolbarsManager1_ToolClick);

            // An MDI container adds an MdiClient control that paints the area behind child
            // windows. This loop gives that area the form's own back colour, white.
            foreach (var ctrl in Controls)
            {
                try
                {
                    // The direct cast throws InvalidCastException for every control that is not
                    // the MdiClient, such as the four toolbar dock areas. The catch below swallows
                    // it, so only the MdiClient is changed.
                    MdiClient mdiContainer = (MdiClient)ctrl;
                    mdiContainer.BackColor = BackColor;
                }
                catch (InvalidCastException)
                {
                    //wasn't an mdicontainer, not of concern
                }
            }

            // The company name and the optional dashboard are only loaded when the database check
            // and registration both pass. Otherwise the ribbon stays disabled and the title shows
            // only the version.
            if (checkCompanyExists())
            {
                setCompanyName();
                if (Properties.Settings.Default.showDashboardAtStartup)
                {
                    openDashboard();
                }
            }

            // base.OnLoad raises the Load event. Program.Startup is disposed only after it, once
            // all startup checks above have finished.
            base.OnLoad(e);
            Program.Startup.Dispose();
        }

        /// <summary>
        /// Shares the reuse-or-recreate rule of the "dashboard" tool case. It is called at startup
        /// and after opening an existing company when showDashboardAtStartup is set.
        /// </summary>
        private void openDashboard()
        {
            if (myDashboard == null || myDashboard.IsDisposed) myDashboard = new Dashboard();
            Functions.ShowMDIChild(myDashboard);
        }

        /// <summary>
        /// Returns true at once when a stored activation code passes Functions.CheckActivationCode,
        /// meaning any non-zero result. Otherwise a multiuser setup is refused outright, and a
        /// single-user setup falls through to the Register dialog. That dialog decides the result
        /// by returning OK or not.
        /// </summary>
        private bool checkRegistration()
        {
            if (!string.IsNullOrWhiteSpace(Properties.Settings.Default.activationCode))
            {
                if (Functions.CheckActivationCode(Properties.Settings.Default.activationCode) != 0)
                {
                    return true;
                }
            }

            // The multiuser flag read here was set by checkCompanyExists just before this call,
            // from whether databaseName contains a semicolon.
            if (Properties.Settings.Default.multiuser)
            {
                MessageBox.Show("Multiuser not supported during trial", "Notice", MessageBoxButtons.OK);
                return false;
            }

            // The trial age is counted from the database file's creation time. A file created ten
            // days and five hours ago gives days = 10, because TimeSpan.Days drops the partial
            // day, and that number goes to the Register dialog.
            FileInfo myfile = new FileInfo(Properties.Settings.Default.databaseName);
            int days = (DateTime.Now - myfile.CreationTime).Days;
            bool success = false;

            if (Functions.ShowFormDialog(new Register(days)) == System.Windows.Forms.DialogResult.OK)
            {
                success = true;
            }

            return success;

        }

        /// <summary>
        /// Decides whether a usable company is loaded and sets the ribbon to match. The order
        /// matters: the multiuser flag is set first, then the file check, then SetDatabase and
        /// CheckDatabase, then registration. Each later step runs only when the earlier ones
        /// passed.
        /// </summary>
        private bool checkCompanyExists()
        {
            bool companyExists = true;

            var dataName = Properties.Settings.Default.databaseName;

            // A semicolon in databaseName is the only marker for a multiuser setup.
            // "C:\data\acme.mdf" gives multiuser false, while any value containing ";" gives true.
            if (dataName.Contains(";"))
            {
                Properties.Settings.Default.multiuser = true;
            }
            else
            {
                Properties.Settings.Default.multiuser = false;
            }

            // A multiuser value is never treated as a file path, so only single-user names must
            // exist on disk. An empty databaseName has no semicolon and does not exist as a file,
            // so it fails here.
            if (!File.Exists(dataName) && !dataName.ToLower().Contains(";"))
            {
                companyExists = false;
            }

            if (companyExists)
            {
                // SetDatabase runs before CheckDatabase with the same name, so the check sees the
                // database that is now selected.
                veldeLio.LocalDB.SetDatabase(Properties.Settings.Default.databaseName);

                companyExists = veldeLio.LocalDB.CheckDatabase(Properties.Settings.Default.databaseName);
            }

            if (companyExists)
            {
                companyExists = checkRegistration();
            }

            // These five tool keys match ribbon tools in InitializeComponent. Disabling "General"
            // and "Administration" shuts off the whole menu tree under them when no company is
            // loaded.
            ultraToolbarsManager1.Tools["Administration"].SharedProps.Enabled = companyExists;
            ultraToolbarsManager1.Tools["General"].SharedProps.Enabled = companyExists;
            ultraToolbarsManager1.Tools["systemSettings"].SharedProps.Enabled = companyExists;
            ultraToolbarsManager1.Tools["reporting"].SharedProps.Enabled = companyExists;
            ultraToolbarsManager1.Tools["dashboard"].SharedProps.Enabled = companyExists;

            // The quick-access toolbar holds the add and payment shortcuts, so it is hidden
            // entirely instead of disabled tool by tool.
            ultraToolbarsManager1.Ribbon.QuickAccessToolbar.Visible = companyExists;

            if (!companyExists)
            {
                // Only the failure path sets the title here. On success the caller runs
                // setCompanyName, which builds the full title and copies it to the ribbon caption.
                this.Text = string.Format("symeTra v{0}", this.GetType().Assembly.GetName().Version);
            }

            return companyExists;
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Tool keys are case-sensitive strings that must match the ButtonTool keys created in
            // InitializeComponent. A tool whose key has no case here does nothing when clicked.
            switch (e.Tool.Key)
            {
                #region Dashboard
                case "dashboard":
                    if (myDashboard == null || myDashboard.IsDisposed) myDashboard = new Dashboard();
                    Functions.ShowMDIChild(myDashboard);
                    break;
                #endregion
                #region Budgets
                case "budgetManagement":
                    if (myBudgetManagement == null || myBudgetManagement.IsDisposed) myBudgetManagement = new BudgetQuickListManagement();
                    Functions.ShowMDIChild(myBudgetManagement);
                    break;
                #endregion
                #region Assets
                case "assetCategories":
                    if (myAssetCategoriesManagment == null || myAssetCategoriesManagment.IsDisposed) myAssetCategoriesManagment = new QuickListManagement(QuickListItem.QuickListItemType.AssetCategories);
                    Functions.ShowMDIChild(myAssetCategoriesManagment);
                    break;
                case "assetPools":
                    if (myAssetPoolsManagement == null || myAssetPoolsManagement.IsDisposed) myAssetPoolsManagement = new QuickListManagement(QuickListItem.QuickListItemType.AssetPools);
                    Functions.ShowMDIChild(myAssetPoolsManagement);
                    break;
                #endregion
                #region General
                case "createNewCompany":
                    // Switching company requires every child window to be closed first, so no open
                    // screen is left on the old database.
                    if (windowsClosed())
                    {
                        // Stays empty when the save dialog is cancelled, and the IsNullOrEmpty
                        // test below then skips creation.
                        string newcompany = "";
                        using (SaveFileDialog dialog = new SaveFileDialog())
                        {
                            dialog.Filter = "symeTra File (*.mdf)|*.mdf";
                            dialog.DefaultExt = "mdf";
                            dialog.AddExtension = true;
                            dialog.FileName = "symeTra";
                            dialog.DefaultExt = "mdf";
                            dialog.AddExtension = true;                            

                            if (dialog.ShowDialog() == DialogResult.OK)
                            {
                                newcompany = dialog.FileName;
                            }
                        }
                        if (!String.IsNullOrEmpty(newcompany))
                        {
                            // A new company is only created when CheckDatabase reports no existing
                            // database at the chosen path. Otherwise the user sees the
                            // DatabaseAlreadyExists notice and the current company stays loaded.
                            if (!veldeLio.LocalDB.CheckDatabase(newcompany))
                            {
                                veldeLio.LocalDB.CreateDataBase(newcompany);
                                veldeLio.LocalDB.SetDatabase(newcompany);
                                // The new path is saved to settings before checkCompanyExists
                                // runs, because that method reads databaseName from settings and
                                // not from this local variable.
                                Properties.Settings.Default.databaseName = newcompany;
                                Properties.Settings.Default.Save();
                                // Pauses the UI thread for one second between saving the settings
                                // and re-running the company check.
                                System.Threading.Thread.Sleep(1000);
                                if (checkCompanyExists())
                                {
                                    setCompanyName();
                                }
                            }
                            else
                            {
                                Functions.DialogNotice(symeTra.Language.DatabaseAlreadyExists);
                            }
                        }
                    }
                    break;
                case "openExistingCompany":
                    if (windowsClosed())
                    {
                        // When the open dialog is cancelled this stays empty. File.Exists("") is
                        // false, so the try block below then changes nothing.
                        string opencompany = "";
                        using (OpenFileDialog dialog = new OpenFileDialog())
                        {
                            dialog.Title = "Open symeTra File";
                            dialog.CheckFileExists = true;

                            dialog.Filter = "symeTra File (*.mdf)|*.mdf";
                            if (dialog.ShowDialog() == DialogResult.OK)
                            {
                                opencompany = dialog.FileName;
                            }

                        }
                        try
                        {
                            if (File.Exists(opencompany))
                            {
                                veldeLio.LocalDB.SetDatabase(opencompany);
                                Properties.Settings.Default.databaseName = opencompany;
                                Properties.Settings.Default.Save();
                                if (checkCompanyExists())
                                {
                                    setCompanyName();
                                    if (Properties.Settings.Default.showDashboardAtStartup)
                                    {
                                        openDashboard();
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // databaseName has already been set to the chosen file before a
                            // failure can reach this block. So the detach uses that file's name
                            // without its extension, for example "acme" for "C:\data\acme.mdf".
                            // The application then shows the full exception text and exits.
                            veldeLio.LocalDB.DetachDatabase(Path.GetFileNameWithoutExtension(Properties.Settings.Default.databaseName));
                            MessageBox.Show(ex.ToString());
                            Application.Exit();
                        }
                    }
                    break;
                #endregion
                #region Invoicing
                case "recurringInvoiceManagement":
                    if (myRecurringInvoiceManagement == null || myRecurringInvoiceManagement.IsDisposed) myRecurringInvoiceManagement = new RecurringInvoiceManagement();
                    Functions.ShowMDIChild(myRecurringInvoiceManagement);
                    break;
                #endregion
                #region Banking
                case "recurringWithdrawalManagement":
                    if (myRecurringWithdrawalManagement == null || myRecurringWithdrawalManagement.IsDisposed) myRecurringWithdrawalManagement = new RecurringWithdrawalManagement();
                    Functions.ShowMDIChild(myRecurringWithdrawalManagement);
                    break;
                #endregion
                #region Bills
                case "recurringBillManagement":
                    if (myRecurringBillManagement == null || myRecurringBillManagement.IsDisposed) myRecurringBillManagement = new RecurringBillManagement();
                    Functions.ShowMDIChild(myRecurringBillManagement);
                    break;
                #endregion
                #region AdminTool
                case "postCodeManagement":
                    if (myPostCodeManagement == null || myPostCodeManagement.IsDisposed) myPostCodeManagement = new PostCodesManagement();
                    Functions.ShowMDIChild(myPostCodeManagement);
                    break;
                #endregion
                #region Reporting
                case "reporting":
                    if (myReporting == null || myReporting.IsDisposed) myReporting = new Reporting();
                    Functions.ShowMDIChild(myReporting);
                    break;

                #endregion
                #region applyCredits
                // Braced case bodies such as this one scope their locals to the case. The
                // cached-window pattern is the same as the unbraced cases.
                case "applyCredits":
                    {
                        if (myCreditApplication == null || myCreditApplication.IsDisposed) myCreditApplication = new UI.CreditApplication();
                        Functions.ShowMDIChild(myCreditApplication);

                    }
                    break;
                #endregion
                #region importOFX
                case "importOFX":
                    {
                        if (myImportOFX == null || myImportOFX.IsDisposed) myImportOFX = new OFXImport();
                        Functions.ShowMDIChild(myImportOFX);
                    }
                    break;
                #endregion

                #region applyPurchaseReturns
                case "applyPurchaseReturn":
                    {
                        if (myPurchaseReturnApplication == null || myPurchaseReturnApplication.IsDisposed) myPurchaseReturnApplication = new UI.PurchaseReturnApplication();
                        Functions.ShowMDIChild(myPurchaseReturnApplication);
                    }
                    break;
                #endregion

                #region Search
                // The add tools such as addClient1, addInvoice1, deposit and transfer create a new
                // form on every click and keep no field. Several can therefore be open at once,
                // unlike the management screens.
                case "addClient1":
                    {
                        symeTra.UI.Client myClient = new symeTra.UI.Client();
                        Functions.ShowMDIChild(myClient);
                    }
                    break;

                case "search":
                    {
                        // Reads the text typed into the ribbon's search text box. An empty box
                        // exits the case through the inner break, so no results window opens.
                        var searchBox = ultraToolbarsManager1.Tools["searchBox"] as TextBoxTool;
                        if (string.IsNullOrEmpty(searchBox.Text))
                        {
                            break;
                        }

                        // Each search opens its own SearchResults window for that query, so
                        // earlier result windows stay open.
                        SearchResults mySearchResults = new SearchResults(searchBox.Text);
                        Functions.ShowMDIChild(mySearchResults);
                    }
                    break;

                case "transfer":
                    {

                        Transfer myTransfer = new Transfer();
                        Functions.ShowMDIChild(myTransfer);
                    }
                    break;
                #endregion

                #region Administration
                case "clientManagement":
                    if (myClientManagement == null || myClientManagement.IsDisposed) myClientManagement = new ClientManagement();
                    Functions.ShowMDIChild(myClientManagement);
                    break;

                
                case "taxCodes":
                    if (myTaxCodeManagement == null || myTaxCodeManagement.IsDisposed) myTaxCodeManagement = new TaxCodeManagement();
                    Functions.ShowMDIChild(myTaxCodeManagement);
                    break;
                #endregion
                #region Category Management
                case "invoicingCategories":
                    // The five category tools share QuickListManagement and differ only in the
                    // QuickListItemType passed in, which selects the list the window edits.
                    if (myInvoicingCategoryMangement == null || myInvoicingCategoryMangement.IsDisposed) myInvoicingCategoryMangement = new QuickListManagement(QuickListItem.QuickListItemType.Invoicing);
                    Functions.ShowMDIChild(myInvoicingCategoryMangement);
                    break;
                case "purchasingCategories":
                    if (myPurchasingCategoryManagement == null || myPurchasingCategoryManagement.IsDisposed) myPurchasingCategoryManagement = new QuickListManagement(QuickListItem.QuickListItemType.Purchasing);
                    Functions.ShowMDIChild(myPurchasingCategoryManagement);
                    break;
                case "incomeCategories":
                    if (myIncomeCategoryManagement == null || myIncomeCategoryManagement.IsDisposed) myIncomeCategoryManagement = new QuickListManagement(QuickListItem.QuickListItemType.Income);
                    Functions.ShowMDIChild(myIncomeCategoryManagement);
                    break;
                case "expenseCategories":
                    if (myExpenseCategoryMangement == null || myExpenseCategoryMangement.IsDisposed) myExpenseCategoryMangement = new QuickListManagement(QuickListItem.QuickListItemType.Expense);
                    Functions.ShowMDIChild(myExpenseCategoryMangement);
                    break;
                case "unitCategories":
                    if (myUnitCategoryManagement == null || myUnitCategoryManagement.IsDisposed) myUnitCategoryManagement = new QuickListManagement(QuickListItem.QuickListItemType.Unit);
                    Functions.ShowMDIChild(myUnitCategoryManagement);
                    break;
                #endregion
                #region Banking
                case "addCreditCard1":
                    {
                        Functions.ShowMDIChild(new UI.CreditCard());
                    }
                    break;
                #endregion
                #region Invoicing
                case "invoiceManagement":
                    if (myInvoiceManagement == null || myInvoiceManagement.IsDisposed) myInvoiceManagement = new InvoiceManagement();
                    Functions.ShowMDIChild(myInvoiceManagement);
                    break;
                case "addInvoice1":
                    UI.Invoice newInvoice = new UI.Invoice();
                    Functions.ShowMDIChild(newInvoice);
                    break;
                case "invoicePayments":
                    if (myInvoicePayments == null || myInvoicePayments.IsDisposed) myInvoicePayments = new UI.InvoicePayment();
                    Functions.ShowMDIChild(myInvoicePayments);
                    break;
                #endregion
                #region Purchasing
                case "purchaseManagement":
                    if (myPurchaseManagement == null || myPurchaseManagement.IsDisposed) myPurchaseManagement = new PurchaseManagement();
                    Functions.ShowMDIChild(myPurchaseManagement);
                    break;
                case "addPurchase1":
                    UI.Purchase newPurchase = new UI.Purchase();
                    Functions.ShowMDIChild(newPurchase);
                    break;
                case "purchasePayment":
                    if (myPurchasePayments == null || myPurchasePayments.IsDisposed) myPurchasePayments = new UI.PurchasePayment();
                    Functions.ShowMDIChild(myPurchasePayments);
                    break;
                #endregion
                #region Bills
                case "billManagement":
                    if (myBillManagement == null || myBillManagement.IsDisposed) myBillManagement = new BillManagement();
                    Functions.ShowMDIChild(myBillManagement);
                    break;
                case "addBill1":
                    UI.Bill newBill = new UI.Bill();
                    Functions.ShowMDIChild(newBill);
                    break;
                case "billPayment":
                    if (myBillPayment == null || myBillPayment.IsDisposed) myBillPayment = new UI.BillPayment();
                    Functions.ShowMDIChild(myBillPayment);
                    break;
                #endregion
                #region systemSettings
                case "systemSettings":
                    if (mySystemSettings == null || mySystemSettings.IsDisposed) mySystemSettings = new SystemSettings();
                    // Hooks the settings window's SaveClicked event so a save refreshes the window
                    // title and ribbon caption through setCompanyName. The += runs on every click
                    // of the tool, including when the cached window is reused.
                    mySystemSettings.SaveClicked += mySystemSettings_SaveClicked;
                    Functions.ShowMDIChild(mySystemSettings);
                    break;
                #endregion
                #region bankAccountManagement
                case "bankAccountManagement":
                    if (myBankAccountManagement == null || myBankAccountManagement.IsDisposed) myBankAccountManagement = new BankAccountManagement();
                    Functions.ShowMDIChild(myBankAccountManagement);
                    break;
                case "addBankAccount1":
                    UI.BankAccount newBankAccount = new UI.BankAccount();
                    Functions.ShowMDIChild(newBankAccount);
                    break;
                #endregion
                #region quickListManagement
                case "quickListBanks":
                    if (myBanksManagement == null || myBanksManagement.IsDisposed) myBanksManagement = new QuickListManagement(QuickListItem.QuickListItemType.Banks);
                    Functions.ShowMDIChild(myBanksManagement);
                    break;
                case "quickListCreditCards":
                    if (myCreditCreditCardsManagement == null || myCreditCreditCardsManagement.IsDisposed) myCreditCreditCardsManagement = new QuickListManagement(QuickListItem.QuickListItemType.Credit_Card_Types);
                    Functions.ShowMDIChild(myCreditCreditCardsManagement);
                    break;
                case "deposit":
                    UI.Banking.Deposit myDeposit = new UI.Banking.Deposit();
                    Functions.ShowMDIChild(myDeposit);
                    break;
                case "withdrawal":
                    UI.Banking.Withdrawal myWithdrawal = new UI.Banking.Withdrawal();
                    Functions.ShowMDIChild(myWithdrawal);
                    break;
                #endregion
                #region creditManagement
                case "creditManagement":
                    if (myCreditManagement == null || myCreditManagement.IsDisposed) myCreditManagement = new CreditManagement();
                    Functions.ShowMDIChild(myCreditManagement);
                    break;
                case "addCredit1":
                    {
                        UI.Credit myCredit = new UI.Credit();
                        Functions.ShowMDIChild(myCredit);

                    }
                    break;
                #endregion
                #region purchaseReturnManagement
                case "purchaseReturnManagement":
                    if (myPurchaseReturnManagement == null || myPurchaseReturnManagement.IsDisposed) myPurchaseReturnManagement = new PurchaseReturnManagement();
                    Functions.ShowMDIChild(myPurchaseReturnManagement);
                    break;
                case "addPurchaseReturn1":
                    {
                        UI.PurchaseReturn myPurchaseReturn = new UI.PurchaseReturn();
                        Functions.ShowMDIChild(myPurchaseReturn);

                    }
                    break;
                #endregion
                #region timelog
                case "timeLogManagement":
                    if (myTimeLogManagement == null || myTimeLogManagement.IsDisposed) myTimeLogManagement = new TimeLogManagement();
                    Functions.ShowMDIChild(myTimeLogManagement);
                    break;
                case "addTimeLogEntry1":
                    {
                        UI.TimeLog myTimelog = new UI.TimeLog();
                        Functions.ShowMDIChild(myTimelog);
                    }
                    break;
                #endregion



                #region Assets
                case "addAsset1":
                    {

                        UI.Asset newAsset = new UI.Asset();
                        Functions.ShowMDIChild(newAsset);

                    }
                    break;

                case "assetManagement":
                    if (myAssetManagement == null || myAssetManagement.IsDisposed) myAssetManagement = new AssetManagement();
                    Functions.ShowMDIChild(myAssetManagement);
                    break;
                #endregion
            }
        }

        /// <summary>
        /// Re-reads the company client card after settings are saved, so a renamed company shows in
        /// the title at once.
        /// </summary>
        void mySystemSettings_SaveClicked(object sender, EventArgs e)
        {
            setCompanyName();
        }

        /// <summary>
        /// Returns true when no MDI child is open. Otherwise it asks the user. "No" returns false,
        /// and "Yes" closes every child, then returns false if any child is still open after its
        /// Close call.
        /// </summary>
        private bool windowsClosed()
        {
            if (MdiChildren.Count() > 0)
            {
                if (Functions.Question(symeTra.Language.WindowsMustBeClosed) == DialogResult.Yes)
                {
                    // MdiChildren returns an array snapshot, so closing forms inside this loop
                    // does not change the collection being iterated.
                    foreach (var ctrl in MdiChildren)
                    {
                        ctrl.Close();
                    }

                    // A child can stay open after Close, for instance when its FormClosing handler
                    // cancels. Counting again catches that case, so the company switch is
                    // abandoned.
                    if (MdiChildren.Count() > 0)
                    {
                        return false;
                    }

                    return true;
                }
                else
                {
                    return false;
                }

            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Builds the title from the company client card's name, the database name and the assembly
        /// version, then copies it to the ribbon caption.
        /// </summary>
        void setCompanyName()
        {
            veldeLio.Objects.Client myClient = veldeLio.Objects.Client.GetCompanyClientCard();
            string myDataBaseName = Path.GetFileName(Properties.Settings.Default.databaseName);

            if (Properties.Settings.Default.multiuser)
            {
                // In multiuser mode databaseName is not a plain file path, so the displayed name
                // comes from LocalDB.GetDataBaseName instead of Path.GetFileName.
                myDataBaseName = veldeLio.LocalDB.GetDataBaseName();
            }

            if (!string.IsNullOrWhiteSpace(myClient.Name))
            {
                this.Text = string.Format("symeTra - {0} ({2}) v{1}", myClient.Name, this.GetType().Assembly.GetName().Version, myDataBaseName);
            }
            else
            {
                // A blank or whitespace company name falls back to this title. Here {1} is the
                // database name and {0} the version.
                this.Text = string.Format("symeTra - Company Name Not Set ({1}) v{0}", this.GetType().Assembly.GetName().Version, myDataBaseName);
            }
            // The ribbon caption mirrors the window title, replacing the fixed "symeTra" caption
            // set in InitializeComponent.
            ultraToolbarsManager1.Ribbon.Caption = this.Text;

        }

        #endregion

    }
}
