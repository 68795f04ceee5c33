namespace symeTra.UI
{
    partial class PurchaseReturnApplication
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
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PurchasePaymentAllocationListItem", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PurchaseNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PurchaseLink");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AmountPaid");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AmountOwing");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaidToday");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "Amount", 5, true, "PurchasePaymentAllocationListItem", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "Amount", 5, true);
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings2 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "AmountPaid", 6, true, "PurchasePaymentAllocationListItem", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "AmountPaid", 6, true);
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings3 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "AmountOwing", 7, true, "PurchasePaymentAllocationListItem", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "AmountOwing", 7, true);
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings4 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "PaidToday", 8, true, "PurchasePaymentAllocationListItem", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "PaidToday", 8, true);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings5 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Formula, null, null, -1, false, null, -1, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "Description", 4, true);
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ribbon1");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("grpOptions");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("post");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("post");
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.balanceUltraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.referenceUltraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.purchaseReturnUltraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.applicationDateUltraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.clientComboEditor1 = new symeTra.Controls.ClientComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.PurchaseReturnApplication_Fill_Panel = new System.Windows.Forms.Panel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.purchasePaymentAllocationListItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.referenceUltraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.purchaseReturnUltraComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationDateUltraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.PurchaseReturnApplication_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.purchasePaymentAllocationListItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.balanceUltraLabel);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.referenceUltraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.purchaseReturnUltraComboEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.applicationDateUltraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.clientComboEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(899, 120);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Purchase Return Details";
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 35);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel1.TabIndex = 5;
            this.ultraLabel1.Text = "Supplier";
            // 
            // clientComboEditor1
            // 
            this.clientComboEditor1.Location = new System.Drawing.Point(117, 31);
            this.clientComboEditor1.Name = "clientComboEditor1";
            this.clientComboEditor1.Size = new System.Drawing.Size(344, 21);
            this.clientComboEditor1.TabIndex = 0;
            // 
            // ultraLabel2
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 62);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel2.TabIndex = 6;
            this.ultraLabel2.Text = "Purchase Return";
            // 
            // purchaseReturnUltraComboEditor1
            // 
            this.purchaseReturnUltraComboEditor1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.purchaseReturnUltraComboEditor1.Location = new System.Drawing.Point(117, 58);
            this.purchaseReturnUltraComboEditor1.Name = "purchaseReturnUltraComboEditor1";
            this.purchaseReturnUltraComboEditor1.Size = new System.Drawing.Size(344, 21);
            this.purchaseReturnUltraComboEditor1.TabIndex = 1;
            // 
            // ultraLabel5
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance5;
            this.ultraLabel5.Location = new System.Drawing.Point(467, 62);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(69, 17);
            this.ultraLabel5.TabIndex = 9;
            this.ultraLabel5.Text = "Balance";
            // 
            // balanceUltraLabel
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            this.balanceUltraLabel.Appearance = appearance6;
            this.balanceUltraLabel.Location = new System.Drawing.Point(542, 62);
            this.balanceUltraLabel.Name = "balanceUltraLabel";
            this.balanceUltraLabel.Size = new System.Drawing.Size(100, 17);
            this.balanceUltraLabel.TabIndex = 10;
            // 
            // ultraLabel3
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new System.Drawing.Point(12, 89);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel3.TabIndex = 7;
            this.ultraLabel3.Text = "Date";
            // 
            // applicationDateUltraDateTimeEditor1
            // 
            this.applicationDateUltraDateTimeEditor1.Location = new System.Drawing.Point(117, 85);
            this.applicationDateUltraDateTimeEditor1.Name = "applicationDateUltraDateTimeEditor1";
            this.applicationDateUltraDateTimeEditor1.Nullable = false;
            this.applicationDateUltraDateTimeEditor1.Size = new System.Drawing.Size(101, 21);
            this.applicationDateUltraDateTimeEditor1.TabIndex = 2;
            // 
            // ultraLabel4
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(224, 89);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(69, 17);
            this.ultraLabel4.TabIndex = 8;
            this.ultraLabel4.Text = "Reference";
            // 
            // referenceUltraTextEditor1
            // 
            this.referenceUltraTextEditor1.Location = new System.Drawing.Point(299, 85);
            this.referenceUltraTextEditor1.Name = "referenceUltraTextEditor1";
            this.referenceUltraTextEditor1.Size = new System.Drawing.Size(162, 21);
            this.referenceUltraTextEditor1.TabIndex = 3;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // PurchaseReturnApplication_Fill_Panel
            // 
            this.PurchaseReturnApplication_Fill_Panel.Controls.Add(this.ultraGrid1);
            this.PurchaseReturnApplication_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.PurchaseReturnApplication_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.PurchaseReturnApplication_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PurchaseReturnApplication_Fill_Panel.Location = new System.Drawing.Point(4, 158);
            this.PurchaseReturnApplication_Fill_Panel.Name = "PurchaseReturnApplication_Fill_Panel";
            this.PurchaseReturnApplication_Fill_Panel.Size = new System.Drawing.Size(899, 337);
            this.PurchaseReturnApplication_Fill_Panel.TabIndex = 0;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.purchasePaymentAllocationListItemBindingSource;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance15;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Number";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MaxWidth = 80;
            ultraGridColumn2.MinWidth = 80;
            ultraGridColumn2.Width = 80;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.Caption = "Date";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.MaxWidth = 80;
            ultraGridColumn4.MinWidth = 80;
            ultraGridColumn4.Width = 80;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 337;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance16.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance16;
            ultraGridColumn6.Format = "c";
            appearance17.TextHAlignAsString = "Right";
            ultraGridColumn6.Header.Appearance = appearance17;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.MaxWidth = 100;
            ultraGridColumn6.MinWidth = 100;
            ultraGridColumn6.Width = 100;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance18.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance18;
            ultraGridColumn7.Format = "c";
            appearance19.TextHAlignAsString = "Right";
            ultraGridColumn7.Header.Appearance = appearance19;
            ultraGridColumn7.Header.Caption = "Paid";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.MaxWidth = 100;
            ultraGridColumn7.MinWidth = 100;
            ultraGridColumn7.Width = 100;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance20.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance20;
            ultraGridColumn8.Format = "c";
            appearance21.TextHAlignAsString = "Right";
            ultraGridColumn8.Header.Appearance = appearance21;
            ultraGridColumn8.Header.Caption = "Owing";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.MaxWidth = 100;
            ultraGridColumn8.MinWidth = 100;
            ultraGridColumn8.Width = 100;
            appearance22.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance22;
            ultraGridColumn9.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn9.Format = "c";
            appearance23.TextHAlignAsString = "Right";
            ultraGridColumn9.Header.Appearance = appearance23;
            ultraGridColumn9.Header.Caption = "Apply";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.MaxWidth = 100;
            ultraGridColumn9.MinWidth = 100;
            ultraGridColumn9.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CurrencyNonNegative;
            ultraGridColumn9.Width = 100;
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
            appearance24.TextHAlignAsString = "Right";
            summarySettings1.Appearance = appearance24;
            summarySettings1.DisplayFormat = "{0:c}";
            appearance26.TextHAlignAsString = "Right";
            summarySettings2.Appearance = appearance26;
            summarySettings2.DisplayFormat = "{0:c}";
            appearance28.TextHAlignAsString = "Right";
            summarySettings3.Appearance = appearance28;
            summarySettings3.DisplayFormat = "{0:c}";
            appearance30.TextHAlignAsString = "Right";
            summarySettings4.Appearance = appearance30;
            summarySettings4.DisplayFormat = "{0:c}";
            appearance32.TextHAlignAsString = "Right";
            summarySettings5.Appearance = appearance32;
            summarySettings5.DisplayFormat = "Totals:";
            ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1,
            summarySettings2,
            summarySettings3,
            summarySettings4,
            summarySettings5});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance38.BackColor = System.Drawing.SystemColors.Highlight;
            appearance38.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance38;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance42.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance42;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGrid1.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 120);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(899, 217);
            this.ultraGrid1.TabIndex = 1;
            this.ultraGrid1.Text = "ultraGrid1";
            // 
            // purchasePaymentAllocationListItemBindingSource
            // 
            this.purchasePaymentAllocationListItemBindingSource.DataSource = typeof(veldeLio.Objects.PurchasePayment.PurchasePaymentAllocationListItem);
            // 
            // _PurchaseReturnApplication_Toolbars_Dock_Area_Left
            // 
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 4;
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 158);
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Left.Name = "_PurchaseReturnApplication_Toolbars_Dock_Area_Left";
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(4, 337);
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            ribbonTab1.Caption = "Apply Purchase Returns";
            ribbonGroup1.Caption = "Options";
            buttonTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1});
            this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.ultraToolbarsManager1.Ribbon.Visible = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            appearance45.Image = global::symeTra.Icons.postItem;
            buttonTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance45;
            buttonTool3.SharedPropsInternal.Caption = "&Post";
            buttonTool3.SharedPropsInternal.KeyTip = "P";
            buttonTool3.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3});
            // 
            // _PurchaseReturnApplication_Toolbars_Dock_Area_Right
            // 
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 4;
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(903, 158);
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Right.Name = "_PurchaseReturnApplication_Toolbars_Dock_Area_Right";
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(4, 337);
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _PurchaseReturnApplication_Toolbars_Dock_Area_Top
            // 
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Top.Name = "_PurchaseReturnApplication_Toolbars_Dock_Area_Top";
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(907, 158);
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _PurchaseReturnApplication_Toolbars_Dock_Area_Bottom
            // 
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 4;
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 495);
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Bottom.Name = "_PurchaseReturnApplication_Toolbars_Dock_Area_Bottom";
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(907, 4);
            this._PurchaseReturnApplication_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // PurchaseReturnApplication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(907, 499);
            this.Controls.Add(this.PurchaseReturnApplication_Fill_Panel);
            this.Controls.Add(this._PurchaseReturnApplication_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._PurchaseReturnApplication_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._PurchaseReturnApplication_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._PurchaseReturnApplication_Toolbars_Dock_Area_Top);
            this.Name = "PurchaseReturnApplication";
            this.Text = "Apply Purchase Returns";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.referenceUltraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.purchaseReturnUltraComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationDateUltraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.PurchaseReturnApplication_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.purchasePaymentAllocationListItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private symeTra.Controls.ClientComboEditor clientComboEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor purchaseReturnUltraComboEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor applicationDateUltraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor referenceUltraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel balanceUltraLabel;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Panel PurchaseReturnApplication_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PurchaseReturnApplication_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PurchaseReturnApplication_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PurchaseReturnApplication_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PurchaseReturnApplication_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.BindingSource purchasePaymentAllocationListItemBindingSource;
    }
}
