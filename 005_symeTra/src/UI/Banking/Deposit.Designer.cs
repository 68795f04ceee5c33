namespace symeTra.UI.Banking
{
    partial class Deposit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ribDeposit");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("grpOptions");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("post");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("delete");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("post");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("delete");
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.bank = new symeTra.Controls.QuickListItemComboEditor();
            this.depositBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.bankBranch = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.bankDrawer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.creditCardType = new symeTra.Controls.QuickListItemComboEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.cardExpiry = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.cardNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.nameOnCard = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this._InvoicePayment_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._InvoicePayment_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._InvoicePayment_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._InvoicePayment_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.Deposit_Fill_Panel = new System.Windows.Forms.Panel();
            this.depositPaymentsList1 = new symeTra.Controls.DepositPaymentsList();
            this.bankingDetails1 = new symeTra.Controls.BankingDetails();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.clientComboEditor1 = new symeTra.Controls.ClientComboEditor();
            this.lblAmount = new Infragistics.Win.Misc.UltraLabel();
            this.txtAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.toBeBanked = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.memoUltraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.baseBankAccountComboEditor1 = new symeTra.Controls.BaseBankAccountComboEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.paymentReferenceUltraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.paidByUltraComboEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.depositDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.depositBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankDrawer)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.creditCardType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardExpiry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameOnCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.Deposit_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clientComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toBeBanked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoUltraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseBankAccountComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentReferenceUltraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paidByUltraComboEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.depositDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.bank);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel4);
            this.ultraTabPageControl1.Controls.Add(this.bankBranch);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel5);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel6);
            this.ultraTabPageControl1.Controls.Add(this.bankDrawer);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(2, 2);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(403, 98);
            // 
            // bank
            // 
            this.bank.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.depositBindingSource, "BankNameOnCheque", true));
            this.bank.Location = new System.Drawing.Point(100, 41);
            this.bank.Name = "bank";
            this.bank.Size = new System.Drawing.Size(287, 21);
            this.bank.TabIndex = 1;
            // 
            // depositBindingSource
            // 
            this.depositBindingSource.DataSource = typeof(veldeLio.Objects.Deposit);
            // 
            // ultraLabel4
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance1;
            this.ultraLabel4.Location = new System.Drawing.Point(16, 70);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(78, 18);
            this.ultraLabel4.TabIndex = 5;
            this.ultraLabel4.Text = "Bank Branch";
            // 
            // bankBranch
            // 
            this.bankBranch.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.depositBindingSource, "BankBranch", true));
            this.bankBranch.Location = new System.Drawing.Point(100, 68);
            this.bankBranch.Name = "bankBranch";
            this.bankBranch.Size = new System.Drawing.Size(287, 21);
            this.bankBranch.TabIndex = 2;
            // 
            // ultraLabel5
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance2;
            this.ultraLabel5.Location = new System.Drawing.Point(16, 43);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(78, 18);
            this.ultraLabel5.TabIndex = 3;
            this.ultraLabel5.Text = "Bank";
            // 
            // ultraLabel6
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance3;
            this.ultraLabel6.Location = new System.Drawing.Point(-15, 16);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(109, 18);
            this.ultraLabel6.TabIndex = 1;
            this.ultraLabel6.Text = "Name On Cheque";
            // 
            // bankDrawer
            // 
            this.bankDrawer.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.depositBindingSource, "BankDrawerName", true));
            this.bankDrawer.Location = new System.Drawing.Point(100, 14);
            this.bankDrawer.Name = "bankDrawer";
            this.bankDrawer.Size = new System.Drawing.Size(287, 21);
            this.bankDrawer.TabIndex = 0;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.creditCardType);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel7);
            this.ultraTabPageControl2.Controls.Add(this.cardExpiry);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel8);
            this.ultraTabPageControl2.Controls.Add(this.cardNumber);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel9);
            this.ultraTabPageControl2.Controls.Add(this.nameOnCard);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel10);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(403, 98);
            // 
            // creditCardType
            // 
            this.creditCardType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.depositBindingSource, "CreditCardType", true));
            this.creditCardType.LimitToList = true;
            this.creditCardType.Location = new System.Drawing.Point(102, 12);
            this.creditCardType.Name = "creditCardType";
            this.creditCardType.Size = new System.Drawing.Size(149, 21);
            this.creditCardType.TabIndex = 0;
            // 
            // ultraLabel7
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance4;
            this.ultraLabel7.Location = new System.Drawing.Point(257, 67);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(29, 18);
            this.ultraLabel7.TabIndex = 8;
            this.ultraLabel7.Text = "Exp";
            // 
            // cardExpiry
            // 
            this.cardExpiry.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.MonthAndYear;
            this.cardExpiry.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.depositBindingSource, "CreditCardExpiry", true));
            this.cardExpiry.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.cardExpiry.Location = new System.Drawing.Point(292, 65);
            this.cardExpiry.Name = "cardExpiry";
            this.cardExpiry.Size = new System.Drawing.Size(97, 21);
            this.cardExpiry.TabIndex = 3;
            this.cardExpiry.Value = null;
            // 
            // ultraLabel8
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance5;
            this.ultraLabel8.Location = new System.Drawing.Point(3, 67);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(93, 18);
            this.ultraLabel8.TabIndex = 6;
            this.ultraLabel8.Text = "Card Number";
            // 
            // cardNumber
            // 
            this.cardNumber.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.depositBindingSource, "CreditCardNumber", true));
            this.cardNumber.Location = new System.Drawing.Point(102, 66);
            this.cardNumber.Name = "cardNumber";
            this.cardNumber.Size = new System.Drawing.Size(149, 21);
            this.cardNumber.TabIndex = 2;
            // 
            // ultraLabel9
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance6;
            this.ultraLabel9.Location = new System.Drawing.Point(3, 41);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(93, 18);
            this.ultraLabel9.TabIndex = 4;
            this.ultraLabel9.Text = "Name On Card";
            // 
            // nameOnCard
            // 
            this.nameOnCard.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.depositBindingSource, "CreditCardName", true));
            this.nameOnCard.Location = new System.Drawing.Point(102, 39);
            this.nameOnCard.Name = "nameOnCard";
            this.nameOnCard.Size = new System.Drawing.Size(287, 21);
            this.nameOnCard.TabIndex = 1;
            // 
            // ultraLabel10
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance7;
            this.ultraLabel10.Location = new System.Drawing.Point(3, 15);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(93, 18);
            this.ultraLabel10.TabIndex = 2;
            this.ultraLabel10.Text = "Credit Card Type";
            // 
            // _InvoicePayment_Toolbars_Dock_Area_Top
            // 
            this._InvoicePayment_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._InvoicePayment_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._InvoicePayment_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._InvoicePayment_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._InvoicePayment_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._InvoicePayment_Toolbars_Dock_Area_Top.Name = "_InvoicePayment_Toolbars_Dock_Area_Top";
            this._InvoicePayment_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(884, 189);
            this._InvoicePayment_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            ribbonTab1.Caption = "Deposit";
            ribbonGroup1.Caption = "Options";
            buttonTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool2.InstanceProps.IsFirstInGroup = true;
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
            appearance8.Image = Icons.postItem;
            buttonTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance8;
            buttonTool3.SharedPropsInternal.Caption = "&Post";
            buttonTool3.SharedPropsInternal.KeyTip = "P";
            buttonTool3.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            appearance9.Image = Icons.element_delete;
            buttonTool4.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            buttonTool4.SharedPropsInternal.Caption = "Delete";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4});
            // 
            // _InvoicePayment_Toolbars_Dock_Area_Bottom
            // 
            this._InvoicePayment_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._InvoicePayment_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._InvoicePayment_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._InvoicePayment_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._InvoicePayment_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._InvoicePayment_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 527);
            this._InvoicePayment_Toolbars_Dock_Area_Bottom.Name = "_InvoicePayment_Toolbars_Dock_Area_Bottom";
            this._InvoicePayment_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(884, 8);
            this._InvoicePayment_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _InvoicePayment_Toolbars_Dock_Area_Left
            // 
            this._InvoicePayment_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._InvoicePayment_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._InvoicePayment_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._InvoicePayment_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._InvoicePayment_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._InvoicePayment_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 189);
            this._InvoicePayment_Toolbars_Dock_Area_Left.Name = "_InvoicePayment_Toolbars_Dock_Area_Left";
            this._InvoicePayment_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 338);
            this._InvoicePayment_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _InvoicePayment_Toolbars_Dock_Area_Right
            // 
            this._InvoicePayment_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._InvoicePayment_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._InvoicePayment_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._InvoicePayment_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._InvoicePayment_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._InvoicePayment_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(876, 189);
            this._InvoicePayment_Toolbars_Dock_Area_Right.Name = "_InvoicePayment_Toolbars_Dock_Area_Right";
            this._InvoicePayment_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 338);
            this._InvoicePayment_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // Deposit_Fill_Panel
            // 
            this.Deposit_Fill_Panel.Controls.Add(this.depositPaymentsList1);
            this.Deposit_Fill_Panel.Controls.Add(this.bankingDetails1);
            this.Deposit_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.Deposit_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.Deposit_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Deposit_Fill_Panel.Location = new System.Drawing.Point(8, 189);
            this.Deposit_Fill_Panel.Name = "Deposit_Fill_Panel";
            this.Deposit_Fill_Panel.Size = new System.Drawing.Size(868, 338);
            this.Deposit_Fill_Panel.TabIndex = 8;
            // 
            // depositPaymentsList1
            // 
            this.depositPaymentsList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.depositPaymentsList1.Location = new System.Drawing.Point(0, 202);
            this.depositPaymentsList1.Name = "depositPaymentsList1";
            this.depositPaymentsList1.Size = new System.Drawing.Size(868, 136);
            this.depositPaymentsList1.TabIndex = 2;
            this.depositPaymentsList1.Visible = false;
            // 
            // bankingDetails1
            // 
            this.bankingDetails1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bankingDetails1.IsInitiazed = false;
            this.bankingDetails1.Location = new System.Drawing.Point(0, 202);
            this.bankingDetails1.Name = "bankingDetails1";
            this.bankingDetails1.Size = new System.Drawing.Size(868, 136);
            this.bankingDetails1.TabIndex = 1;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.clientComboEditor1);
            this.ultraGroupBox1.Controls.Add(this.lblAmount);
            this.ultraGroupBox1.Controls.Add(this.txtAmount);
            this.ultraGroupBox1.Controls.Add(this.ultraDateTimeEditor2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel15);
            this.ultraGroupBox1.Controls.Add(this.toBeBanked);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox1.Controls.Add(this.ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.memoUltraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox1.Controls.Add(this.baseBankAccountComboEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox1.Controls.Add(this.paymentReferenceUltraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.paidByUltraComboEditor);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox1.Controls.Add(this.ultraTabControl1);
            this.ultraGroupBox1.Controls.Add(this.depositDate);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(868, 202);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Details";
            // 
            // ultraLabel3
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance10;
            this.ultraLabel3.Location = new System.Drawing.Point(7, 88);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel3.TabIndex = 36;
            this.ultraLabel3.Text = "Client";
            // 
            // clientComboEditor1
            // 
            this.clientComboEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.depositBindingSource, "ClientLink", true));
            this.clientComboEditor1.Location = new System.Drawing.Point(112, 84);
            this.clientComboEditor1.Name = "clientComboEditor1";
            this.clientComboEditor1.Size = new System.Drawing.Size(344, 21);
            this.clientComboEditor1.TabIndex = 3;
            // 
            // lblAmount
            // 
            this.lblAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextHAlignAsString = "Right";
            this.lblAmount.Appearance = appearance11;
            this.lblAmount.Location = new System.Drawing.Point(670, 167);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(75, 17);
            this.lblAmount.TabIndex = 34;
            this.lblAmount.Text = "Amount";
            this.lblAmount.Visible = false;
            // 
            // txtAmount
            // 
            this.txtAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.depositBindingSource, "Amount", true));
            this.txtAmount.Location = new System.Drawing.Point(751, 163);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(100, 21);
            this.txtAmount.TabIndex = 33;
            this.txtAmount.Visible = false;
            // 
            // ultraDateTimeEditor2
            // 
            this.ultraDateTimeEditor2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.depositBindingSource, "BankedDate", true));
            this.ultraDateTimeEditor2.Location = new System.Drawing.Point(548, 163);
            this.ultraDateTimeEditor2.Name = "ultraDateTimeEditor2";
            this.ultraDateTimeEditor2.Size = new System.Drawing.Size(101, 21);
            this.ultraDateTimeEditor2.TabIndex = 9;
            this.ultraDateTimeEditor2.TabStop = false;
            this.ultraDateTimeEditor2.Value = null;
            // 
            // ultraLabel15
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextHAlignAsString = "Right";
            this.ultraLabel15.Appearance = appearance12;
            this.ultraLabel15.Location = new System.Drawing.Point(467, 167);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(75, 17);
            this.ultraLabel15.TabIndex = 32;
            this.ultraLabel15.Text = "Banked Date";
            // 
            // toBeBanked
            // 
            this.toBeBanked.BackColor = System.Drawing.Color.Transparent;
            this.toBeBanked.BackColorInternal = System.Drawing.Color.Transparent;
            this.toBeBanked.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toBeBanked.DataBindings.Add(new System.Windows.Forms.Binding("CheckedValue", this.depositBindingSource, "ToBBanked", true));
            this.toBeBanked.Location = new System.Drawing.Point(354, 164);
            this.toBeBanked.Name = "toBeBanked";
            this.toBeBanked.Size = new System.Drawing.Size(102, 20);
            this.toBeBanked.TabIndex = 8;
            this.toBeBanked.TabStop = false;
            this.toBeBanked.Text = "To Be Banked";
            // 
            // ultraCheckEditor1
            // 
            this.ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor1.DataBindings.Add(new System.Windows.Forms.Binding("CheckedValue", this.depositBindingSource, "Reconciled", true));
            this.ultraCheckEditor1.Location = new System.Drawing.Point(36, 164);
            this.ultraCheckEditor1.Name = "ultraCheckEditor1";
            this.ultraCheckEditor1.Size = new System.Drawing.Size(90, 20);
            this.ultraCheckEditor1.TabIndex = 6;
            this.ultraCheckEditor1.TabStop = false;
            this.ultraCheckEditor1.Text = "Reconciled";
            // 
            // ultraLabel14
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance13;
            this.ultraLabel14.Location = new System.Drawing.Point(139, 167);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(88, 17);
            this.ultraLabel14.TabIndex = 29;
            this.ultraLabel14.Text = "Reconciled Date";
            // 
            // ultraDateTimeEditor1
            // 
            this.ultraDateTimeEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.depositBindingSource, "ReconciledDate", true));
            this.ultraDateTimeEditor1.Location = new System.Drawing.Point(233, 163);
            this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            this.ultraDateTimeEditor1.Size = new System.Drawing.Size(101, 21);
            this.ultraDateTimeEditor1.TabIndex = 7;
            this.ultraDateTimeEditor1.TabStop = false;
            this.ultraDateTimeEditor1.Value = null;
            // 
            // ultraLabel1
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance14;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 141);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel1.TabIndex = 27;
            this.ultraLabel1.Text = "Memo";
            // 
            // memoUltraTextEditor1
            // 
            this.memoUltraTextEditor1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoUltraTextEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.depositBindingSource, "Memo", true));
            this.memoUltraTextEditor1.Location = new System.Drawing.Point(112, 137);
            this.memoUltraTextEditor1.Name = "memoUltraTextEditor1";
            this.memoUltraTextEditor1.Size = new System.Drawing.Size(739, 21);
            this.memoUltraTextEditor1.TabIndex = 5;
            // 
            // ultraLabel13
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance15;
            this.ultraLabel13.Location = new System.Drawing.Point(7, 32);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel13.TabIndex = 26;
            this.ultraLabel13.Text = "To Account";
            // 
            // baseBankAccountComboEditor1
            // 
            this.baseBankAccountComboEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.depositBindingSource, "BankAccountLink", true));
            this.baseBankAccountComboEditor1.Location = new System.Drawing.Point(112, 30);
            this.baseBankAccountComboEditor1.Name = "baseBankAccountComboEditor1";
            this.baseBankAccountComboEditor1.Size = new System.Drawing.Size(344, 21);
            this.baseBankAccountComboEditor1.TabIndex = 0;
            // 
            // ultraLabel12
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance16;
            this.ultraLabel12.Location = new System.Drawing.Point(219, 61);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(69, 17);
            this.ultraLabel12.TabIndex = 25;
            this.ultraLabel12.Text = "Reference";
            // 
            // paymentReferenceUltraTextEditor1
            // 
            this.paymentReferenceUltraTextEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.depositBindingSource, "Reference", true));
            this.paymentReferenceUltraTextEditor1.Location = new System.Drawing.Point(294, 57);
            this.paymentReferenceUltraTextEditor1.Name = "paymentReferenceUltraTextEditor1";
            this.paymentReferenceUltraTextEditor1.Size = new System.Drawing.Size(162, 21);
            this.paymentReferenceUltraTextEditor1.TabIndex = 2;
            // 
            // paidByUltraComboEditor
            // 
            this.paidByUltraComboEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.depositBindingSource, "PaidByLink", true));
            this.paidByUltraComboEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.paidByUltraComboEditor.Location = new System.Drawing.Point(112, 111);
            this.paidByUltraComboEditor.Name = "paidByUltraComboEditor";
            this.paidByUltraComboEditor.Size = new System.Drawing.Size(162, 21);
            this.paidByUltraComboEditor.TabIndex = 4;
            // 
            // ultraLabel11
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance17;
            this.ultraLabel11.Location = new System.Drawing.Point(37, 115);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(69, 17);
            this.ultraLabel11.TabIndex = 24;
            this.ultraLabel11.Text = "Paid By";
            // 
            // ultraTabControl1
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.ultraTabControl1.Appearance = appearance18;
            this.ultraTabControl1.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.None;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Location = new System.Drawing.Point(462, 13);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTabControl1.Size = new System.Drawing.Size(407, 102);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.ultraTabControl1.TabIndex = 6;
            ultraTab1.Key = "chequeDetails";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Cheque Details";
            ultraTab2.Key = "creditCardDetails";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Credit Card Details";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.ultraTabControl1.TabSize = new System.Drawing.Size(1, 1);
            this.ultraTabControl1.UseAppStyling = false;
            this.ultraTabControl1.Visible = false;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(403, 98);
            // 
            // depositDate
            // 
            this.depositDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.depositBindingSource, "TransactionDate", true));
            this.depositDate.Location = new System.Drawing.Point(112, 57);
            this.depositDate.Name = "depositDate";
            this.depositDate.Nullable = false;
            this.depositDate.Size = new System.Drawing.Size(101, 21);
            this.depositDate.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance19;
            this.ultraLabel2.Location = new System.Drawing.Point(7, 61);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel2.TabIndex = 21;
            this.ultraLabel2.Text = "Deposit Date";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // Deposit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 535);
            this.Controls.Add(this.Deposit_Fill_Panel);
            this.Controls.Add(this._InvoicePayment_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._InvoicePayment_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._InvoicePayment_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._InvoicePayment_Toolbars_Dock_Area_Top);
            this.Name = "Deposit";
            this.Text = "Deposit";
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.depositBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankDrawer)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.creditCardType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardExpiry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameOnCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.Deposit_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clientComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toBeBanked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoUltraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseBankAccountComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentReferenceUltraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paidByUltraComboEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.depositDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel Deposit_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _InvoicePayment_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _InvoicePayment_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _InvoicePayment_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _InvoicePayment_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private symeTra.Controls.BaseBankAccountComboEditor baseBankAccountComboEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor paymentReferenceUltraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor paidByUltraComboEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private symeTra.Controls.QuickListItemComboEditor bank;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor bankBranch;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor bankDrawer;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private symeTra.Controls.QuickListItemComboEditor creditCardType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor cardExpiry;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor cardNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor nameOnCard;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor depositDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor memoUltraTextEditor1;
        private System.Windows.Forms.BindingSource depositBindingSource;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor toBeBanked;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private symeTra.Controls.BankingDetails bankingDetails1;
        private Infragistics.Win.Misc.UltraLabel lblAmount;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtAmount;
        private symeTra.Controls.ClientComboEditor clientComboEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private symeTra.Controls.DepositPaymentsList depositPaymentsList1;
    }
}
