namespace symeTra.UI.Banking
{
    partial class OFXImport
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

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("OFXListItem", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ToCategory");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ignore");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxRate");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxAmount");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Error");
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "Amount", 4, true, "OFXListItem", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "Amount", 4, true);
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
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ribbon1");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("process");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("import");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("clearAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("manualEntry");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("manualMatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("import");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("clearAll");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("process");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("manualEntry");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("manualMatch");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            this.quickListItemExtensionComboEditor1 = new symeTra.Controls.QuickListItemExtensionComboEditor();
            this.taxCodeComboEditor1 = new symeTra.Controls.TaxCodeComboEditor();
            this.OFXImport_Fill_Panel = new System.Windows.Forms.Panel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.oFXListItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.baseBankAccountComboEditor1 = new symeTra.Controls.BaseBankAccountComboEditor();
            this._OFXImport_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._OFXImport_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._OFXImport_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._OFXImport_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.quickListItemExtensionComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxCodeComboEditor1)).BeginInit();
            this.OFXImport_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oFXListItemBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseBankAccountComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // quickListItemExtensionComboEditor1
            // 
            this.quickListItemExtensionComboEditor1.Location = new System.Drawing.Point(437, 261);
            this.quickListItemExtensionComboEditor1.Name = "quickListItemExtensionComboEditor1";
            this.quickListItemExtensionComboEditor1.Size = new System.Drawing.Size(144, 21);
            this.quickListItemExtensionComboEditor1.TabIndex = 3;
            this.quickListItemExtensionComboEditor1.Visible = false;
            // 
            // taxCodeComboEditor1
            // 
            this.taxCodeComboEditor1.Location = new System.Drawing.Point(437, 210);
            this.taxCodeComboEditor1.Name = "taxCodeComboEditor1";
            this.taxCodeComboEditor1.Size = new System.Drawing.Size(144, 21);
            this.taxCodeComboEditor1.TabIndex = 2;
            this.taxCodeComboEditor1.Visible = false;
            // 
            // OFXImport_Fill_Panel
            // 
            this.OFXImport_Fill_Panel.BackColor = System.Drawing.Color.White;
            this.OFXImport_Fill_Panel.Controls.Add(this.quickListItemExtensionComboEditor1);
            this.OFXImport_Fill_Panel.Controls.Add(this.taxCodeComboEditor1);
            this.OFXImport_Fill_Panel.Controls.Add(this.ultraGrid1);
            this.OFXImport_Fill_Panel.Controls.Add(this.panel1);
            this.OFXImport_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.OFXImport_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OFXImport_Fill_Panel.Location = new System.Drawing.Point(8, 162);
            this.OFXImport_Fill_Panel.Name = "OFXImport_Fill_Panel";
            this.OFXImport_Fill_Panel.Size = new System.Drawing.Size(887, 406);
            this.OFXImport_Fill_Panel.TabIndex = 0;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.oFXListItemBindingSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 64;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn2.Header.VisiblePosition = 3;
            ultraGridColumn2.TabStop = false;
            ultraGridColumn2.Width = 156;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.MaxWidth = 70;
            ultraGridColumn3.MinWidth = 70;
            ultraGridColumn3.TabStop = false;
            ultraGridColumn3.Width = 70;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.MaxWidth = 80;
            ultraGridColumn4.MinWidth = 80;
            ultraGridColumn4.TabStop = false;
            ultraGridColumn4.Width = 80;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance2;
            ultraGridColumn5.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn5.Format = "c";
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn5.Header.Appearance = appearance3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.MaxWidth = 80;
            ultraGridColumn5.MinWidth = 80;
            ultraGridColumn5.TabStop = false;
            ultraGridColumn5.Width = 80;
            ultraGridColumn6.Header.Caption = "To Category";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.MaxWidth = 100;
            ultraGridColumn6.MinWidth = 100;
            ultraGridColumn6.Width = 100;
            ultraGridColumn7.EditorComponent = this.quickListItemExtensionComboEditor1;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 149;
            ultraGridColumn8.Header.VisiblePosition = 10;
            ultraGridColumn8.MaxWidth = 50;
            ultraGridColumn8.MinWidth = 50;
            ultraGridColumn8.Width = 50;
            ultraGridColumn9.EditorComponent = this.taxCodeComboEditor1;
            ultraGridColumn9.Header.Caption = "Tax Code";
            ultraGridColumn9.Header.VisiblePosition = 7;
            ultraGridColumn9.MaxWidth = 70;
            ultraGridColumn9.MinWidth = 70;
            ultraGridColumn9.Width = 70;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance4;
            ultraGridColumn10.Format = "p";
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn10.Header.Appearance = appearance5;
            ultraGridColumn10.Header.VisiblePosition = 8;
            ultraGridColumn10.MaxWidth = 60;
            ultraGridColumn10.MinWidth = 60;
            ultraGridColumn10.Width = 60;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance6;
            ultraGridColumn11.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn11.Format = "c";
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn11.Header.Appearance = appearance7;
            ultraGridColumn11.Header.Caption = "Tax";
            ultraGridColumn11.Header.VisiblePosition = 9;
            ultraGridColumn11.MaxWidth = 70;
            ultraGridColumn11.MinWidth = 70;
            ultraGridColumn11.TabStop = false;
            ultraGridColumn11.Width = 70;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.Width = 74;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            ultraGridBand1.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            ultraGridBand1.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance8.TextHAlignAsString = "Right";
            summarySettings1.Appearance = appearance8;
            summarySettings1.DisplayFormat = "{0:c}";
            summarySettings1.GroupBySummaryValueAppearance = appearance9;
            ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance10;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance11;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance12.BackColor2 = System.Drawing.SystemColors.Control;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance12;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance13;
            appearance14.BackColor = System.Drawing.SystemColors.Highlight;
            appearance14.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance14;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance15;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance16;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            this.ultraGrid1.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance17.BackColor = System.Drawing.SystemColors.Control;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance17;
            appearance18.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance18;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance19;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance20;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(0, 46);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(887, 360);
            this.ultraGrid1.TabIndex = 1;
            this.ultraGrid1.Text = "ultraGrid1";
            // 
            // oFXListItemBindingSource
            // 
            this.oFXListItemBindingSource.DataSource = typeof(veldeLio.Objects.OFX.OFXListItem);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraLabel13);
            this.panel1.Controls.Add(this.baseBankAccountComboEditor1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(887, 46);
            this.panel1.TabIndex = 0;
            // 
            // ultraLabel13
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance21;
            this.ultraLabel13.Location = new System.Drawing.Point(8, 16);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel13.TabIndex = 27;
            this.ultraLabel13.Text = "To Account";
            // 
            // baseBankAccountComboEditor1
            // 
            this.baseBankAccountComboEditor1.Location = new System.Drawing.Point(113, 12);
            this.baseBankAccountComboEditor1.Name = "baseBankAccountComboEditor1";
            this.baseBankAccountComboEditor1.Size = new System.Drawing.Size(352, 21);
            this.baseBankAccountComboEditor1.TabIndex = 0;
            // 
            // _OFXImport_Toolbars_Dock_Area_Left
            // 
            this._OFXImport_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._OFXImport_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._OFXImport_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._OFXImport_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._OFXImport_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._OFXImport_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 162);
            this._OFXImport_Toolbars_Dock_Area_Left.Name = "_OFXImport_Toolbars_Dock_Area_Left";
            this._OFXImport_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 406);
            this._OFXImport_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            ribbonTab1.Caption = "OFX Import";
            ribbonGroup1.Caption = "Options";
            buttonTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool2.InstanceProps.IsFirstInGroup = true;
            buttonTool2.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool3.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool4.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool5.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1});
            this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.ultraToolbarsManager1.Ribbon.Visible = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            appearance22.Image = Icons.element_up;
            buttonTool6.SharedPropsInternal.AppearancesLarge.Appearance = appearance22;
            buttonTool6.SharedPropsInternal.Caption = "Import";
            appearance23.Image = Icons.element_delete;
            buttonTool7.SharedPropsInternal.AppearancesLarge.Appearance = appearance23;
            buttonTool7.SharedPropsInternal.Caption = "Clear All";
            appearance24.Image = Icons.postItem;
            buttonTool8.SharedPropsInternal.AppearancesLarge.Appearance = appearance24;
            buttonTool8.SharedPropsInternal.Caption = "Process";
            appearance25.Image = Icons.element_edit;
            buttonTool9.SharedPropsInternal.AppearancesLarge.Appearance = appearance25;
            buttonTool9.SharedPropsInternal.Caption = "Enter Manually";
            appearance26.Image = Icons.element_copy;
            buttonTool10.SharedPropsInternal.AppearancesLarge.Appearance = appearance26;
            buttonTool10.SharedPropsInternal.Caption = "Manual Smart Fill Matching";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10});
            // 
            // _OFXImport_Toolbars_Dock_Area_Right
            // 
            this._OFXImport_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._OFXImport_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._OFXImport_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._OFXImport_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._OFXImport_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._OFXImport_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(895, 162);
            this._OFXImport_Toolbars_Dock_Area_Right.Name = "_OFXImport_Toolbars_Dock_Area_Right";
            this._OFXImport_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 406);
            this._OFXImport_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _OFXImport_Toolbars_Dock_Area_Top
            // 
            this._OFXImport_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._OFXImport_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._OFXImport_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._OFXImport_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._OFXImport_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._OFXImport_Toolbars_Dock_Area_Top.Name = "_OFXImport_Toolbars_Dock_Area_Top";
            this._OFXImport_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(903, 162);
            this._OFXImport_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _OFXImport_Toolbars_Dock_Area_Bottom
            // 
            this._OFXImport_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._OFXImport_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._OFXImport_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._OFXImport_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._OFXImport_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._OFXImport_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 568);
            this._OFXImport_Toolbars_Dock_Area_Bottom.Name = "_OFXImport_Toolbars_Dock_Area_Bottom";
            this._OFXImport_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(903, 8);
            this._OFXImport_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // OFXImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(903, 576);
            this.Controls.Add(this.OFXImport_Fill_Panel);
            this.Controls.Add(this._OFXImport_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._OFXImport_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._OFXImport_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._OFXImport_Toolbars_Dock_Area_Top);
            this.Name = "OFXImport";
            this.Text = "OFX Import";
            ((System.ComponentModel.ISupportInitialize)(this.quickListItemExtensionComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxCodeComboEditor1)).EndInit();
            this.OFXImport_Fill_Panel.ResumeLayout(false);
            this.OFXImport_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oFXListItemBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseBankAccountComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel OFXImport_Fill_Panel;
        private System.Windows.Forms.Panel panel1;
        private symeTra.Controls.BaseBankAccountComboEditor baseBankAccountComboEditor1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _OFXImport_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _OFXImport_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _OFXImport_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _OFXImport_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private symeTra.Controls.TaxCodeComboEditor taxCodeComboEditor1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.BindingSource oFXListItemBindingSource;
        private symeTra.Controls.QuickListItemExtensionComboEditor quickListItemExtensionComboEditor1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
