namespace symeTra.UI
{
    partial class SystemSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("createDefault");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("browse");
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
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ribSystemSettings");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("grpOptions");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("saveChanges");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("saveChanges");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cmbInterfaceStyle = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCheckEditor6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtTemplatesLocation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.numLastPurchaseReturn = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numLastInvoiceNumber = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.numLastPurchaseNumber = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.numLastCreditNumber = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditor4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.numPort = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkUseSSL = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnGenerateAustralianTaxCodes = new Infragistics.Win.Misc.UltraButton();
            this.btnGenerateAustralianPostCodes = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditor7 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditor6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditor5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCheckEditor7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.SystemSettings_Fill_Panel = new System.Windows.Forms.Panel();
            this.tabCountrySepcific = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this._SystemSettings_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SystemSettings_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SystemSettings_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SystemSettings_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.defaultInvoice = new symeTra.Controls.TemplatesComboEditor();
            this.defaultCredit = new symeTra.Controls.TemplatesComboEditor();
            this.defaultPurchase = new symeTra.Controls.TemplatesComboEditor();
            this.defaultRevenueTaxCode = new symeTra.Controls.TaxCodeComboEditor();
            this.defaultExpenseTaxCode = new symeTra.Controls.TaxCodeComboEditor();
            this.defaulPurchasingTaxCode = new symeTra.Controls.TaxCodeComboEditor();
            this.defaultInvoicingTaxCode = new symeTra.Controls.TaxCodeComboEditor();
            this.dashboardTileComboEditor6 = new symeTra.Controls.DashboardTileComboEditor();
            this.dashboardTileComboEditor5 = new symeTra.Controls.DashboardTileComboEditor();
            this.dashboardTileComboEditor4 = new symeTra.Controls.DashboardTileComboEditor();
            this.dashboardTileComboEditor3 = new symeTra.Controls.DashboardTileComboEditor();
            this.dashboardTileComboEditor2 = new symeTra.Controls.DashboardTileComboEditor();
            this.dashboardTileComboEditor1 = new symeTra.Controls.DashboardTileComboEditor();
            this.clientComboEditor1 = new symeTra.Controls.ClientComboEditor();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInterfaceStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor5)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplatesLocation)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLastPurchaseReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLastInvoiceNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLastPurchaseNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLastCreditNumber)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseSSL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor5)).BeginInit();
            this.ultraTabPageControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor7)).BeginInit();
            this.SystemSettings_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabCountrySepcific)).BeginInit();
            this.tabCountrySepcific.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultRevenueTaxCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultExpenseTaxCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaulPurchasingTaxCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultInvoicingTaxCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardTileComboEditor6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardTileComboEditor5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardTileComboEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardTileComboEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardTileComboEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardTileComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.cmbInterfaceStyle);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel31);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel24);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel23);
            this.ultraTabPageControl4.Controls.Add(this.ultraNumericEditor1);
            this.ultraTabPageControl4.Controls.Add(this.defaultRevenueTaxCode);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel19);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel18);
            this.ultraTabPageControl4.Controls.Add(this.defaultExpenseTaxCode);
            this.ultraTabPageControl4.Controls.Add(this.defaulPurchasingTaxCode);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel17);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel16);
            this.ultraTabPageControl4.Controls.Add(this.defaultInvoicingTaxCode);
            this.ultraTabPageControl4.Controls.Add(this.ultraCheckEditor6);
            this.ultraTabPageControl4.Controls.Add(this.ultraCheckEditor1);
            this.ultraTabPageControl4.Controls.Add(this.ultraCheckEditor2);
            this.ultraTabPageControl4.Controls.Add(this.ultraCheckEditor3);
            this.ultraTabPageControl4.Controls.Add(this.ultraCheckEditor4);
            this.ultraTabPageControl4.Controls.Add(this.ultraCheckEditor5);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(802, 296);
            // 
            // cmbInterfaceStyle
            // 
            this.cmbInterfaceStyle.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbInterfaceStyle.Location = new System.Drawing.Point(228, 226);
            this.cmbInterfaceStyle.Name = "cmbInterfaceStyle";
            this.cmbInterfaceStyle.Size = new System.Drawing.Size(277, 21);
            this.cmbInterfaceStyle.TabIndex = 21;
            // 
            // ultraLabel31
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Right";
            this.ultraLabel31.Appearance = appearance1;
            this.ultraLabel31.Location = new System.Drawing.Point(77, 230);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(145, 17);
            this.ultraLabel31.TabIndex = 20;
            this.ultraLabel31.Text = "Interface Style";
            // 
            // ultraLabel24
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Left";
            this.ultraLabel24.Appearance = appearance2;
            this.ultraLabel24.Location = new System.Drawing.Point(287, 194);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(69, 17);
            this.ultraLabel24.TabIndex = 18;
            this.ultraLabel24.Text = "minutes";
            // 
            // ultraLabel23
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel23.Appearance = appearance3;
            this.ultraLabel23.Location = new System.Drawing.Point(30, 194);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(192, 17);
            this.ultraLabel23.TabIndex = 17;
            this.ultraLabel23.Text = "Minimum Time Log Entry Block Size";
            // 
            // ultraNumericEditor1
            // 
            this.ultraNumericEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", symeTra.Properties.Settings.Default, "minimumMinuteBlock", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraNumericEditor1.Location = new System.Drawing.Point(228, 190);
            this.ultraNumericEditor1.MaskInput = "nnn";
            this.ultraNumericEditor1.MaxValue = 999;
            this.ultraNumericEditor1.MinValue = 1;
            this.ultraNumericEditor1.Name = "ultraNumericEditor1";
            this.ultraNumericEditor1.Size = new System.Drawing.Size(53, 21);
            this.ultraNumericEditor1.TabIndex = 16;
            this.ultraNumericEditor1.Value = symeTra.Properties.Settings.Default.minimumMinuteBlock;
            // 
            // ultraLabel19
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel19.Appearance = appearance4;
            this.ultraLabel19.Location = new System.Drawing.Point(245, 112);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(165, 17);
            this.ultraLabel19.TabIndex = 12;
            this.ultraLabel19.Text = "Default Revenue Tax Code";
            // 
            // ultraLabel18
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel18.Appearance = appearance5;
            this.ultraLabel18.Location = new System.Drawing.Point(245, 85);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(165, 17);
            this.ultraLabel18.TabIndex = 11;
            this.ultraLabel18.Text = "Default Expense Tax Code";
            // 
            // ultraLabel17
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel17.Appearance = appearance6;
            this.ultraLabel17.Location = new System.Drawing.Point(245, 58);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(165, 17);
            this.ultraLabel17.TabIndex = 8;
            this.ultraLabel17.Text = "Default Purchasing Tax Code";
            // 
            // ultraLabel16
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Right";
            this.ultraLabel16.Appearance = appearance7;
            this.ultraLabel16.Location = new System.Drawing.Point(265, 32);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(145, 17);
            this.ultraLabel16.TabIndex = 7;
            this.ultraLabel16.Text = "Default Invoicing Tax Code";
            // 
            // ultraCheckEditor6
            // 
            this.ultraCheckEditor6.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor6.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor6.Checked = symeTra.Properties.Settings.Default.useContainsAutoSuggestMode;
            this.ultraCheckEditor6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ultraCheckEditor6.DataBindings.Add(new System.Windows.Forms.Binding("Checked", symeTra.Properties.Settings.Default, "useContainsAutoSuggestMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraCheckEditor6.Location = new System.Drawing.Point(42, 168);
            this.ultraCheckEditor6.Name = "ultraCheckEditor6";
            this.ultraCheckEditor6.Size = new System.Drawing.Size(559, 20);
            this.ultraCheckEditor6.TabIndex = 5;
            this.ultraCheckEditor6.Text = "Use Contains Auto Suggest Mode for Drop Downs  where available.  When not enabled uses Starts With.";
            // 
            // ultraCheckEditor1
            // 
            this.ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor1.Checked = symeTra.Properties.Settings.Default.autoAddInvoicingCategories;
            this.ultraCheckEditor1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ultraCheckEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", symeTra.Properties.Settings.Default, "autoAddInvoicingCategories", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraCheckEditor1.Location = new System.Drawing.Point(42, 29);
            this.ultraCheckEditor1.Name = "ultraCheckEditor1";
            this.ultraCheckEditor1.Size = new System.Drawing.Size(200, 20);
            this.ultraCheckEditor1.TabIndex = 0;
            this.ultraCheckEditor1.Text = "Auto Add Invoicing Categories";
            // 
            // ultraCheckEditor2
            // 
            this.ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor2.Checked = symeTra.Properties.Settings.Default.autoAddPurchasingCategories;
            this.ultraCheckEditor2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ultraCheckEditor2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", symeTra.Properties.Settings.Default, "autoAddPurchasingCategories", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraCheckEditor2.Location = new System.Drawing.Point(42, 55);
            this.ultraCheckEditor2.Name = "ultraCheckEditor2";
            this.ultraCheckEditor2.Size = new System.Drawing.Size(200, 20);
            this.ultraCheckEditor2.TabIndex = 1;
            this.ultraCheckEditor2.Text = "Auto Add Purchasing Categories";
            // 
            // ultraCheckEditor3
            // 
            this.ultraCheckEditor3.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor3.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor3.Checked = symeTra.Properties.Settings.Default.autoAddExpenseCategories;
            this.ultraCheckEditor3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ultraCheckEditor3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", symeTra.Properties.Settings.Default, "autoAddExpenseCategories", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraCheckEditor3.Location = new System.Drawing.Point(42, 81);
            this.ultraCheckEditor3.Name = "ultraCheckEditor3";
            this.ultraCheckEditor3.Size = new System.Drawing.Size(200, 20);
            this.ultraCheckEditor3.TabIndex = 2;
            this.ultraCheckEditor3.Text = "Auto Add Expense Categories";
            // 
            // ultraCheckEditor4
            // 
            this.ultraCheckEditor4.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor4.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor4.Checked = symeTra.Properties.Settings.Default.autoAddRevenueCategories;
            this.ultraCheckEditor4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ultraCheckEditor4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", symeTra.Properties.Settings.Default, "autoAddRevenueCategories", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraCheckEditor4.Location = new System.Drawing.Point(42, 107);
            this.ultraCheckEditor4.Name = "ultraCheckEditor4";
            this.ultraCheckEditor4.Size = new System.Drawing.Size(200, 20);
            this.ultraCheckEditor4.TabIndex = 3;
            this.ultraCheckEditor4.Text = "Auto Add Revenue Categories";
            // 
            // ultraCheckEditor5
            // 
            this.ultraCheckEditor5.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor5.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor5.Checked = symeTra.Properties.Settings.Default.autoAddUnitCategories;
            this.ultraCheckEditor5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ultraCheckEditor5.DataBindings.Add(new System.Windows.Forms.Binding("Checked", symeTra.Properties.Settings.Default, "autoAddUnitCategories", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraCheckEditor5.Location = new System.Drawing.Point(42, 133);
            this.ultraCheckEditor5.Name = "ultraCheckEditor5";
            this.ultraCheckEditor5.Size = new System.Drawing.Size(200, 20);
            this.ultraCheckEditor5.TabIndex = 4;
            this.ultraCheckEditor5.Text = "Auto Add Unit Categories";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.txtTemplatesLocation);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl1.Controls.Add(this.defaultInvoice);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel4);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel3);
            this.ultraTabPageControl1.Controls.Add(this.defaultCredit);
            this.ultraTabPageControl1.Controls.Add(this.defaultPurchase);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(802, 296);
            // 
            // txtTemplatesLocation
            // 
            editorButton1.Key = "createDefault";
            editorButton1.Text = "Create Default";
            editorButton2.Key = "browse";
            editorButton2.Text = "Browse";
            this.txtTemplatesLocation.ButtonsRight.Add(editorButton1);
            this.txtTemplatesLocation.ButtonsRight.Add(editorButton2);
            this.txtTemplatesLocation.DataBindings.Add(new System.Windows.Forms.Binding("Text", symeTra.Properties.Settings.Default, "templatesLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTemplatesLocation.Location = new System.Drawing.Point(183, 31);
            this.txtTemplatesLocation.Name = "txtTemplatesLocation";
            this.txtTemplatesLocation.Size = new System.Drawing.Size(513, 21);
            this.txtTemplatesLocation.TabIndex = 5;
            this.txtTemplatesLocation.Text = symeTra.Properties.Settings.Default.templatesLocation;
            this.txtTemplatesLocation.ValueChanged += new System.EventHandler(this.txtTemplatesLocation_ValueChanged);
            // 
            // ultraLabel1
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance8;
            this.ultraLabel1.Location = new System.Drawing.Point(55, 35);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(122, 17);
            this.ultraLabel1.TabIndex = 6;
            this.ultraLabel1.Text = "Templates Location";
            // 
            // ultraLabel4
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance9;
            this.ultraLabel4.Location = new System.Drawing.Point(30, 116);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(144, 17);
            this.ultraLabel4.TabIndex = 12;
            this.ultraLabel4.Text = "Default Purchase Template";
            // 
            // ultraLabel2
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance10;
            this.ultraLabel2.Location = new System.Drawing.Point(33, 62);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(144, 17);
            this.ultraLabel2.TabIndex = 8;
            this.ultraLabel2.Text = "Default Invoice Template";
            // 
            // ultraLabel3
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance11;
            this.ultraLabel3.Location = new System.Drawing.Point(30, 89);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(144, 17);
            this.ultraLabel3.TabIndex = 11;
            this.ultraLabel3.Text = "Default Credit Template";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel6);
            this.ultraTabPageControl2.Controls.Add(this.numLastPurchaseReturn);
            this.ultraTabPageControl2.Controls.Add(this.numLastInvoiceNumber);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel9);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel7);
            this.ultraTabPageControl2.Controls.Add(this.numLastPurchaseNumber);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel8);
            this.ultraTabPageControl2.Controls.Add(this.numLastCreditNumber);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(802, 296);
            // 
            // ultraLabel6
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance12;
            this.ultraLabel6.Location = new System.Drawing.Point(64, 31);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(122, 17);
            this.ultraLabel6.TabIndex = 16;
            this.ultraLabel6.Text = "Last Invoice Number";
            // 
            // numLastPurchaseReturn
            // 
            this.numLastPurchaseReturn.Location = new System.Drawing.Point(204, 105);
            this.numLastPurchaseReturn.Name = "numLastPurchaseReturn";
            this.numLastPurchaseReturn.Size = new System.Drawing.Size(100, 21);
            this.numLastPurchaseReturn.TabIndex = 22;
            // 
            // numLastInvoiceNumber
            // 
            this.numLastInvoiceNumber.Location = new System.Drawing.Point(204, 27);
            this.numLastInvoiceNumber.Name = "numLastInvoiceNumber";
            this.numLastInvoiceNumber.Size = new System.Drawing.Size(100, 21);
            this.numLastInvoiceNumber.TabIndex = 15;
            // 
            // ultraLabel9
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance13;
            this.ultraLabel9.Location = new System.Drawing.Point(25, 109);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(161, 17);
            this.ultraLabel9.TabIndex = 21;
            this.ultraLabel9.Text = "Last Purchase Return Number";
            // 
            // ultraLabel7
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance14;
            this.ultraLabel7.Location = new System.Drawing.Point(64, 57);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(122, 17);
            this.ultraLabel7.TabIndex = 17;
            this.ultraLabel7.Text = "Last Credit Number";
            // 
            // numLastPurchaseNumber
            // 
            this.numLastPurchaseNumber.Location = new System.Drawing.Point(204, 79);
            this.numLastPurchaseNumber.Name = "numLastPurchaseNumber";
            this.numLastPurchaseNumber.Size = new System.Drawing.Size(100, 21);
            this.numLastPurchaseNumber.TabIndex = 20;
            // 
            // ultraLabel8
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance15;
            this.ultraLabel8.Location = new System.Drawing.Point(64, 83);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(122, 17);
            this.ultraLabel8.TabIndex = 18;
            this.ultraLabel8.Text = "Last Purchase Number";
            // 
            // numLastCreditNumber
            // 
            this.numLastCreditNumber.Location = new System.Drawing.Point(204, 53);
            this.numLastCreditNumber.Name = "numLastCreditNumber";
            this.numLastCreditNumber.Size = new System.Drawing.Size(100, 21);
            this.numLastCreditNumber.TabIndex = 19;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel15);
            this.ultraTabPageControl3.Controls.Add(this.ultraTextEditor4);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel14);
            this.ultraTabPageControl3.Controls.Add(this.txtPassword);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel13);
            this.ultraTabPageControl3.Controls.Add(this.numPort);
            this.ultraTabPageControl3.Controls.Add(this.ultraTextEditor3);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel12);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel11);
            this.ultraTabPageControl3.Controls.Add(this.ultraTextEditor2);
            this.ultraTabPageControl3.Controls.Add(this.chkUseSSL);
            this.ultraTabPageControl3.Controls.Add(this.ultraTextEditor1);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel10);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(802, 296);
            // 
            // ultraLabel15
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextHAlignAsString = "Right";
            this.ultraLabel15.Appearance = appearance16;
            this.ultraLabel15.Location = new System.Drawing.Point(21, 133);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(122, 17);
            this.ultraLabel15.TabIndex = 26;
            this.ultraLabel15.Text = "Default From Address";
            // 
            // ultraTextEditor4
            // 
            this.ultraTextEditor4.DataBindings.Add(new System.Windows.Forms.Binding("Text", symeTra.Properties.Settings.Default, "defaultEmailFromAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraTextEditor4.Location = new System.Drawing.Point(149, 129);
            this.ultraTextEditor4.Name = "ultraTextEditor4";
            this.ultraTextEditor4.Size = new System.Drawing.Size(400, 21);
            this.ultraTextEditor4.TabIndex = 5;
            this.ultraTextEditor4.Text = symeTra.Properties.Settings.Default.defaultEmailFromAddress;
            // 
            // ultraLabel14
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance17;
            this.ultraLabel14.Location = new System.Drawing.Point(21, 106);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(122, 17);
            this.ultraLabel14.TabIndex = 24;
            this.ultraLabel14.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(149, 102);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '#';
            this.txtPassword.Size = new System.Drawing.Size(400, 21);
            this.txtPassword.TabIndex = 4;
            // 
            // ultraLabel13
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance18;
            this.ultraLabel13.Location = new System.Drawing.Point(217, 52);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(52, 17);
            this.ultraLabel13.TabIndex = 22;
            this.ultraLabel13.Text = "Port";
            // 
            // numPort
            // 
            this.numPort.DataBindings.Add(new System.Windows.Forms.Binding("Value", symeTra.Properties.Settings.Default, "mailServerPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numPort.Location = new System.Drawing.Point(275, 48);
            this.numPort.MaskInput = "nnnnnn";
            this.numPort.Name = "numPort";
            this.numPort.Size = new System.Drawing.Size(72, 21);
            this.numPort.TabIndex = 2;
            this.numPort.Value = symeTra.Properties.Settings.Default.mailServerPort;
            // 
            // ultraTextEditor3
            // 
            this.ultraTextEditor3.DataBindings.Add(new System.Windows.Forms.Binding("Text", symeTra.Properties.Settings.Default, "defaultEmailBodyText", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraTextEditor3.Location = new System.Drawing.Point(149, 156);
            this.ultraTextEditor3.Multiline = true;
            this.ultraTextEditor3.Name = "ultraTextEditor3";
            this.ultraTextEditor3.Size = new System.Drawing.Size(639, 107);
            this.ultraTextEditor3.TabIndex = 6;
            this.ultraTextEditor3.Text = symeTra.Properties.Settings.Default.defaultEmailBodyText;
            // 
            // ultraLabel12
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance19;
            this.ultraLabel12.Location = new System.Drawing.Point(21, 159);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(122, 17);
            this.ultraLabel12.TabIndex = 19;
            this.ultraLabel12.Text = "Default Email Body";
            // 
            // ultraLabel11
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance20;
            this.ultraLabel11.Location = new System.Drawing.Point(21, 79);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(122, 17);
            this.ultraLabel11.TabIndex = 18;
            this.ultraLabel11.Text = "Username";
            // 
            // ultraTextEditor2
            // 
            this.ultraTextEditor2.DataBindings.Add(new System.Windows.Forms.Binding("Text", symeTra.Properties.Settings.Default, "username", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraTextEditor2.Location = new System.Drawing.Point(149, 75);
            this.ultraTextEditor2.Name = "ultraTextEditor2";
            this.ultraTextEditor2.Size = new System.Drawing.Size(400, 21);
            this.ultraTextEditor2.TabIndex = 3;
            this.ultraTextEditor2.Text = symeTra.Properties.Settings.Default.username;
            // 
            // chkUseSSL
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            this.chkUseSSL.Appearance = appearance21;
            this.chkUseSSL.BackColor = System.Drawing.Color.Transparent;
            this.chkUseSSL.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkUseSSL.Checked = symeTra.Properties.Settings.Default.useSSL;
            this.chkUseSSL.DataBindings.Add(new System.Windows.Forms.Binding("Checked", symeTra.Properties.Settings.Default, "useSSL", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkUseSSL.Location = new System.Drawing.Point(149, 49);
            this.chkUseSSL.Name = "chkUseSSL";
            this.chkUseSSL.Size = new System.Drawing.Size(120, 20);
            this.chkUseSSL.TabIndex = 1;
            this.chkUseSSL.Text = "Use SSL";
            // 
            // ultraTextEditor1
            // 
            this.ultraTextEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Text", symeTra.Properties.Settings.Default, "mailServerName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraTextEditor1.Location = new System.Drawing.Point(149, 22);
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            this.ultraTextEditor1.Size = new System.Drawing.Size(400, 21);
            this.ultraTextEditor1.TabIndex = 0;
            this.ultraTextEditor1.Text = symeTra.Properties.Settings.Default.mailServerName;
            // 
            // ultraLabel10
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance22;
            this.ultraLabel10.Location = new System.Drawing.Point(21, 26);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(122, 17);
            this.ultraLabel10.TabIndex = 14;
            this.ultraLabel10.Text = "SMTP Server Name";
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.btnGenerateAustralianTaxCodes);
            this.ultraTabPageControl5.Controls.Add(this.btnGenerateAustralianPostCodes);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel22);
            this.ultraTabPageControl5.Controls.Add(this.ultraTextEditor7);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel21);
            this.ultraTabPageControl5.Controls.Add(this.ultraTextEditor6);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel20);
            this.ultraTabPageControl5.Controls.Add(this.ultraTextEditor5);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(802, 296);
            // 
            // btnGenerateAustralianTaxCodes
            // 
            this.btnGenerateAustralianTaxCodes.Location = new System.Drawing.Point(19, 143);
            this.btnGenerateAustralianTaxCodes.Name = "btnGenerateAustralianTaxCodes";
            this.btnGenerateAustralianTaxCodes.Size = new System.Drawing.Size(219, 23);
            this.btnGenerateAustralianTaxCodes.TabIndex = 26;
            this.btnGenerateAustralianTaxCodes.Text = "Generate Australian (GST) Tax Codes";
            this.btnGenerateAustralianTaxCodes.Click += new System.EventHandler(this.btnGenerateAustralianTaxCodes_Click);
            // 
            // btnGenerateAustralianPostCodes
            // 
            this.btnGenerateAustralianPostCodes.Location = new System.Drawing.Point(19, 114);
            this.btnGenerateAustralianPostCodes.Name = "btnGenerateAustralianPostCodes";
            this.btnGenerateAustralianPostCodes.Size = new System.Drawing.Size(219, 23);
            this.btnGenerateAustralianPostCodes.TabIndex = 25;
            this.btnGenerateAustralianPostCodes.Text = "Generate Australian Post Codes";
            this.btnGenerateAustralianPostCodes.Click += new System.EventHandler(this.btnGenerateAustralianPostCodes_Click);
            // 
            // ultraLabel22
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.TextHAlignAsString = "Right";
            this.ultraLabel22.Appearance = appearance23;
            this.ultraLabel22.Location = new System.Drawing.Point(7, 78);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(91, 17);
            this.ultraLabel22.TabIndex = 24;
            this.ultraLabel22.Text = "Postcode Label";
            // 
            // ultraTextEditor7
            // 
            this.ultraTextEditor7.DataBindings.Add(new System.Windows.Forms.Binding("Text", symeTra.Properties.Settings.Default, "lblPostCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraTextEditor7.Location = new System.Drawing.Point(104, 74);
            this.ultraTextEditor7.Name = "ultraTextEditor7";
            this.ultraTextEditor7.Size = new System.Drawing.Size(92, 21);
            this.ultraTextEditor7.TabIndex = 23;
            this.ultraTextEditor7.Text = symeTra.Properties.Settings.Default.lblPostCode;
            // 
            // ultraLabel21
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.TextHAlignAsString = "Right";
            this.ultraLabel21.Appearance = appearance24;
            this.ultraLabel21.Location = new System.Drawing.Point(7, 51);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(91, 17);
            this.ultraLabel21.TabIndex = 22;
            this.ultraLabel21.Text = "Suburb Label";
            // 
            // ultraTextEditor6
            // 
            this.ultraTextEditor6.DataBindings.Add(new System.Windows.Forms.Binding("Text", symeTra.Properties.Settings.Default, "lblSuburb", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraTextEditor6.Location = new System.Drawing.Point(104, 47);
            this.ultraTextEditor6.Name = "ultraTextEditor6";
            this.ultraTextEditor6.Size = new System.Drawing.Size(92, 21);
            this.ultraTextEditor6.TabIndex = 21;
            this.ultraTextEditor6.Text = symeTra.Properties.Settings.Default.lblSuburb;
            // 
            // ultraLabel20
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.TextHAlignAsString = "Right";
            this.ultraLabel20.Appearance = appearance25;
            this.ultraLabel20.Location = new System.Drawing.Point(7, 24);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(91, 17);
            this.ultraLabel20.TabIndex = 20;
            this.ultraLabel20.Text = "State Label";
            // 
            // ultraTextEditor5
            // 
            this.ultraTextEditor5.DataBindings.Add(new System.Windows.Forms.Binding("Text", symeTra.Properties.Settings.Default, "lblState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraTextEditor5.Location = new System.Drawing.Point(104, 20);
            this.ultraTextEditor5.Name = "ultraTextEditor5";
            this.ultraTextEditor5.Size = new System.Drawing.Size(92, 21);
            this.ultraTextEditor5.TabIndex = 19;
            this.ultraTextEditor5.Text = symeTra.Properties.Settings.Default.lblState;
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.ultraLabel30);
            this.ultraTabPageControl6.Controls.Add(this.dashboardTileComboEditor6);
            this.ultraTabPageControl6.Controls.Add(this.ultraLabel29);
            this.ultraTabPageControl6.Controls.Add(this.dashboardTileComboEditor5);
            this.ultraTabPageControl6.Controls.Add(this.ultraLabel28);
            this.ultraTabPageControl6.Controls.Add(this.dashboardTileComboEditor4);
            this.ultraTabPageControl6.Controls.Add(this.ultraLabel27);
            this.ultraTabPageControl6.Controls.Add(this.dashboardTileComboEditor3);
            this.ultraTabPageControl6.Controls.Add(this.ultraLabel26);
            this.ultraTabPageControl6.Controls.Add(this.dashboardTileComboEditor2);
            this.ultraTabPageControl6.Controls.Add(this.ultraLabel25);
            this.ultraTabPageControl6.Controls.Add(this.dashboardTileComboEditor1);
            this.ultraTabPageControl6.Controls.Add(this.ultraCheckEditor7);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(802, 296);
            // 
            // ultraLabel30
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.TextHAlignAsString = "Right";
            this.ultraLabel30.Appearance = appearance26;
            this.ultraLabel30.Location = new System.Drawing.Point(99, 193);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(82, 17);
            this.ultraLabel30.TabIndex = 29;
            this.ultraLabel30.Text = "Tile 6";
            // 
            // ultraLabel29
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.TextHAlignAsString = "Right";
            this.ultraLabel29.Appearance = appearance27;
            this.ultraLabel29.Location = new System.Drawing.Point(99, 166);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.Size = new System.Drawing.Size(82, 17);
            this.ultraLabel29.TabIndex = 27;
            this.ultraLabel29.Text = "Tile 5";
            // 
            // ultraLabel28
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.TextHAlignAsString = "Right";
            this.ultraLabel28.Appearance = appearance28;
            this.ultraLabel28.Location = new System.Drawing.Point(99, 139);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.Size = new System.Drawing.Size(82, 17);
            this.ultraLabel28.TabIndex = 25;
            this.ultraLabel28.Text = "Tile 4";
            // 
            // ultraLabel27
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.TextHAlignAsString = "Right";
            this.ultraLabel27.Appearance = appearance29;
            this.ultraLabel27.Location = new System.Drawing.Point(99, 112);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(82, 17);
            this.ultraLabel27.TabIndex = 23;
            this.ultraLabel27.Text = "Tile 3";
            // 
            // ultraLabel26
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.TextHAlignAsString = "Right";
            this.ultraLabel26.Appearance = appearance30;
            this.ultraLabel26.Location = new System.Drawing.Point(99, 85);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(82, 17);
            this.ultraLabel26.TabIndex = 21;
            this.ultraLabel26.Text = "Tile 2";
            // 
            // ultraLabel25
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.TextHAlignAsString = "Right";
            this.ultraLabel25.Appearance = appearance31;
            this.ultraLabel25.Location = new System.Drawing.Point(99, 58);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(82, 17);
            this.ultraLabel25.TabIndex = 19;
            this.ultraLabel25.Text = "Tile 1";
            // 
            // ultraCheckEditor7
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.TextHAlignAsString = "Right";
            this.ultraCheckEditor7.Appearance = appearance32;
            this.ultraCheckEditor7.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor7.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor7.Checked = symeTra.Properties.Settings.Default.showDashboardAtStartup;
            this.ultraCheckEditor7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ultraCheckEditor7.DataBindings.Add(new System.Windows.Forms.Binding("Checked", symeTra.Properties.Settings.Default, "showDashboardAtStartup", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraCheckEditor7.Location = new System.Drawing.Point(29, 28);
            this.ultraCheckEditor7.Name = "ultraCheckEditor7";
            this.ultraCheckEditor7.Size = new System.Drawing.Size(170, 20);
            this.ultraCheckEditor7.TabIndex = 2;
            this.ultraCheckEditor7.Text = "Show Dashboard at Startup";
            // 
            // SystemSettings_Fill_Panel
            // 
            this.SystemSettings_Fill_Panel.BackColor = System.Drawing.Color.White;
            this.SystemSettings_Fill_Panel.Controls.Add(this.tabCountrySepcific);
            this.SystemSettings_Fill_Panel.Controls.Add(this.ultraLabel5);
            this.SystemSettings_Fill_Panel.Controls.Add(this.clientComboEditor1);
            this.SystemSettings_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.SystemSettings_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SystemSettings_Fill_Panel.Location = new System.Drawing.Point(4, 158);
            this.SystemSettings_Fill_Panel.Name = "SystemSettings_Fill_Panel";
            this.SystemSettings_Fill_Panel.Size = new System.Drawing.Size(818, 380);
            this.SystemSettings_Fill_Panel.TabIndex = 0;
            // 
            // tabCountrySepcific
            // 
            this.tabCountrySepcific.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance33.BackColor = System.Drawing.Color.Transparent;
            this.tabCountrySepcific.Appearance = appearance33;
            this.tabCountrySepcific.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabCountrySepcific.Controls.Add(this.ultraTabPageControl1);
            this.tabCountrySepcific.Controls.Add(this.ultraTabPageControl2);
            this.tabCountrySepcific.Controls.Add(this.ultraTabPageControl3);
            this.tabCountrySepcific.Controls.Add(this.ultraTabPageControl4);
            this.tabCountrySepcific.Controls.Add(this.ultraTabPageControl5);
            this.tabCountrySepcific.Controls.Add(this.ultraTabPageControl6);
            this.tabCountrySepcific.Location = new System.Drawing.Point(6, 52);
            this.tabCountrySepcific.Name = "tabCountrySepcific";
            this.tabCountrySepcific.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabCountrySepcific.Size = new System.Drawing.Size(806, 322);
            this.tabCountrySepcific.TabIndex = 23;
            ultraTab1.TabPage = this.ultraTabPageControl4;
            ultraTab1.Text = "General";
            ultraTab2.TabPage = this.ultraTabPageControl1;
            ultraTab2.Text = "Tempates";
            ultraTab3.TabPage = this.ultraTabPageControl2;
            ultraTab3.Text = "Last Numbers";
            ultraTab4.TabPage = this.ultraTabPageControl3;
            ultraTab4.Text = "Email";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "Country Specific";
            ultraTab6.TabPage = this.ultraTabPageControl6;
            ultraTab6.Text = "Dashboard";
            this.tabCountrySepcific.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(802, 296);
            // 
            // ultraLabel5
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance34;
            this.ultraLabel5.Location = new System.Drawing.Point(14, 19);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(104, 17);
            this.ultraLabel5.TabIndex = 14;
            this.ultraLabel5.Text = "Company Details";
            // 
            // _SystemSettings_Toolbars_Dock_Area_Left
            // 
            this._SystemSettings_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SystemSettings_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._SystemSettings_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._SystemSettings_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SystemSettings_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 4;
            this._SystemSettings_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 158);
            this._SystemSettings_Toolbars_Dock_Area_Left.Name = "_SystemSettings_Toolbars_Dock_Area_Left";
            this._SystemSettings_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(4, 380);
            this._SystemSettings_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _SystemSettings_Toolbars_Dock_Area_Right
            // 
            this._SystemSettings_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SystemSettings_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._SystemSettings_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._SystemSettings_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SystemSettings_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 4;
            this._SystemSettings_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(822, 158);
            this._SystemSettings_Toolbars_Dock_Area_Right.Name = "_SystemSettings_Toolbars_Dock_Area_Right";
            this._SystemSettings_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(4, 380);
            this._SystemSettings_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _SystemSettings_Toolbars_Dock_Area_Top
            // 
            this._SystemSettings_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SystemSettings_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._SystemSettings_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._SystemSettings_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SystemSettings_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._SystemSettings_Toolbars_Dock_Area_Top.Name = "_SystemSettings_Toolbars_Dock_Area_Top";
            this._SystemSettings_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(826, 158);
            this._SystemSettings_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _SystemSettings_Toolbars_Dock_Area_Bottom
            // 
            this._SystemSettings_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SystemSettings_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._SystemSettings_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._SystemSettings_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SystemSettings_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 4;
            this._SystemSettings_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 538);
            this._SystemSettings_Toolbars_Dock_Area_Bottom.Name = "_SystemSettings_Toolbars_Dock_Area_Bottom";
            this._SystemSettings_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(826, 4);
            this._SystemSettings_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // defaultInvoice
            // 
            this.defaultInvoice.DataBindings.Add(new System.Windows.Forms.Binding("Text", symeTra.Properties.Settings.Default, "defaultInvoiceTemplate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.defaultInvoice.Location = new System.Drawing.Point(183, 58);
            this.defaultInvoice.Name = "defaultInvoice";
            this.defaultInvoice.Size = new System.Drawing.Size(144, 21);
            this.defaultInvoice.TabIndex = 7;
            this.defaultInvoice.Text = symeTra.Properties.Settings.Default.defaultInvoiceTemplate;
            // 
            // defaultCredit
            // 
            this.defaultCredit.DataBindings.Add(new System.Windows.Forms.Binding("Text", symeTra.Properties.Settings.Default, "defaultCreditTemplate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.defaultCredit.Location = new System.Drawing.Point(183, 85);
            this.defaultCredit.Name = "defaultCredit";
            this.defaultCredit.Size = new System.Drawing.Size(144, 21);
            this.defaultCredit.TabIndex = 9;
            this.defaultCredit.Text = symeTra.Properties.Settings.Default.defaultCreditTemplate;
            // 
            // defaultPurchase
            // 
            this.defaultPurchase.DataBindings.Add(new System.Windows.Forms.Binding("Text", symeTra.Properties.Settings.Default, "defaultPurchaseTemplate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.defaultPurchase.Location = new System.Drawing.Point(183, 112);
            this.defaultPurchase.Name = "defaultPurchase";
            this.defaultPurchase.Size = new System.Drawing.Size(144, 21);
            this.defaultPurchase.TabIndex = 10;
            this.defaultPurchase.Text = symeTra.Properties.Settings.Default.defaultPurchaseTemplate;
            // 
            // defaultRevenueTaxCode
            // 
            this.defaultRevenueTaxCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", symeTra.Properties.Settings.Default, "defaultRevenueTaxCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.defaultRevenueTaxCode.Location = new System.Drawing.Point(416, 108);
            this.defaultRevenueTaxCode.Name = "defaultRevenueTaxCode";
            this.defaultRevenueTaxCode.Size = new System.Drawing.Size(89, 21);
            this.defaultRevenueTaxCode.TabIndex = 13;
            this.defaultRevenueTaxCode.Text = symeTra.Properties.Settings.Default.defaultRevenueTaxCode;
            // 
            // defaultExpenseTaxCode
            // 
            this.defaultExpenseTaxCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", symeTra.Properties.Settings.Default, "defaultExpenseTaxCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.defaultExpenseTaxCode.Location = new System.Drawing.Point(416, 81);
            this.defaultExpenseTaxCode.Name = "defaultExpenseTaxCode";
            this.defaultExpenseTaxCode.Size = new System.Drawing.Size(89, 21);
            this.defaultExpenseTaxCode.TabIndex = 10;
            this.defaultExpenseTaxCode.Text = symeTra.Properties.Settings.Default.defaultExpenseTaxCode;
            // 
            // defaulPurchasingTaxCode
            // 
            this.defaulPurchasingTaxCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", symeTra.Properties.Settings.Default, "defaultPurchasingTaxCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.defaulPurchasingTaxCode.Location = new System.Drawing.Point(416, 54);
            this.defaulPurchasingTaxCode.Name = "defaulPurchasingTaxCode";
            this.defaulPurchasingTaxCode.Size = new System.Drawing.Size(89, 21);
            this.defaulPurchasingTaxCode.TabIndex = 9;
            this.defaulPurchasingTaxCode.Text = symeTra.Properties.Settings.Default.defaultPurchasingTaxCode;
            // 
            // defaultInvoicingTaxCode
            // 
            this.defaultInvoicingTaxCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", symeTra.Properties.Settings.Default, "defaultInvoicingTaxCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.defaultInvoicingTaxCode.Location = new System.Drawing.Point(416, 28);
            this.defaultInvoicingTaxCode.Name = "defaultInvoicingTaxCode";
            this.defaultInvoicingTaxCode.Size = new System.Drawing.Size(89, 21);
            this.defaultInvoicingTaxCode.TabIndex = 6;
            this.defaultInvoicingTaxCode.Text = symeTra.Properties.Settings.Default.defaultInvoicingTaxCode;
            // 
            // dashboardTileComboEditor6
            // 
            this.dashboardTileComboEditor6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.dashboardTileComboEditor6.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.StartsWith;
            this.dashboardTileComboEditor6.DisplayMember = "Description";
            this.dashboardTileComboEditor6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.dashboardTileComboEditor6.LimitToList = true;
            this.dashboardTileComboEditor6.Location = new System.Drawing.Point(187, 189);
            this.dashboardTileComboEditor6.Name = "dashboardTileComboEditor6";
            this.dashboardTileComboEditor6.Size = new System.Drawing.Size(288, 21);
            this.dashboardTileComboEditor6.TabIndex = 28;
            this.dashboardTileComboEditor6.ValueMember = "ID";
            // 
            // dashboardTileComboEditor5
            // 
            this.dashboardTileComboEditor5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.dashboardTileComboEditor5.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.StartsWith;
            this.dashboardTileComboEditor5.DisplayMember = "Description";
            this.dashboardTileComboEditor5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.dashboardTileComboEditor5.LimitToList = true;
            this.dashboardTileComboEditor5.Location = new System.Drawing.Point(187, 162);
            this.dashboardTileComboEditor5.Name = "dashboardTileComboEditor5";
            this.dashboardTileComboEditor5.Size = new System.Drawing.Size(288, 21);
            this.dashboardTileComboEditor5.TabIndex = 26;
            this.dashboardTileComboEditor5.ValueMember = "ID";
            // 
            // dashboardTileComboEditor4
            // 
            this.dashboardTileComboEditor4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.dashboardTileComboEditor4.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.StartsWith;
            this.dashboardTileComboEditor4.DisplayMember = "Description";
            this.dashboardTileComboEditor4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.dashboardTileComboEditor4.LimitToList = true;
            this.dashboardTileComboEditor4.Location = new System.Drawing.Point(187, 135);
            this.dashboardTileComboEditor4.Name = "dashboardTileComboEditor4";
            this.dashboardTileComboEditor4.Size = new System.Drawing.Size(288, 21);
            this.dashboardTileComboEditor4.TabIndex = 24;
            this.dashboardTileComboEditor4.ValueMember = "ID";
            // 
            // dashboardTileComboEditor3
            // 
            this.dashboardTileComboEditor3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.dashboardTileComboEditor3.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.StartsWith;
            this.dashboardTileComboEditor3.DisplayMember = "Description";
            this.dashboardTileComboEditor3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.dashboardTileComboEditor3.LimitToList = true;
            this.dashboardTileComboEditor3.Location = new System.Drawing.Point(187, 108);
            this.dashboardTileComboEditor3.Name = "dashboardTileComboEditor3";
            this.dashboardTileComboEditor3.Size = new System.Drawing.Size(288, 21);
            this.dashboardTileComboEditor3.TabIndex = 22;
            this.dashboardTileComboEditor3.ValueMember = "ID";
            // 
            // dashboardTileComboEditor2
            // 
            this.dashboardTileComboEditor2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.dashboardTileComboEditor2.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.StartsWith;
            this.dashboardTileComboEditor2.DisplayMember = "Description";
            this.dashboardTileComboEditor2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.dashboardTileComboEditor2.LimitToList = true;
            this.dashboardTileComboEditor2.Location = new System.Drawing.Point(187, 81);
            this.dashboardTileComboEditor2.Name = "dashboardTileComboEditor2";
            this.dashboardTileComboEditor2.Size = new System.Drawing.Size(288, 21);
            this.dashboardTileComboEditor2.TabIndex = 20;
            this.dashboardTileComboEditor2.ValueMember = "ID";
            // 
            // dashboardTileComboEditor1
            // 
            this.dashboardTileComboEditor1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.dashboardTileComboEditor1.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.StartsWith;
            this.dashboardTileComboEditor1.DisplayMember = "Description";
            this.dashboardTileComboEditor1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.dashboardTileComboEditor1.LimitToList = true;
            this.dashboardTileComboEditor1.Location = new System.Drawing.Point(187, 54);
            this.dashboardTileComboEditor1.Name = "dashboardTileComboEditor1";
            this.dashboardTileComboEditor1.Size = new System.Drawing.Size(288, 21);
            this.dashboardTileComboEditor1.TabIndex = 3;
            this.dashboardTileComboEditor1.ValueMember = "ID";
            // 
            // clientComboEditor1
            // 
            this.clientComboEditor1.Location = new System.Drawing.Point(127, 15);
            this.clientComboEditor1.Name = "clientComboEditor1";
            this.clientComboEditor1.Size = new System.Drawing.Size(513, 21);
            this.clientComboEditor1.TabIndex = 13;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            ribbonTab1.Caption = "System Settings";
            ribbonGroup1.Caption = "Options";
            buttonTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1});
            this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.ultraToolbarsManager1.Ribbon.Visible = true;
            appearance35.Image = Icons.save;
            buttonTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance35;
            buttonTool2.SharedPropsInternal.Caption = "Save Changes";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2});
            // 
            // SystemSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(826, 542);
            this.Controls.Add(this.SystemSettings_Fill_Panel);
            this.Controls.Add(this._SystemSettings_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SystemSettings_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SystemSettings_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._SystemSettings_Toolbars_Dock_Area_Top);
            this.Name = "SystemSettings";
            this.Text = "System Settings";
            this.Load += new System.EventHandler(this.SystemSettings_Load);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInterfaceStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor5)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplatesLocation)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLastPurchaseReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLastInvoiceNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLastPurchaseNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLastCreditNumber)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseSSL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor5)).EndInit();
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ultraTabPageControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor7)).EndInit();
            this.SystemSettings_Fill_Panel.ResumeLayout(false);
            this.SystemSettings_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabCountrySepcific)).EndInit();
            this.tabCountrySepcific.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultRevenueTaxCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultExpenseTaxCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaulPurchasingTaxCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultInvoicingTaxCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardTileComboEditor6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardTileComboEditor5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardTileComboEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardTileComboEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardTileComboEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardTileComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel SystemSettings_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SystemSettings_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SystemSettings_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SystemSettings_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SystemSettings_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTemplatesLocation;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Controls.TemplatesComboEditor defaultPurchase;
        private Controls.TemplatesComboEditor defaultCredit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Controls.TemplatesComboEditor defaultInvoice;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Controls.ClientComboEditor clientComboEditor1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numLastPurchaseNumber;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numLastCreditNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numLastInvoiceNumber;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numLastPurchaseReturn;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabCountrySepcific;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseSSL;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numPort;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPassword;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor6;
        private Controls.TaxCodeComboEditor defaultRevenueTaxCode;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Controls.TaxCodeComboEditor defaultExpenseTaxCode;
        private Controls.TaxCodeComboEditor defaulPurchasingTaxCode;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Controls.TaxCodeComboEditor defaultInvoicingTaxCode;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor5;
        private Infragistics.Win.Misc.UltraButton btnGenerateAustralianTaxCodes;
        private Infragistics.Win.Misc.UltraButton btnGenerateAustralianPostCodes;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private Controls.DashboardTileComboEditor dashboardTileComboEditor3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Controls.DashboardTileComboEditor dashboardTileComboEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Controls.DashboardTileComboEditor dashboardTileComboEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel28;
        private Controls.DashboardTileComboEditor dashboardTileComboEditor4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private Controls.DashboardTileComboEditor dashboardTileComboEditor6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel29;
        private Controls.DashboardTileComboEditor dashboardTileComboEditor5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbInterfaceStyle;
        private Infragistics.Win.Misc.UltraLabel ultraLabel31;
    }
}
