namespace symeTra.UI.Banking
{
	partial class BankReconciliation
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
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("BankReconciliationDetailItem", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankingLink");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Banking");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Cleared");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Deposit");
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Withdrawl");
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TransactionDate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Posted");
			Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("S1", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "Deposit", 5, true, "BankReconciliationDetailItem", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "Deposit", 5, true);
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.SummarySettings summarySettings2 = new Infragistics.Win.UltraWinGrid.SummarySettings("S2", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "Withdrawl", 6, true, "BankReconciliationDetailItem", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "Withdrawl", 6, true);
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
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ribBankReconciliation");
			Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("grpReconciliation");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Post");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("saveChanges");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("selectAll");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("selectNone");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Post");
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("saveChanges");
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("selectAll");
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("selectNone");
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.txtBalanceAtReconciliation = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.txtLastReconciledBalance = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.txtLastReconciled = new Infragistics.Win.Misc.UltraLabel();
			this.lblProcessingDate = new Infragistics.Win.Misc.UltraLabel();
			this.processingDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.txtOutOfBalance = new Infragistics.Win.Misc.UltraLabel();
			this.txtCurrentBalance = new Infragistics.Win.Misc.UltraLabel();
			this.txtBankAccount = new Infragistics.Win.Misc.UltraLabel();
			this.reconciliationGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
			this.bankReconciliationDetailItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.lblOutOfBalance = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.statementBalanceUltraCurrencyEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.bankReconciliationBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.statementDateUltraDateTimeEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.lblCurrentBalance = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.BankReconciliation_Fill_Panel = new System.Windows.Forms.Panel();
			this._BankReconciliation_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._BankReconciliation_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._BankReconciliation_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._BankReconciliation_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.processingDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reconciliationGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bankReconciliationDetailItemBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statementBalanceUltraCurrencyEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bankReconciliationBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statementDateUltraDateTimeEditor)).BeginInit();
			this.BankReconciliation_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.txtBalanceAtReconciliation);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
			this.ultraGroupBox1.Controls.Add(this.txtLastReconciledBalance);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
			this.ultraGroupBox1.Controls.Add(this.txtLastReconciled);
			this.ultraGroupBox1.Controls.Add(this.lblProcessingDate);
			this.ultraGroupBox1.Controls.Add(this.processingDate);
			this.ultraGroupBox1.Controls.Add(this.txtOutOfBalance);
			this.ultraGroupBox1.Controls.Add(this.txtCurrentBalance);
			this.ultraGroupBox1.Controls.Add(this.txtBankAccount);
			this.ultraGroupBox1.Controls.Add(this.reconciliationGrid);
			this.ultraGroupBox1.Controls.Add(this.lblOutOfBalance);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
			this.ultraGroupBox1.Controls.Add(this.statementBalanceUltraCurrencyEditor);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
			this.ultraGroupBox1.Controls.Add(this.statementDateUltraDateTimeEditor);
			this.ultraGroupBox1.Controls.Add(this.lblCurrentBalance);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
			this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(993, 456);
			this.ultraGroupBox1.TabIndex = 0;
			this.ultraGroupBox1.Text = "Details";
			// 
			// txtBalanceAtReconciliation
			// 
			appearance1.BackColor = System.Drawing.Color.Transparent;
			appearance1.TextHAlignAsString = "Right";
			appearance1.TextVAlignAsString = "Middle";
			this.txtBalanceAtReconciliation.Appearance = appearance1;
			this.txtBalanceAtReconciliation.Location = new System.Drawing.Point(804, 83);
			this.txtBalanceAtReconciliation.Name = "txtBalanceAtReconciliation";
			this.txtBalanceAtReconciliation.Size = new System.Drawing.Size(109, 21);
			this.txtBalanceAtReconciliation.TabIndex = 89;
			// 
			// ultraLabel9
			// 
			appearance2.BackColor = System.Drawing.Color.Transparent;
			appearance2.TextHAlignAsString = "Right";
			appearance2.TextVAlignAsString = "Middle";
			this.ultraLabel9.Appearance = appearance2;
			this.ultraLabel9.Location = new System.Drawing.Point(653, 83);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(145, 21);
			this.ultraLabel9.TabIndex = 88;
			this.ultraLabel9.Text = "Balance At Reconciliation";
			// 
			// txtLastReconciledBalance
			// 
			appearance3.BackColor = System.Drawing.Color.Transparent;
			appearance3.TextHAlignAsString = "Right";
			appearance3.TextVAlignAsString = "Middle";
			this.txtLastReconciledBalance.Appearance = appearance3;
			this.txtLastReconciledBalance.Location = new System.Drawing.Point(804, 59);
			this.txtLastReconciledBalance.Name = "txtLastReconciledBalance";
			this.txtLastReconciledBalance.Size = new System.Drawing.Size(109, 21);
			this.txtLastReconciledBalance.TabIndex = 87;
			// 
			// ultraLabel8
			// 
			appearance4.BackColor = System.Drawing.Color.Transparent;
			appearance4.TextHAlignAsString = "Right";
			appearance4.TextVAlignAsString = "Middle";
			this.ultraLabel8.Appearance = appearance4;
			this.ultraLabel8.Location = new System.Drawing.Point(666, 58);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(132, 21);
			this.ultraLabel8.TabIndex = 86;
			this.ultraLabel8.Text = "Last Reconciled Balance";
			// 
			// txtLastReconciled
			// 
			appearance5.BackColor = System.Drawing.Color.Transparent;
			appearance5.TextHAlignAsString = "Right";
			appearance5.TextVAlignAsString = "Middle";
			this.txtLastReconciled.Appearance = appearance5;
			this.txtLastReconciled.Location = new System.Drawing.Point(809, 32);
			this.txtLastReconciled.Name = "txtLastReconciled";
			this.txtLastReconciled.Size = new System.Drawing.Size(104, 21);
			this.txtLastReconciled.TabIndex = 85;
			// 
			// lblProcessingDate
			// 
			appearance6.BackColor = System.Drawing.Color.Transparent;
			appearance6.TextHAlignAsString = "Right";
			appearance6.TextVAlignAsString = "Middle";
			this.lblProcessingDate.Appearance = appearance6;
			this.lblProcessingDate.Location = new System.Drawing.Point(422, 32);
			this.lblProcessingDate.Name = "lblProcessingDate";
			this.lblProcessingDate.Size = new System.Drawing.Size(92, 21);
			this.lblProcessingDate.TabIndex = 84;
			this.lblProcessingDate.Text = "Processing Date";
			// 
			// processingDate
			// 
			this.processingDate.Location = new System.Drawing.Point(517, 31);
			this.processingDate.Name = "processingDate";
			this.processingDate.Size = new System.Drawing.Size(109, 21);
			this.processingDate.TabIndex = 2;
			// 
			// txtOutOfBalance
			// 
			appearance7.BackColor = System.Drawing.Color.Transparent;
			appearance7.TextHAlignAsString = "Right";
			appearance7.TextVAlignAsString = "Middle";
			this.txtOutOfBalance.Appearance = appearance7;
			this.txtOutOfBalance.Location = new System.Drawing.Point(517, 85);
			this.txtOutOfBalance.Name = "txtOutOfBalance";
			this.txtOutOfBalance.Size = new System.Drawing.Size(109, 21);
			this.txtOutOfBalance.TabIndex = 82;
			this.txtOutOfBalance.Text = "Current Balance";
			// 
			// txtCurrentBalance
			// 
			appearance8.BackColor = System.Drawing.Color.Transparent;
			appearance8.TextHAlignAsString = "Right";
			appearance8.TextVAlignAsString = "Middle";
			this.txtCurrentBalance.Appearance = appearance8;
			this.txtCurrentBalance.Location = new System.Drawing.Point(517, 58);
			this.txtCurrentBalance.Name = "txtCurrentBalance";
			this.txtCurrentBalance.Size = new System.Drawing.Size(109, 21);
			this.txtCurrentBalance.TabIndex = 81;
			this.txtCurrentBalance.Text = "Current Balance";
			// 
			// txtBankAccount
			// 
			appearance9.BackColor = System.Drawing.Color.Transparent;
			appearance9.TextHAlignAsString = "Left";
			appearance9.TextVAlignAsString = "Middle";
			this.txtBankAccount.Appearance = appearance9;
			this.txtBankAccount.Location = new System.Drawing.Point(127, 27);
			this.txtBankAccount.Name = "txtBankAccount";
			this.txtBankAccount.Size = new System.Drawing.Size(277, 21);
			this.txtBankAccount.TabIndex = 80;
			this.txtBankAccount.Text = "Bank Account";
			// 
			// reconciliationGrid
			// 
			this.reconciliationGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.reconciliationGrid.CalcManager = this.ultraCalcManager1;
			this.reconciliationGrid.DataSource = this.bankReconciliationDetailItemBindingSource;
			appearance10.BackColor = System.Drawing.SystemColors.Window;
			appearance10.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.reconciliationGrid.DisplayLayout.Appearance = appearance10;
			this.reconciliationGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn1.TabStop = false;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn2.TabStop = false;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Hidden = true;
			ultraGridColumn3.TabStop = false;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.MaxWidth = 55;
			ultraGridColumn4.MinWidth = 55;
			ultraGridColumn4.Width = 55;
			ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn5.Header.VisiblePosition = 5;
			ultraGridColumn5.TabStop = false;
			ultraGridColumn5.Width = 609;
			ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance11.TextHAlignAsString = "Right";
			ultraGridColumn6.CellAppearance = appearance11;
			ultraGridColumn6.Format = "c";
			appearance12.TextHAlignAsString = "Right";
			ultraGridColumn6.Header.Appearance = appearance12;
			ultraGridColumn6.Header.VisiblePosition = 6;
			ultraGridColumn6.MaxWidth = 120;
			ultraGridColumn6.MinWidth = 120;
			ultraGridColumn6.TabStop = false;
			ultraGridColumn6.Width = 120;
			ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance13.TextHAlignAsString = "Right";
			ultraGridColumn7.CellAppearance = appearance13;
			ultraGridColumn7.Format = "c";
			appearance14.TextHAlignAsString = "Right";
			ultraGridColumn7.Header.Appearance = appearance14;
			ultraGridColumn7.Header.Caption = "Withdrawal";
			ultraGridColumn7.Header.VisiblePosition = 7;
			ultraGridColumn7.MaxWidth = 120;
			ultraGridColumn7.MinWidth = 120;
			ultraGridColumn7.TabStop = false;
			ultraGridColumn7.Width = 120;
			ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn8.Header.Caption = "Date";
			ultraGridColumn8.Header.VisiblePosition = 4;
			ultraGridColumn8.MaxWidth = 75;
			ultraGridColumn8.MinWidth = 75;
			ultraGridColumn8.TabStop = false;
			ultraGridColumn8.Width = 75;
			ultraGridColumn9.Header.VisiblePosition = 8;
			ultraGridColumn9.Hidden = true;
			ultraGridColumn9.TabStop = false;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
			ultraGridBand1.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
			appearance15.TextHAlignAsString = "Right";
			summarySettings1.Appearance = appearance15;
			summarySettings1.DisplayFormat = "{0:c}";
			summarySettings1.GroupBySummaryValueAppearance = appearance16;
			appearance17.TextHAlignAsString = "Right";
			summarySettings2.Appearance = appearance17;
			summarySettings2.DisplayFormat = "{0:c}";
			summarySettings2.GroupBySummaryValueAppearance = appearance18;
			ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1,
            summarySettings2});
			ultraGridBand1.SummaryFooterCaption = "Totals :";
			this.reconciliationGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.reconciliationGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.reconciliationGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance19.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance19.BorderColor = System.Drawing.SystemColors.Window;
			this.reconciliationGrid.DisplayLayout.GroupByBox.Appearance = appearance19;
			appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
			this.reconciliationGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance20;
			this.reconciliationGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance21.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance21.BackColor2 = System.Drawing.SystemColors.Control;
			appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
			this.reconciliationGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance21;
			this.reconciliationGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.reconciliationGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance22.BackColor = System.Drawing.SystemColors.Window;
			appearance22.ForeColor = System.Drawing.SystemColors.ControlText;
			this.reconciliationGrid.DisplayLayout.Override.ActiveCellAppearance = appearance22;
			appearance23.BackColor = System.Drawing.SystemColors.Highlight;
			appearance23.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.reconciliationGrid.DisplayLayout.Override.ActiveRowAppearance = appearance23;
			this.reconciliationGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.reconciliationGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.reconciliationGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.reconciliationGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.reconciliationGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.reconciliationGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance24.BackColor = System.Drawing.SystemColors.Window;
			this.reconciliationGrid.DisplayLayout.Override.CardAreaAppearance = appearance24;
			appearance25.BorderColor = System.Drawing.Color.Silver;
			appearance25.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.reconciliationGrid.DisplayLayout.Override.CellAppearance = appearance25;
			this.reconciliationGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.reconciliationGrid.DisplayLayout.Override.CellPadding = 0;
			appearance26.BackColor = System.Drawing.SystemColors.Control;
			appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance26.BorderColor = System.Drawing.SystemColors.Window;
			this.reconciliationGrid.DisplayLayout.Override.GroupByRowAppearance = appearance26;
			appearance27.TextHAlignAsString = "Left";
			this.reconciliationGrid.DisplayLayout.Override.HeaderAppearance = appearance27;
			this.reconciliationGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.reconciliationGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance28.BackColor = System.Drawing.SystemColors.Window;
			appearance28.BorderColor = System.Drawing.Color.Silver;
			this.reconciliationGrid.DisplayLayout.Override.RowAppearance = appearance28;
			this.reconciliationGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.reconciliationGrid.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance29.BackColor = System.Drawing.SystemColors.ControlLight;
			this.reconciliationGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance29;
			this.reconciliationGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.reconciliationGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.reconciliationGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.reconciliationGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.reconciliationGrid.Location = new System.Drawing.Point(6, 112);
			this.reconciliationGrid.Name = "reconciliationGrid";
			this.reconciliationGrid.Size = new System.Drawing.Size(981, 338);
			this.reconciliationGrid.TabIndex = 79;
			this.reconciliationGrid.Text = "ultraGrid1";
			// 
			// ultraCalcManager1
			// 
			this.ultraCalcManager1.ContainingControl = this;
			// 
			// bankReconciliationDetailItemBindingSource
			// 
			this.bankReconciliationDetailItemBindingSource.DataSource = typeof(veldeLio.Objects.BankReconciliation.BankReconciliationDetailItem);
			// 
			// lblOutOfBalance
			// 
			appearance30.BackColor = System.Drawing.Color.Transparent;
			appearance30.TextHAlignAsString = "Right";
			appearance30.TextVAlignAsString = "Middle";
			this.lblOutOfBalance.Appearance = appearance30;
			this.lblOutOfBalance.Location = new System.Drawing.Point(417, 85);
			this.lblOutOfBalance.Name = "lblOutOfBalance";
			this.lblOutOfBalance.Size = new System.Drawing.Size(97, 21);
			this.lblOutOfBalance.TabIndex = 78;
			this.lblOutOfBalance.Text = "Out Of Balance";
			// 
			// ultraLabel4
			// 
			appearance31.BackColor = System.Drawing.Color.Transparent;
			appearance31.TextHAlignAsString = "Right";
			appearance31.TextVAlignAsString = "Middle";
			this.ultraLabel4.Appearance = appearance31;
			this.ultraLabel4.Location = new System.Drawing.Point(6, 85);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(115, 21);
			this.ultraLabel4.TabIndex = 76;
			this.ultraLabel4.Text = "Statement Balance";
			// 
			// statementBalanceUltraCurrencyEditor
			// 
			this.statementBalanceUltraCurrencyEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bankReconciliationBindingSource, "StatementBalance", true));
			this.statementBalanceUltraCurrencyEditor.Location = new System.Drawing.Point(127, 84);
			this.statementBalanceUltraCurrencyEditor.MaskInput = "{currency:-9.2}";
			this.statementBalanceUltraCurrencyEditor.Name = "statementBalanceUltraCurrencyEditor";
			this.statementBalanceUltraCurrencyEditor.Size = new System.Drawing.Size(101, 21);
			this.statementBalanceUltraCurrencyEditor.TabIndex = 1;
			this.statementBalanceUltraCurrencyEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			// 
			// bankReconciliationBindingSource
			// 
			this.bankReconciliationBindingSource.DataSource = typeof(veldeLio.Objects.BankReconciliation);
			// 
			// ultraLabel3
			// 
			appearance32.BackColor = System.Drawing.Color.Transparent;
			appearance32.TextHAlignAsString = "Right";
			appearance32.TextVAlignAsString = "Middle";
			this.ultraLabel3.Appearance = appearance32;
			this.ultraLabel3.Location = new System.Drawing.Point(29, 59);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(92, 21);
			this.ultraLabel3.TabIndex = 74;
			this.ultraLabel3.Text = "Statement Date";
			// 
			// statementDateUltraDateTimeEditor
			// 
			this.statementDateUltraDateTimeEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bankReconciliationBindingSource, "StatementDate", true));
			this.statementDateUltraDateTimeEditor.Location = new System.Drawing.Point(127, 57);
			this.statementDateUltraDateTimeEditor.Name = "statementDateUltraDateTimeEditor";
			this.statementDateUltraDateTimeEditor.Size = new System.Drawing.Size(101, 21);
			this.statementDateUltraDateTimeEditor.TabIndex = 0;
			// 
			// lblCurrentBalance
			// 
			appearance33.BackColor = System.Drawing.Color.Transparent;
			appearance33.TextHAlignAsString = "Right";
			appearance33.TextVAlignAsString = "Middle";
			this.lblCurrentBalance.Appearance = appearance33;
			this.lblCurrentBalance.Location = new System.Drawing.Point(422, 58);
			this.lblCurrentBalance.Name = "lblCurrentBalance";
			this.lblCurrentBalance.Size = new System.Drawing.Size(92, 21);
			this.lblCurrentBalance.TabIndex = 71;
			this.lblCurrentBalance.Text = "Current Balance";
			// 
			// ultraLabel1
			// 
			appearance34.BackColor = System.Drawing.Color.Transparent;
			appearance34.TextHAlignAsString = "Right";
			appearance34.TextVAlignAsString = "Middle";
			this.ultraLabel1.Appearance = appearance34;
			this.ultraLabel1.Location = new System.Drawing.Point(706, 32);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(92, 21);
			this.ultraLabel1.TabIndex = 70;
			this.ultraLabel1.Text = "Last Reconciled";
			// 
			// ultraLabel6
			// 
			appearance35.BackColor = System.Drawing.Color.Transparent;
			appearance35.TextHAlignAsString = "Right";
			appearance35.TextVAlignAsString = "Middle";
			this.ultraLabel6.Appearance = appearance35;
			this.ultraLabel6.Location = new System.Drawing.Point(29, 27);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(92, 21);
			this.ultraLabel6.TabIndex = 68;
			this.ultraLabel6.Text = "Bank Account";
			// 
			// BankReconciliation_Fill_Panel
			// 
			this.BankReconciliation_Fill_Panel.Controls.Add(this.ultraGroupBox1);
			this.BankReconciliation_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.BankReconciliation_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BankReconciliation_Fill_Panel.Location = new System.Drawing.Point(4, 158);
			this.BankReconciliation_Fill_Panel.Name = "BankReconciliation_Fill_Panel";
			this.BankReconciliation_Fill_Panel.Size = new System.Drawing.Size(993, 456);
			this.BankReconciliation_Fill_Panel.TabIndex = 0;
			// 
			// _BankReconciliation_Toolbars_Dock_Area_Left
			// 
			this._BankReconciliation_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._BankReconciliation_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._BankReconciliation_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._BankReconciliation_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._BankReconciliation_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 4;
			this._BankReconciliation_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 158);
			this._BankReconciliation_Toolbars_Dock_Area_Left.Name = "_BankReconciliation_Toolbars_Dock_Area_Left";
			this._BankReconciliation_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(4, 456);
			this._BankReconciliation_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.DesignerFlags = 1;
			this.ultraToolbarsManager1.DockWithinContainer = this;
			this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this.ultraToolbarsManager1.Office2007UICompatibility = false;
			ribbonTab1.Caption = "Reconciliation";
			ribbonGroup1.Caption = "Options";
			buttonTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			buttonTool2.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			buttonTool3.InstanceProps.IsFirstInGroup = true;
			buttonTool3.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			buttonTool4.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4});
			ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1});
			this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
			this.ultraToolbarsManager1.Ribbon.Visible = true;
			appearance36.Image = Icons.postItem;
			buttonTool5.SharedPropsInternal.AppearancesLarge.Appearance = appearance36;
			buttonTool5.SharedPropsInternal.Caption = "Post";
			appearance37.Image = Icons.save;
			buttonTool6.SharedPropsInternal.AppearancesLarge.Appearance = appearance37;
			buttonTool6.SharedPropsInternal.Caption = "Save Changes";
			appearance38.Image = Icons.selectAll;
			buttonTool7.SharedPropsInternal.AppearancesLarge.Appearance = appearance38;
			buttonTool7.SharedPropsInternal.Caption = "Select All";
			appearance39.Image = Icons.selectNone;
			buttonTool8.SharedPropsInternal.AppearancesLarge.Appearance = appearance39;
			buttonTool8.SharedPropsInternal.Caption = "Select None";
			this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8});
			// 
			// _BankReconciliation_Toolbars_Dock_Area_Right
			// 
			this._BankReconciliation_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._BankReconciliation_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._BankReconciliation_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._BankReconciliation_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._BankReconciliation_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 4;
			this._BankReconciliation_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(997, 158);
			this._BankReconciliation_Toolbars_Dock_Area_Right.Name = "_BankReconciliation_Toolbars_Dock_Area_Right";
			this._BankReconciliation_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(4, 456);
			this._BankReconciliation_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _BankReconciliation_Toolbars_Dock_Area_Top
			// 
			this._BankReconciliation_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._BankReconciliation_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._BankReconciliation_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._BankReconciliation_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._BankReconciliation_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._BankReconciliation_Toolbars_Dock_Area_Top.Name = "_BankReconciliation_Toolbars_Dock_Area_Top";
			this._BankReconciliation_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1001, 158);
			this._BankReconciliation_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _BankReconciliation_Toolbars_Dock_Area_Bottom
			// 
			this._BankReconciliation_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._BankReconciliation_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._BankReconciliation_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._BankReconciliation_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._BankReconciliation_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 4;
			this._BankReconciliation_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 614);
			this._BankReconciliation_Toolbars_Dock_Area_Bottom.Name = "_BankReconciliation_Toolbars_Dock_Area_Bottom";
			this._BankReconciliation_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1001, 4);
			this._BankReconciliation_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// BankReconciliation
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1001, 618);
			this.Controls.Add(this.BankReconciliation_Fill_Panel);
			this.Controls.Add(this._BankReconciliation_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._BankReconciliation_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._BankReconciliation_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._BankReconciliation_Toolbars_Dock_Area_Top);
			this.Name = "BankReconciliation";
			this.Text = "Bank Reconciliation";
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.processingDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reconciliationGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bankReconciliationDetailItemBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statementBalanceUltraCurrencyEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bankReconciliationBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statementDateUltraDateTimeEditor)).EndInit();
			this.BankReconciliation_Fill_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private System.Windows.Forms.Panel BankReconciliation_Fill_Panel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BankReconciliation_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BankReconciliation_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BankReconciliation_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BankReconciliation_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private System.Windows.Forms.BindingSource bankReconciliationBindingSource;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel lblCurrentBalance;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor statementBalanceUltraCurrencyEditor;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor statementDateUltraDateTimeEditor;
		private Infragistics.Win.Misc.UltraLabel lblOutOfBalance;
		private Infragistics.Win.UltraWinGrid.UltraGrid reconciliationGrid;
		private System.Windows.Forms.BindingSource bankReconciliationDetailItemBindingSource;
		private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
		private Infragistics.Win.Misc.UltraLabel txtBankAccount;
		private Infragistics.Win.Misc.UltraLabel txtOutOfBalance;
		private Infragistics.Win.Misc.UltraLabel txtCurrentBalance;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private Infragistics.Win.Misc.UltraLabel lblProcessingDate;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor processingDate;
		private Infragistics.Win.Misc.UltraLabel txtLastReconciledBalance;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel txtLastReconciled;
		private Infragistics.Win.Misc.UltraLabel txtBalanceAtReconciliation;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
	}
}
