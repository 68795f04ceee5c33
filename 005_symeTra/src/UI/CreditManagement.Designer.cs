namespace symeTra.UI
{
    partial class CreditManagement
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CreditListItem", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreditNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaidAmount");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Balance");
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
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab2 = new Infragistics.Win.UltraWinToolbars.RibbonTab("CreditManagement");
            Infragistics.Win.UltraWinToolbars.RibbonGroup creditOptions = new Infragistics.Win.UltraWinToolbars.RibbonGroup("options");
            Infragistics.Win.UltraWinToolbars.ButtonTool addCredit_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addCredit");
            Infragistics.Win.UltraWinToolbars.ButtonTool editCredit_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("editCredit");
            Infragistics.Win.UltraWinToolbars.ButtonTool deleteCredit_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("deleteCredit");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool printTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("print");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool refreshTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addCredit");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("deleteCredit");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("editCredit");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreditManagement));
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("print");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("printToPrinter");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("printToScreen");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnPrintToPDF = new Infragistics.Win.UltraWinToolbars.ButtonTool("printToPDF");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("printToPrinter");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("printToScreen");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnTPToPDF = new Infragistics.Win.UltraWinToolbars.ButtonTool("printToPDF");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            this.gridCredits = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.CreditListItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._CreditManagement_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._CreditManagement_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._CreditManagement_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._CreditManagement_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.gridCredits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreditListItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridCredits
            // 
            this.gridCredits.DataSource = this.CreditListItemBindingSource;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridCredits.DisplayLayout.Appearance = appearance2;
            this.gridCredits.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn131.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn131.Header.VisiblePosition = 0;
            ultraGridColumn131.Hidden = true;
            ultraGridColumn131.MaxWidth = 80;
            ultraGridColumn131.MinWidth = 80;
            ultraGridColumn131.Width = 80;
            ultraGridColumn132.Header.Caption = "Number";
            ultraGridColumn132.Header.VisiblePosition = 1;
            ultraGridColumn132.MaxWidth = 80;
            ultraGridColumn132.MinWidth = 80;
            ultraGridColumn132.Width = 80;
            ultraGridColumn134.Header.VisiblePosition = 2;
            ultraGridColumn134.MaxWidth = 80;
            ultraGridColumn134.MinWidth = 80;
            ultraGridColumn134.Width = 80;
            ultraGridColumn136.Header.Caption = "Client";
            ultraGridColumn136.Header.VisiblePosition = 3;
            ultraGridColumn136.Width = 204;
            ultraGridColumn138.Header.VisiblePosition = 4;
            ultraGridColumn138.Width = 198;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn147.CellAppearance = appearance7;
            ultraGridColumn147.Format = "c";
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn147.Header.Appearance = appearance8;
            ultraGridColumn147.Header.VisiblePosition = 5;
            ultraGridColumn147.MaxWidth = 100;
            ultraGridColumn147.MinWidth = 100;
            ultraGridColumn147.Width = 100;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn148.CellAppearance = appearance9;
            ultraGridColumn148.Format = "c";
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn148.Header.Appearance = appearance10;
            ultraGridColumn148.Header.Caption = "Allocated Amount";
            ultraGridColumn148.Header.VisiblePosition = 6;
            ultraGridColumn148.MaxWidth = 100;
            ultraGridColumn148.MinWidth = 100;
            ultraGridColumn148.Width = 100;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn149.CellAppearance = appearance11;
            ultraGridColumn149.Format = "c";
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn149.Header.Appearance = appearance12;
            ultraGridColumn149.Header.VisiblePosition = 7;
            ultraGridColumn149.MaxWidth = 100;
            ultraGridColumn149.MinWidth = 100;
            ultraGridColumn149.Width = 100;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn134,
            ultraGridColumn136,
            ultraGridColumn138,
            ultraGridColumn147,
            ultraGridColumn148,
            ultraGridColumn149});
            this.gridCredits.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.gridCredits.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridCredits.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.gridCredits.DisplayLayout.GroupByBox.Appearance = appearance13;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridCredits.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
            this.gridCredits.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridCredits.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
            this.gridCredits.DisplayLayout.MaxColScrollRegions = 1;
            this.gridCredits.DisplayLayout.MaxRowScrollRegions = 1;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridCredits.DisplayLayout.Override.ActiveCellAppearance = appearance16;
            appearance17.BackColor = System.Drawing.SystemColors.Highlight;
            appearance17.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridCredits.DisplayLayout.Override.ActiveRowAppearance = appearance17;
            this.gridCredits.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.gridCredits.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.gridCredits.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.WithinBand;
            this.gridCredits.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridCredits.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.gridCredits.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridCredits.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridCredits.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            this.gridCredits.DisplayLayout.Override.CardAreaAppearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridCredits.DisplayLayout.Override.CellAppearance = appearance19;
            this.gridCredits.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridCredits.DisplayLayout.Override.CellPadding = 0;
            this.gridCredits.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            this.gridCredits.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.gridCredits.DisplayLayout.Override.GroupByRowAppearance = appearance20;
            appearance21.TextHAlignAsString = "Left";
            this.gridCredits.DisplayLayout.Override.HeaderAppearance = appearance21;
            this.gridCredits.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridCredits.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            this.gridCredits.DisplayLayout.Override.RowAppearance = appearance22;
            this.gridCredits.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridCredits.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridCredits.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridCredits.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance31.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridCredits.DisplayLayout.Override.TemplateAddRowAppearance = appearance31;
            this.gridCredits.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridCredits.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridCredits.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.gridCredits.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridCredits.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridCredits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCredits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridCredits.Location = new System.Drawing.Point(4, 158);
            this.gridCredits.Name = "gridCredits";
            this.gridCredits.Size = new System.Drawing.Size(864, 377);
            this.gridCredits.TabIndex = 1;
            this.gridCredits.Text = "ultraGrid1";
            // 
            // CreditListItemBindingSource
            // 
            this.CreditListItemBindingSource.DataSource = typeof(veldeLio.Objects.Credit.CreditListItem);
            // 
            // _CreditManagement_Toolbars_Dock_Area_Left
            // 
            this._CreditManagement_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._CreditManagement_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._CreditManagement_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._CreditManagement_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._CreditManagement_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 4;
            this._CreditManagement_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 158);
            this._CreditManagement_Toolbars_Dock_Area_Left.Name = "_CreditManagement_Toolbars_Dock_Area_Left";
            this._CreditManagement_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(4, 377);
            this._CreditManagement_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            ribbonTab2.Caption = "Credit Management";
            creditOptions.Caption = "Credit Options";
            addCredit_1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            editCredit_1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            deleteCredit_1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            printTool.InstanceProps.IsFirstInGroup = true;
            printTool.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            creditOptions.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            addCredit_1,
            editCredit_1,
            deleteCredit_1,
            printTool});
            ribbonGroup1.Caption = "Tools";
            refreshTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            refreshTool1});
            ribbonTab2.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            creditOptions,
            ribbonGroup1});
            this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab2});
            this.ultraToolbarsManager1.Ribbon.Visible = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            appearance23.Image = symeTra.UI.Icons.creditAdd;
            buttonTool14.SharedPropsInternal.AppearancesLarge.Appearance = appearance23;
            buttonTool14.SharedPropsInternal.Caption = "Add";
            appearance24.Image = symeTra.UI.Icons.creditDelete;
            buttonTool15.SharedPropsInternal.AppearancesLarge.Appearance = appearance24;
            buttonTool15.SharedPropsInternal.Caption = "Delete";
            appearance25.Image = symeTra.UI.Icons.creditEdit;
            buttonTool16.SharedPropsInternal.AppearancesLarge.Appearance = appearance25;
            buttonTool16.SharedPropsInternal.Caption = "Edit";
            appearance26.Image = ((object)(resources.GetObject("appearance22.Image")));
            buttonTool17.SharedPropsInternal.AppearancesLarge.Appearance = appearance26;
            buttonTool17.SharedPropsInternal.Caption = "Refresh";
            popupMenuTool2.Settings.UseLargeImages = Infragistics.Win.DefaultableBoolean.True;
            appearance27.Image = symeTra.UI.Icons.printer;
            popupMenuTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance27;
            popupMenuTool2.SharedPropsInternal.Caption = "Print";
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool18,
            buttonTool19,
            btnPrintToPDF});
            appearance28.Image = symeTra.UI.Icons.printer;
            buttonTool20.SharedPropsInternal.AppearancesLarge.Appearance = appearance28;
            buttonTool20.SharedPropsInternal.Caption = "To Printer";
            appearance29.Image = symeTra.UI.Icons.printer_view;
            buttonTool21.SharedPropsInternal.AppearancesLarge.Appearance = appearance29;
            buttonTool21.SharedPropsInternal.Caption = "To Screen";
            appearance30.Image = symeTra.UI.Icons.pdficon_large;
            btnTPToPDF.SharedPropsInternal.AppearancesLarge.Appearance = appearance30;
            btnTPToPDF.SharedPropsInternal.Caption = "To PDF";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool14,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            popupMenuTool2,
            buttonTool20,
            buttonTool21,
            btnTPToPDF});
            // 
            // _CreditManagement_Toolbars_Dock_Area_Right
            // 
            this._CreditManagement_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._CreditManagement_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._CreditManagement_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._CreditManagement_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._CreditManagement_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 4;
            this._CreditManagement_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(868, 158);
            this._CreditManagement_Toolbars_Dock_Area_Right.Name = "_CreditManagement_Toolbars_Dock_Area_Right";
            this._CreditManagement_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(4, 377);
            this._CreditManagement_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _CreditManagement_Toolbars_Dock_Area_Top
            // 
            this._CreditManagement_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._CreditManagement_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._CreditManagement_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._CreditManagement_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._CreditManagement_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._CreditManagement_Toolbars_Dock_Area_Top.Name = "_CreditManagement_Toolbars_Dock_Area_Top";
            this._CreditManagement_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(872, 158);
            this._CreditManagement_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _CreditManagement_Toolbars_Dock_Area_Bottom
            // 
            this._CreditManagement_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._CreditManagement_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._CreditManagement_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._CreditManagement_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._CreditManagement_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 4;
            this._CreditManagement_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 535);
            this._CreditManagement_Toolbars_Dock_Area_Bottom.Name = "_CreditManagement_Toolbars_Dock_Area_Bottom";
            this._CreditManagement_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(872, 4);
            this._CreditManagement_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // CreditManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(872, 539);
            this.Controls.Add(this.gridCredits);
            this.Controls.Add(this._CreditManagement_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._CreditManagement_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._CreditManagement_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._CreditManagement_Toolbars_Dock_Area_Top);
            this.Name = "CreditManagement";
            this.Text = "Credit Management";
            ((System.ComponentModel.ISupportInitialize)(this.gridCredits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreditListItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid gridCredits;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _CreditManagement_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _CreditManagement_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _CreditManagement_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _CreditManagement_Toolbars_Dock_Area_Top;
        private System.Windows.Forms.BindingSource CreditListItemBindingSource;

    }
}
