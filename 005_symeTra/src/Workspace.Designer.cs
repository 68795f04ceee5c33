namespace symeTra
{
    partial class Workspace
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager ultraTabbedMdiManager1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("General");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Administration");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool121 = new Infragistics.Win.UltraWinToolbars.ButtonTool("dashboard");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool131 = new Infragistics.Win.UltraWinToolbars.ButtonTool("reporting");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool140 = new Infragistics.Win.UltraWinToolbars.ButtonTool("systemSettings");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool154 = new Infragistics.Win.UltraWinToolbars.ButtonTool("createNewCompany");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool166 = new Infragistics.Win.UltraWinToolbars.ButtonTool("openExistingCompany");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool180 = new Infragistics.Win.UltraWinToolbars.ButtonTool("clientManagement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool193 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addClient1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool222 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addInvoice1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool224 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addCredit1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool227 = new Infragistics.Win.UltraWinToolbars.ButtonTool("invoicePayments");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool229 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addPurchase1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool231 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addPurchaseReturn1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool233 = new Infragistics.Win.UltraWinToolbars.ButtonTool("billPayment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool236 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addBill1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool246 = new Infragistics.Win.UltraWinToolbars.ButtonTool("purchasePayment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool253 = new Infragistics.Win.UltraWinToolbars.ButtonTool("deposit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool255 = new Infragistics.Win.UltraWinToolbars.ButtonTool("withdrawal");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool13 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("searchBox");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool269 = new Infragistics.Win.UltraWinToolbars.ButtonTool("search");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("General");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool19 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("clients");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool20 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("invoicing");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool21 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("purchasing");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool22 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("bills");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool23 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Banking");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool24 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("timeBilling");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool25 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("assets");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool274 = new Infragistics.Win.UltraWinToolbars.ButtonTool("budgetManagement");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool26 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Administration");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool27 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Category Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool28 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("quickListManagement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool300 = new Infragistics.Win.UltraWinToolbars.ButtonTool("postCodeManagement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("postCodeManagement");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool29 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Category Management");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("invoicingCategories");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("purchasingCategories");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("incomeCategories");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("expenseCategories");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("invoicingCategories");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("purchasingCategories");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("incomeCategories");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("expenseCategories");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("unitCategories");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool30 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("invoicing");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("invoiceManagement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addInvoice1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("invoicePayments");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("creditManagement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addCredit1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("applyCredits");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("recurringInvoiceManagement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("invoiceManagement");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addInvoice1");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("invoicePayments");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("systemSettings");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool31 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("clients");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("clientManagement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addClient1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("clientManagement");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addClient1");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool32 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Banking");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("bankAccountManagement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addBankAccount1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addCreditCard1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("deposit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("withdrawal");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("transfer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("importOFX");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("recurringWithdrawalManagement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("bankAccountManagement");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addBankAccount1");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool33 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("quickListManagement");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("assetCategories");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("assetPools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("quickListBanks");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("quickListCreditCards");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("taxCodes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("unitCategories");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("quickListBanks");
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("quickListCreditCards");
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("taxCodes");
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("deposit");
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool59 = new Infragistics.Win.UltraWinToolbars.ButtonTool("withdrawal");
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool34 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("purchasing");
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool60 = new Infragistics.Win.UltraWinToolbars.ButtonTool("purchaseManagement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool61 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addPurchase1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool62 = new Infragistics.Win.UltraWinToolbars.ButtonTool("purchasePayment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool63 = new Infragistics.Win.UltraWinToolbars.ButtonTool("purchaseReturnManagement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool64 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addPurchaseReturn1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool65 = new Infragistics.Win.UltraWinToolbars.ButtonTool("applyPurchaseReturn");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool66 = new Infragistics.Win.UltraWinToolbars.ButtonTool("purchaseManagement");
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool67 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addPurchase1");
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool68 = new Infragistics.Win.UltraWinToolbars.ButtonTool("purchasePayment");
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool35 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("bills");
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool69 = new Infragistics.Win.UltraWinToolbars.ButtonTool("billManagement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool70 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addBill1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool71 = new Infragistics.Win.UltraWinToolbars.ButtonTool("billPayment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool72 = new Infragistics.Win.UltraWinToolbars.ButtonTool("recurringBillManagement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool73 = new Infragistics.Win.UltraWinToolbars.ButtonTool("billManagement");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool74 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addBill1");
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool75 = new Infragistics.Win.UltraWinToolbars.ButtonTool("billPayment");
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool76 = new Infragistics.Win.UltraWinToolbars.ButtonTool("transfer");
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool77 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addCredit1");
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool78 = new Infragistics.Win.UltraWinToolbars.ButtonTool("creditManagement");
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool79 = new Infragistics.Win.UltraWinToolbars.ButtonTool("applyCredits");
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool80 = new Infragistics.Win.UltraWinToolbars.ButtonTool("purchaseReturnManagement");
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool81 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addPurchaseReturn1");
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool82 = new Infragistics.Win.UltraWinToolbars.ButtonTool("applyPurchaseReturn");
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool83 = new Infragistics.Win.UltraWinToolbars.ButtonTool("reporting");
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool84 = new Infragistics.Win.UltraWinToolbars.ButtonTool("createNewCompany");
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool85 = new Infragistics.Win.UltraWinToolbars.ButtonTool("openExistingCompany");
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool86 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addCreditCard1");
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool87 = new Infragistics.Win.UltraWinToolbars.ButtonTool("importOFX");
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool88 = new Infragistics.Win.UltraWinToolbars.ButtonTool("recurringInvoiceManagement");
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool89 = new Infragistics.Win.UltraWinToolbars.ButtonTool("recurringBillManagement");
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool90 = new Infragistics.Win.UltraWinToolbars.ButtonTool("recurringWithdrawalManagement");
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("search");
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool14 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("searchBox");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool36 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("timeBilling");
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool92 = new Infragistics.Win.UltraWinToolbars.ButtonTool("timeLogManagement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool93 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addTimeLogEntry1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("timeLogManagement");
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addTimeLogEntry1");
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool96 = new Infragistics.Win.UltraWinToolbars.ButtonTool("assetCategories");
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool97 = new Infragistics.Win.UltraWinToolbars.ButtonTool("assetPools");
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool37 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("assets");
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool98 = new Infragistics.Win.UltraWinToolbars.ButtonTool("assetManagement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool99 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addAsset1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool94 = new Infragistics.Win.UltraWinToolbars.ButtonTool("assetManagement");
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool95 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addAsset1");
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool100 = new Infragistics.Win.UltraWinToolbars.ButtonTool("dashboard");
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool101 = new Infragistics.Win.UltraWinToolbars.ButtonTool("budgetManagement");
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool102 = new Infragistics.Win.UltraWinToolbars.ButtonTool("appStyle");
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace));
            this.ultraTabbedMdiManager1 = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
            this._Workspace_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._Workspace_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Workspace_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Workspace_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabbedMdiManager1
            // 
            this.ultraTabbedMdiManager1.AllowMaximize = true;
            this.ultraTabbedMdiManager1.MdiParent = this;
            this.ultraTabbedMdiManager1.TabGroupSettings.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.Tab;
            // 
            // _Workspace_Toolbars_Dock_Area_Left
            // 
            this._Workspace_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Workspace_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this._Workspace_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Workspace_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Workspace_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 1;
            this._Workspace_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 51);
            this._Workspace_Toolbars_Dock_Area_Left.Name = "_Workspace_Toolbars_Dock_Area_Left";
            this._Workspace_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(1, 488);
            this._Workspace_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            this._Workspace_Toolbars_Dock_Area_Left.UseAppStyling = false;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager1.Office2007UICompatibility = false;
            this.ultraToolbarsManager1.Ribbon.ApplicationMenu2010.DisplayStyle = Infragistics.Win.UltraWinToolbars.ApplicationMenu2010DisplayStyle.Office2013;
            buttonTool121.InstanceProps.IsFirstInGroup = true;
            buttonTool131.InstanceProps.IsFirstInGroup = true;
            buttonTool154.InstanceProps.IsFirstInGroup = true;
            this.ultraToolbarsManager1.Ribbon.ApplicationMenu2010.NavigationMenu.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool16,
            popupMenuTool18,
            buttonTool121,
            buttonTool131,
            buttonTool140,
            buttonTool154,
            buttonTool166});
            this.ultraToolbarsManager1.Ribbon.Caption = "symeTra";
            this.ultraToolbarsManager1.Ribbon.FileMenuButtonCaption = "Menu";
            this.ultraToolbarsManager1.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.ApplicationMenu2010;
            this.ultraToolbarsManager1.Ribbon.GroupBorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            buttonTool222.InstanceProps.IsFirstInGroup = true;
            buttonTool229.InstanceProps.IsFirstInGroup = true;
            buttonTool236.InstanceProps.IsFirstInGroup = true;
            buttonTool253.InstanceProps.IsFirstInGroup = true;
            this.ultraToolbarsManager1.Ribbon.QuickAccessToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool180,
            buttonTool193,
            buttonTool222,
            buttonTool224,
            buttonTool227,
            buttonTool229,
            buttonTool231,
            buttonTool233,
            buttonTool236,
            buttonTool246,
            buttonTool253,
            buttonTool255});
            this.ultraToolbarsManager1.Ribbon.TabItemToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            textBoxTool13,
            buttonTool269});
            this.ultraToolbarsManager1.Ribbon.Visible = true;
            this.ultraToolbarsManager1.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.ShowQuickCustomizeButton = false;
            this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2013;
            popupMenuTool17.SharedPropsInternal.Caption = "General";
            popupMenuTool17.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool19,
            popupMenuTool20,
            popupMenuTool21,
            popupMenuTool22,
            popupMenuTool23,
            popupMenuTool24,
            popupMenuTool25,
            buttonTool274});
            popupMenuTool26.SharedPropsInternal.Caption = "Administration";
            popupMenuTool26.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool27,
            popupMenuTool28,
            buttonTool300});
            appearance19.Image = global::symeTra.Icons.postCodeManagement;
            buttonTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance19;
            buttonTool3.SharedPropsInternal.Caption = "Post Code Management";
            buttonTool3.SharedPropsInternal.DescriptionOnMenu = "Allows the management of States, Suburbs and PostCodes";
            appearance21.Image = global::symeTra.Icons.categoriesDescriptionManagement;
            popupMenuTool29.SharedPropsInternal.AppearancesLarge.Appearance = appearance21;
            popupMenuTool29.SharedPropsInternal.Caption = "Category Management";
            popupMenuTool29.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8});
            appearance22.Image = global::symeTra.Icons.invoice;
            buttonTool9.SharedPropsInternal.AppearancesLarge.Appearance = appearance22;
            buttonTool9.SharedPropsInternal.Caption = "Invoicing";
            appearance23.Image = global::symeTra.Icons.purchase;
            buttonTool10.SharedPropsInternal.AppearancesLarge.Appearance = appearance23;
            buttonTool10.SharedPropsInternal.Caption = "Purchasing";
            appearance24.Image = global::symeTra.Icons.book_blue_next;
            buttonTool11.SharedPropsInternal.AppearancesLarge.Appearance = appearance24;
            buttonTool11.SharedPropsInternal.Caption = "Income";
            appearance25.Image = global::symeTra.Icons.book_blue_previous;
            buttonTool12.SharedPropsInternal.AppearancesLarge.Appearance = appearance25;
            buttonTool12.SharedPropsInternal.Caption = "Expense";
            appearance26.Image = global::symeTra.Icons.units;
            buttonTool13.SharedPropsInternal.AppearancesLarge.Appearance = appearance26;
            buttonTool13.SharedPropsInternal.Caption = "Units";
            appearance27.Image = global::symeTra.Icons.invoice;
            popupMenuTool30.SharedPropsInternal.AppearancesLarge.Appearance = appearance27;
            popupMenuTool30.SharedPropsInternal.Caption = "Invoicing";
            buttonTool17.InstanceProps.IsFirstInGroup = true;
            buttonTool20.InstanceProps.IsFirstInGroup = true;
            popupMenuTool30.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool14,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20});
            appearance28.Image = global::symeTra.Icons.invoice;
            buttonTool21.SharedPropsInternal.AppearancesLarge.Appearance = appearance28;
            buttonTool21.SharedPropsInternal.Caption = "Invoice Management";
            buttonTool21.SharedPropsInternal.DescriptionOnMenu = "Allows the viewing, editing, deleting and adding of invoices.";
            appearance29.Image = global::symeTra.Icons.invoiceAdd;
            buttonTool22.SharedPropsInternal.AppearancesLarge.Appearance = appearance29;
            appearance30.Image = global::symeTra.Icons.invoiceAdd;
            buttonTool22.SharedPropsInternal.AppearancesSmall.Appearance = appearance30;
            buttonTool22.SharedPropsInternal.Caption = "Add Invoice";
            buttonTool22.SharedPropsInternal.DescriptionOnMenu = "Creates a new invoice.<br/>";
            appearance31.Image = global::symeTra.Icons.invoicePayment;
            buttonTool23.SharedPropsInternal.AppearancesLarge.Appearance = appearance31;
            appearance32.Image = global::symeTra.Icons.invoicePayment;
            buttonTool23.SharedPropsInternal.AppearancesSmall.Appearance = appearance32;
            buttonTool23.SharedPropsInternal.Caption = "Payments";
            buttonTool23.SharedPropsInternal.DescriptionOnMenu = "Allows the entering of payments received from clients for invoices.";
            buttonTool23.SharedPropsInternal.ToolTipText = "Process Invoice Payments";
            appearance33.Image = global::symeTra.Icons.systemSettings;
            buttonTool24.SharedPropsInternal.AppearancesLarge.Appearance = appearance33;
            appearance34.Image = global::symeTra.Icons.systemSettings;
            buttonTool24.SharedPropsInternal.AppearancesSmall.Appearance = appearance34;
            buttonTool24.SharedPropsInternal.Caption = "System Settings";
            appearance35.Image = global::symeTra.Icons.clientManagement;
            popupMenuTool31.SharedPropsInternal.AppearancesLarge.Appearance = appearance35;
            popupMenuTool31.SharedPropsInternal.Caption = "Clients";
            buttonTool26.InstanceProps.IsFirstInGroup = true;
            popupMenuTool31.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool25,
            buttonTool26});
            appearance36.Image = global::symeTra.Icons.clientManagement;
            buttonTool27.SharedPropsInternal.AppearancesLarge.Appearance = appearance36;
            appearance37.Image = global::symeTra.Icons.clientManagement;
            buttonTool27.SharedPropsInternal.AppearancesSmall.Appearance = appearance37;
            buttonTool27.SharedPropsInternal.Caption = "Client Management";
            buttonTool27.SharedPropsInternal.DescriptionOnMenu = "Allows the viewing, editing, deleting and adding of clients.";
            buttonTool27.SharedPropsInternal.ToolTipText = "Client Management";
            appearance38.Image = global::symeTra.Icons.clientAdd;
            buttonTool28.SharedPropsInternal.AppearancesLarge.Appearance = appearance38;
            appearance39.Image = global::symeTra.Icons.clientAdd;
            buttonTool28.SharedPropsInternal.AppearancesSmall.Appearance = appearance39;
            buttonTool28.SharedPropsInternal.Caption = "Add Client";
            buttonTool28.SharedPropsInternal.DescriptionOnMenu = "Creates a new client.<br/><br/>";
            appearance40.Image = global::symeTra.Icons.bankAccounts;
            popupMenuTool32.SharedPropsInternal.AppearancesLarge.Appearance = appearance40;
            popupMenuTool32.SharedPropsInternal.Caption = "Banking";
            buttonTool35.InstanceProps.IsFirstInGroup = true;
            buttonTool37.InstanceProps.IsFirstInGroup = true;
            buttonTool42.InstanceProps.IsFirstInGroup = true;
            popupMenuTool32.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool29,
            buttonTool35,
            buttonTool36,
            buttonTool37,
            buttonTool38,
            buttonTool39,
            buttonTool42,
            buttonTool43});
            appearance41.Image = global::symeTra.Icons.bankAccounts;
            buttonTool44.SharedPropsInternal.AppearancesLarge.Appearance = appearance41;
            buttonTool44.SharedPropsInternal.Caption = "Account Management";
            buttonTool44.SharedPropsInternal.DescriptionOnMenu = "Allows the viewing, editing, deleting and adding of bank accounts.";
            appearance42.Image = global::symeTra.Icons.accountAdd;
            buttonTool45.SharedPropsInternal.AppearancesLarge.Appearance = appearance42;
            buttonTool45.SharedPropsInternal.Caption = "Add Bank Account";
            buttonTool45.SharedPropsInternal.DescriptionOnMenu = "Creates a new bank account.";
            appearance43.Image = global::symeTra.Icons.listManagement;
            popupMenuTool33.SharedPropsInternal.AppearancesLarge.Appearance = appearance43;
            popupMenuTool33.SharedPropsInternal.Caption = "Quick List Management";
            popupMenuTool33.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool46,
            buttonTool48,
            buttonTool49,
            buttonTool50,
            buttonTool51,
            buttonTool52});
            appearance44.Image = global::symeTra.Icons.banks;
            buttonTool54.SharedPropsInternal.AppearancesLarge.Appearance = appearance44;
            buttonTool54.SharedPropsInternal.Caption = "Banks";
            appearance45.Image = global::symeTra.Icons.creditcards;
            buttonTool56.SharedPropsInternal.AppearancesLarge.Appearance = appearance45;
            buttonTool56.SharedPropsInternal.Caption = "Credit Cards";
            appearance46.Image = global::symeTra.Icons.taxCodes;
            buttonTool57.SharedPropsInternal.AppearancesLarge.Appearance = appearance46;
            buttonTool57.SharedPropsInternal.Caption = "Tax Codes";
            appearance47.Image = global::symeTra.Icons.book_blue_next;
            buttonTool58.SharedPropsInternal.AppearancesLarge.Appearance = appearance47;
            appearance48.Image = global::symeTra.Icons.book_blue_next;
            buttonTool58.SharedPropsInternal.AppearancesSmall.Appearance = appearance48;
            buttonTool58.SharedPropsInternal.Caption = "Make A Deposit";
            buttonTool58.SharedPropsInternal.DescriptionOnMenu = "Enter a deposit.";
            appearance49.Image = global::symeTra.Icons.book_blue_previous;
            buttonTool59.SharedPropsInternal.AppearancesLarge.Appearance = appearance49;
            appearance50.Image = global::symeTra.Icons.book_blue_previous;
            buttonTool59.SharedPropsInternal.AppearancesSmall.Appearance = appearance50;
            buttonTool59.SharedPropsInternal.Caption = "Make A Withdrawal";
            buttonTool59.SharedPropsInternal.DescriptionOnMenu = "Enter a withdrawal.";
            appearance51.Image = global::symeTra.Icons.purchase;
            popupMenuTool34.SharedPropsInternal.AppearancesLarge.Appearance = appearance51;
            popupMenuTool34.SharedPropsInternal.Caption = "Purchasing";
            buttonTool63.InstanceProps.IsFirstInGroup = true;
            popupMenuTool34.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool60,
            buttonTool61,
            buttonTool62,
            buttonTool63,
            buttonTool64,
            buttonTool65});
            appearance52.Image = global::symeTra.Icons.purchase;
            buttonTool66.SharedPropsInternal.AppearancesLarge.Appearance = appearance52;
            buttonTool66.SharedPropsInternal.Caption = "Purchase Management";
            buttonTool66.SharedPropsInternal.DescriptionOnMenu = "Allows the viewing, editing, deleting and adding of purchases.";
            appearance53.Image = global::symeTra.Icons.purchaseAdd;
            buttonTool67.SharedPropsInternal.AppearancesLarge.Appearance = appearance53;
            appearance54.Image = global::symeTra.Icons.purchaseAdd;
            buttonTool67.SharedPropsInternal.AppearancesSmall.Appearance = appearance54;
            buttonTool67.SharedPropsInternal.Caption = "Add Purchase";
            buttonTool67.SharedPropsInternal.DescriptionOnMenu = "Adds a new purchase.";
            appearance55.Image = global::symeTra.Icons.puchasePayment;
            buttonTool68.SharedPropsInternal.AppearancesLarge.Appearance = appearance55;
            appearance56.Image = global::symeTra.Icons.billPayment;
            buttonTool68.SharedPropsInternal.AppearancesSmall.Appearance = appearance56;
            buttonTool68.SharedPropsInternal.Caption = "Payments";
            buttonTool68.SharedPropsInternal.DescriptionOnMenu = "Allows the entering of payments made for purchases.";
            buttonTool68.SharedPropsInternal.ToolTipText = "Process Purchase Paymnents";
            appearance57.Image = global::symeTra.Icons.bill;
            popupMenuTool35.SharedPropsInternal.AppearancesLarge.Appearance = appearance57;
            popupMenuTool35.SharedPropsInternal.Caption = "Bills";
            buttonTool70.InstanceProps.IsFirstInGroup = true;
            buttonTool72.InstanceProps.IsFirstInGroup = true;
            popupMenuTool35.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool69,
            buttonTool70,
            buttonTool71,
            buttonTool72});
            appearance58.Image = global::symeTra.Icons.bill;
            buttonTool73.SharedPropsInternal.AppearancesLarge.Appearance = appearance58;
            buttonTool73.SharedPropsInternal.Caption = "Bill Management";
            buttonTool73.SharedPropsInternal.DescriptionOnMenu = "Allows the viewing, editing, deleting and adding of bills.";
            appearance59.Image = global::symeTra.Icons.billAdd;
            buttonTool74.SharedPropsInternal.AppearancesLarge.Appearance = appearance59;
            appearance60.Image = global::symeTra.Icons.billAdd;
            buttonTool74.SharedPropsInternal.AppearancesSmall.Appearance = appearance60;
            buttonTool74.SharedPropsInternal.Caption = "Add Bill";
            buttonTool74.SharedPropsInternal.DescriptionOnMenu = "Adds a new bill.";
            appearance61.Image = global::symeTra.Icons.billPayment;
            buttonTool75.SharedPropsInternal.AppearancesLarge.Appearance = appearance61;
            appearance62.Image = global::symeTra.Icons.puchasePayment;
            buttonTool75.SharedPropsInternal.AppearancesSmall.Appearance = appearance62;
            buttonTool75.SharedPropsInternal.Caption = "Payments";
            buttonTool75.SharedPropsInternal.DescriptionOnMenu = "Allows the entering of payments made for bills.";
            buttonTool75.SharedPropsInternal.ToolTipText = "Process Bill Payments";
            appearance63.Image = global::symeTra.Icons.transfer;
            buttonTool76.SharedPropsInternal.AppearancesLarge.Appearance = appearance63;
            buttonTool76.SharedPropsInternal.Caption = "Transfer";
            buttonTool76.SharedPropsInternal.DescriptionOnMenu = "Transfer money between accounts.";
            appearance64.Image = global::symeTra.Icons.creditAdd;
            buttonTool77.SharedPropsInternal.AppearancesLarge.Appearance = appearance64;
            appearance65.Image = global::symeTra.Icons.creditAdd;
            buttonTool77.SharedPropsInternal.AppearancesSmall.Appearance = appearance65;
            buttonTool77.SharedPropsInternal.Caption = "Add Credit";
            buttonTool77.SharedPropsInternal.DescriptionOnMenu = "Creates a new credit.";
            appearance66.Image = global::symeTra.Icons.credit;
            buttonTool78.SharedPropsInternal.AppearancesLarge.Appearance = appearance66;
            buttonTool78.SharedPropsInternal.Caption = "Credit Management";
            buttonTool78.SharedPropsInternal.DescriptionOnMenu = "Allows the viewing, editing, deleting and adding of credits.";
            appearance67.Image = global::symeTra.Icons.element_into_input;
            buttonTool79.SharedPropsInternal.AppearancesLarge.Appearance = appearance67;
            buttonTool79.SharedPropsInternal.Caption = "Apply Credits";
            buttonTool79.SharedPropsInternal.DescriptionOnMenu = "Allows the allocations of credits to outstanding invoices for a client.";
            appearance68.Image = global::symeTra.Icons.purchaseReturn;
            buttonTool80.SharedPropsInternal.AppearancesLarge.Appearance = appearance68;
            buttonTool80.SharedPropsInternal.Caption = "Purchase Return Management";
            buttonTool80.SharedPropsInternal.DescriptionOnMenu = "Allows the viewing, editing, deleting and adding of purchase returns.";
            appearance69.Image = global::symeTra.Icons.purchaseReturnAdd;
            buttonTool81.SharedPropsInternal.AppearancesLarge.Appearance = appearance69;
            appearance70.Image = global::symeTra.Icons.purchaseReturnAdd;
            buttonTool81.SharedPropsInternal.AppearancesSmall.Appearance = appearance70;
            buttonTool81.SharedPropsInternal.Caption = "Add Purchase Return";
            buttonTool81.SharedPropsInternal.DescriptionOnMenu = "Creates a new purchase return.";
            appearance71.Image = global::symeTra.Icons.element_into_input;
            buttonTool82.SharedPropsInternal.AppearancesLarge.Appearance = appearance71;
            buttonTool82.SharedPropsInternal.Caption = "Apply Purchase Returns";
            buttonTool82.SharedPropsInternal.DescriptionOnMenu = "Allows the allocations of purchase returns to outstanding purchases for a client.";
            appearance72.Image = global::symeTra.Icons.printer;
            buttonTool83.SharedPropsInternal.AppearancesSmall.Appearance = appearance72;
            buttonTool83.SharedPropsInternal.Caption = "Reporting";
            appearance73.Image = global::symeTra.Icons.companyAdd;
            buttonTool84.SharedPropsInternal.AppearancesSmall.Appearance = appearance73;
            buttonTool84.SharedPropsInternal.Caption = "Create New Company";
            appearance74.Image = global::symeTra.Icons.companyExplorer;
            buttonTool85.SharedPropsInternal.AppearancesSmall.Appearance = appearance74;
            buttonTool85.SharedPropsInternal.Caption = "Open Existing Company";
            buttonTool85.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            appearance75.Image = global::symeTra.Icons.creditcards_add;
            buttonTool86.SharedPropsInternal.AppearancesLarge.Appearance = appearance75;
            buttonTool86.SharedPropsInternal.Caption = "Add Credit Card";
            buttonTool86.SharedPropsInternal.DescriptionOnMenu = "Creates a new credit card.";
            appearance76.Image = global::symeTra.Icons.element_up;
            buttonTool87.SharedPropsInternal.AppearancesLarge.Appearance = appearance76;
            buttonTool87.SharedPropsInternal.Caption = "Import Transactions from OFX file";
            buttonTool87.SharedPropsInternal.DescriptionOnMenu = "Allows the importation of transactions from an OFX file.&edsp;&edsp;Most banks allow" +
                " the option<br/>&edsp;to export transactions through online banking which symeTra ca" +
                "n import.<br/>";
            appearance77.Image = global::symeTra.Icons.recurringDetails;
            buttonTool88.SharedPropsInternal.AppearancesLarge.Appearance = appearance77;
            buttonTool88.SharedPropsInternal.Caption = "Recurring Invoice Management";
            buttonTool88.SharedPropsInternal.DescriptionOnMenu = "Allows the processing, viewing, editing, deleting and adding of recurring invoices" +
                ".";
            appearance78.Image = global::symeTra.Icons.recurringDetails;
            buttonTool89.SharedPropsInternal.AppearancesLarge.Appearance = appearance78;
            buttonTool89.SharedPropsInternal.Caption = "Recurring Bill Management";
            buttonTool89.SharedPropsInternal.DescriptionOnMenu = "Allows the processing, viewing, editing, deleting and adding of recurring bills.";
            appearance79.Image = global::symeTra.Icons.recurringDetails;
            buttonTool90.SharedPropsInternal.AppearancesLarge.Appearance = appearance79;
            buttonTool90.SharedPropsInternal.Caption = "Recurring Withdrawal Management";
            buttonTool90.SharedPropsInternal.DescriptionOnMenu = "Allows the processing, viewing, editing, deleting and adding of recurring withdra" +
                "wals.";
            appearance80.Image = global::symeTra.Icons.zoom;
            buttonTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance80;
            buttonTool2.SharedPropsInternal.Caption = "searchIcon";
            textBoxTool14.SharedPropsInternal.Caption = "searchBox";
            appearance81.Image = global::symeTra.Icons.timeLog;
            popupMenuTool36.SharedPropsInternal.AppearancesLarge.Appearance = appearance81;
            popupMenuTool36.SharedPropsInternal.Caption = "Time Log";
            popupMenuTool36.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool92,
            buttonTool93});
            appearance82.Image = global::symeTra.Icons.timeLog;
            buttonTool0.SharedPropsInternal.AppearancesLarge.Appearance = appearance82;
            buttonTool0.SharedPropsInternal.Caption = "Time Log Management";
            buttonTool0.SharedPropsInternal.DescriptionOnMenu = "Allows the viewing, editing, deleting, Invoicing and adding of Time Log Entries.";
            appearance83.Image = global::symeTra.Icons.timeLogAdd;
            buttonTool1.SharedPropsInternal.AppearancesLarge.Appearance = appearance83;
            buttonTool1.SharedPropsInternal.Caption = "Add Time Log Entry";
            buttonTool1.SharedPropsInternal.DescriptionOnMenu = "Creates a new Time Log Entry.";
            appearance84.Image = global::symeTra.Icons.assetManagement;
            buttonTool96.SharedPropsInternal.AppearancesLarge.Appearance = appearance84;
            buttonTool96.SharedPropsInternal.Caption = "Asset Categories";
            appearance85.Image = global::symeTra.Icons.assetManagement;
            buttonTool97.SharedPropsInternal.AppearancesLarge.Appearance = appearance85;
            buttonTool97.SharedPropsInternal.Caption = "Asset Pools";
            appearance86.Image = global::symeTra.Icons.assetManagement;
            popupMenuTool37.SharedPropsInternal.AppearancesLarge.Appearance = appearance86;
            popupMenuTool37.SharedPropsInternal.Caption = "Assets";
            popupMenuTool37.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool98,
            buttonTool99});
            appearance87.Image = global::symeTra.Icons.assetManagement;
            buttonTool94.SharedPropsInternal.AppearancesLarge.Appearance = appearance87;
            buttonTool94.SharedPropsInternal.Caption = "Asset Management";
            buttonTool94.SharedPropsInternal.DescriptionOnMenu = "Allows the viewing, editing, deleting and adding of assets.";
            appearance88.Image = global::symeTra.Icons.assetAdd;
            buttonTool95.SharedPropsInternal.AppearancesLarge.Appearance = appearance88;
            buttonTool95.SharedPropsInternal.Caption = "Add Asset";
            buttonTool95.SharedPropsInternal.DescriptionOnMenu = "Creates a new asset.";
            appearance89.Image = global::symeTra.Icons.Dashboard;
            buttonTool100.SharedPropsInternal.AppearancesLarge.Appearance = appearance89;
            appearance90.Image = global::symeTra.Icons.Dashboard;
            buttonTool100.SharedPropsInternal.AppearancesSmall.Appearance = appearance90;
            buttonTool100.SharedPropsInternal.Caption = "Dashboard";
            appearance91.Image = global::symeTra.Icons.bugetManagement;
            buttonTool101.SharedPropsInternal.AppearancesLarge.Appearance = appearance91;
            buttonTool101.SharedPropsInternal.Caption = "Budget Management";
            appearance92.Image = global::symeTra.Icons.colorwheel;
            buttonTool102.SharedPropsInternal.AppearancesSmall.Appearance = appearance92;
            buttonTool102.SharedPropsInternal.Caption = "Style";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool17,
            popupMenuTool26,
            buttonTool3,
            popupMenuTool29,
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            popupMenuTool30,
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            popupMenuTool31,
            buttonTool27,
            buttonTool28,
            popupMenuTool32,
            buttonTool44,
            buttonTool45,
            popupMenuTool33,
            buttonTool54,
            buttonTool56,
            buttonTool57,
            buttonTool58,
            buttonTool59,
            popupMenuTool34,
            buttonTool66,
            buttonTool67,
            buttonTool68,
            popupMenuTool35,
            buttonTool73,
            buttonTool74,
            buttonTool75,
            buttonTool76,
            buttonTool77,
            buttonTool78,
            buttonTool79,
            buttonTool80,
            buttonTool81,
            buttonTool82,
            buttonTool83,
            buttonTool84,
            buttonTool85,
            buttonTool86,
            buttonTool87,
            buttonTool88,
            buttonTool89,
            buttonTool90,
            buttonTool2,
            textBoxTool14,
            popupMenuTool36,
            buttonTool0,
            buttonTool1,
            buttonTool96,
            buttonTool97,
            popupMenuTool37,
            buttonTool94,
            buttonTool95,
            buttonTool100,
            buttonTool101,
            buttonTool102});
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.UseAppStyling = false;
            // 
            // _Workspace_Toolbars_Dock_Area_Right
            // 
            this._Workspace_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Workspace_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this._Workspace_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Workspace_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Workspace_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 1;
            this._Workspace_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(970, 51);
            this._Workspace_Toolbars_Dock_Area_Right.Name = "_Workspace_Toolbars_Dock_Area_Right";
            this._Workspace_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(1, 488);
            this._Workspace_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            this._Workspace_Toolbars_Dock_Area_Right.UseAppStyling = false;
            // 
            // _Workspace_Toolbars_Dock_Area_Top
            // 
            this._Workspace_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Workspace_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this._Workspace_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Workspace_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Workspace_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Workspace_Toolbars_Dock_Area_Top.Name = "_Workspace_Toolbars_Dock_Area_Top";
            this._Workspace_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(971, 51);
            this._Workspace_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            this._Workspace_Toolbars_Dock_Area_Top.UseAppStyling = false;
            // 
            // _Workspace_Toolbars_Dock_Area_Bottom
            // 
            this._Workspace_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Workspace_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this._Workspace_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Workspace_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Workspace_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 1;
            this._Workspace_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 539);
            this._Workspace_Toolbars_Dock_Area_Bottom.Name = "_Workspace_Toolbars_Dock_Area_Bottom";
            this._Workspace_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(971, 1);
            this._Workspace_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            this._Workspace_Toolbars_Dock_Area_Bottom.UseAppStyling = false;
            // 
            // Workspace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::symeTra.Properties.Resources.symeTraLogo;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(971, 540);
            this.Controls.Add(this._Workspace_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Workspace_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Workspace_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Workspace_Toolbars_Dock_Area_Top);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "Workspace";
            this.Text = "Workspace";
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Workspace_Toolbars_Dock_Area_Left;
        private global::Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Workspace_Toolbars_Dock_Area_Right;
        private global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Workspace_Toolbars_Dock_Area_Bottom;
        private global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Workspace_Toolbars_Dock_Area_Top;
    }
}
