namespace symeTra.UI
{
    using Infragistics.Win;
    using veldeLio;
    using Infragistics.Win.UltraWinGrid;
    using System.ComponentModel;
    using Infragistics.Win.UltraWinToolbars;
    using veldeLio.Objects;

    partial class InvoiceManagement
    {
        private System.Collections.Generic.List<veldeLio.Objects.Invoice.InvoiceListItem> myInvoices;
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            Appearance appearance1 = new Appearance();
            UltraGridBand ultraGridBand1 = new UltraGridBand("InvoiceListItem", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("ID");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("InvoiceNumber");
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("Date");
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("ClientName");
            UltraGridColumn ultraGridColumn5 = new UltraGridColumn("Description");
            UltraGridColumn ultraGridColumn6 = new UltraGridColumn("Amount");
            Appearance appearance2 = new Appearance();
            Appearance appearance3 = new Appearance();
            UltraGridColumn ultraGridColumn7 = new UltraGridColumn("PaidAmount");
            Appearance appearance6 = new Appearance();
            Appearance appearance4 = new Appearance();
            UltraGridColumn ultraGridColumn8 = new UltraGridColumn("Balance");
            Appearance appearance7 = new Appearance();
            Appearance appearance5 = new Appearance();
            UltraGridColumn ultraGridColumn9 = new UltraGridColumn("TaxAmount");
            Appearance appearance9 = new Appearance();
            Appearance appearance8 = new Appearance();
            UltraGridColumn ultraGridColumn10 = new UltraGridColumn("SubTotal");
            Appearance appearance12 = new Appearance();
            Appearance appearance13 = new Appearance();
            Appearance appearance15 = new Appearance();
            Appearance appearance14 = new Appearance();
            Appearance appearance16 = new Appearance();
            Appearance appearance17 = new Appearance();
            Appearance appearance18 = new Appearance();
            Appearance appearance19 = new Appearance();
            Appearance appearance20 = new Appearance();
            Appearance appearance21 = new Appearance();
            Appearance appearance22 = new Appearance();
            Appearance appearance23 = new Appearance();
            Appearance appearance24 = new Appearance();
            RibbonTab ribbonTab1 = new RibbonTab("InvoiceManagement");
            RibbonGroup ribbonGroup1 = new RibbonGroup("options");
            ButtonTool buttonTool1 = new ButtonTool("addInvoice");
            ButtonTool buttonTool2 = new ButtonTool("editInvoice");
            ButtonTool buttonTool3 = new ButtonTool("deleteInvoice");
            PopupMenuTool popupMenuTool1 = new PopupMenuTool("print");
            ButtonTool buttonTool4 = new ButtonTool("email");
            ButtonTool buttonTool5 = new ButtonTool("merge");
            RibbonGroup ribbonGroup2 = new RibbonGroup("tools");
            ButtonTool buttonTool6 = new ButtonTool("refresh");
            ButtonTool buttonTool7 = new ButtonTool("deleteInvoice");
            Appearance appearance37 = new Appearance();
            ButtonTool buttonTool8 = new ButtonTool("editInvoice");
            Appearance appearance38 = new Appearance();
            ButtonTool buttonTool9 = new ButtonTool("refresh");
            Appearance appearance39 = new Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceManagement));
            PopupMenuTool popupMenuTool2 = new PopupMenuTool("print");
            Appearance appearance40 = new Appearance();
            ButtonTool buttonTool10 = new ButtonTool("printToPrinter");
            ButtonTool buttonTool11 = new ButtonTool("printToScreen");
            ButtonTool buttonTool12 = new ButtonTool("printToPDF");
            ButtonTool buttonTool13 = new ButtonTool("printToPrinter");
            Appearance appearance41 = new Appearance();
            ButtonTool buttonTool14 = new ButtonTool("printToScreen");
            Appearance appearance42 = new Appearance();
            ButtonTool buttonTool15 = new ButtonTool("printToPDF");
            Appearance appearance43 = new Appearance();
            ButtonTool buttonTool16 = new ButtonTool("email");
            Appearance appearance44 = new Appearance();
            ButtonTool buttonTool17 = new ButtonTool("addInvoice");
            Appearance appearance45 = new Appearance();
            ButtonTool buttonTool18 = new ButtonTool("merge");
            Appearance appearance46 = new Appearance();
            this.gridInvoices = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.InvoiceListItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._InvoiceManagement_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._InvoiceManagement_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._InvoiceManagement_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._InvoiceManagement_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.gridInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvoiceListItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridInvoices
            // 
            this.gridInvoices.DataSource = this.InvoiceListItemBindingSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridInvoices.DisplayLayout.Appearance = appearance1;
            this.gridInvoices.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.MaxWidth = 80;
            ultraGridColumn1.MinWidth = 80;
            ultraGridColumn1.Width = 80;
            ultraGridColumn2.Header.Caption = "Number";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MaxWidth = 80;
            ultraGridColumn2.MinWidth = 80;
            ultraGridColumn2.Width = 80;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.MaxWidth = 80;
            ultraGridColumn3.MinWidth = 80;
            ultraGridColumn3.Width = 80;
            ultraGridColumn4.Header.Caption = "Client";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 165;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 165;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance2;
            ultraGridColumn6.Format = "c";
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn6.Header.Appearance = appearance3;
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.MaxWidth = 100;
            ultraGridColumn6.MinWidth = 100;
            ultraGridColumn6.Width = 100;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance6;
            ultraGridColumn7.Format = "c";
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn7.Header.Appearance = appearance4;
            ultraGridColumn7.Header.Caption = "Paid Amount";
            ultraGridColumn7.Header.VisiblePosition = 8;
            ultraGridColumn7.MaxWidth = 100;
            ultraGridColumn7.MinWidth = 100;
            ultraGridColumn7.Width = 100;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance7;
            ultraGridColumn8.Format = "c";
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn8.Header.Appearance = appearance5;
            ultraGridColumn8.Header.VisiblePosition = 9;
            ultraGridColumn8.MaxWidth = 100;
            ultraGridColumn8.MinWidth = 100;
            ultraGridColumn8.Width = 100;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance9;
            ultraGridColumn9.Format = "c";
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn9.Header.Appearance = appearance8;
            ultraGridColumn9.Header.Caption = "Tax";
            ultraGridColumn9.Header.VisiblePosition = 6;
            ultraGridColumn9.MaxWidth = 100;
            ultraGridColumn9.MinWidth = 100;
            ultraGridColumn9.Width = 100;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance12;
            ultraGridColumn10.Format = "c";
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn10.Header.Appearance = appearance13;
            ultraGridColumn10.Header.Caption = "Sub Total";
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn10.MaxWidth = 100;
            ultraGridColumn10.MinWidth = 100;
            ultraGridColumn10.Width = 100;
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
            ultraGridColumn10});
            this.gridInvoices.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridInvoices.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridInvoices.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.gridInvoices.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridInvoices.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
            this.gridInvoices.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridInvoices.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.gridInvoices.DisplayLayout.MaxColScrollRegions = 1;
            this.gridInvoices.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridInvoices.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridInvoices.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.gridInvoices.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.gridInvoices.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridInvoices.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridInvoices.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridInvoices.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.gridInvoices.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridInvoices.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridInvoices.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.gridInvoices.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridInvoices.DisplayLayout.Override.CellAppearance = appearance20;
            this.gridInvoices.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridInvoices.DisplayLayout.Override.CellPadding = 0;
            this.gridInvoices.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.gridInvoices.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.gridInvoices.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.gridInvoices.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.gridInvoices.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridInvoices.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.gridInvoices.DisplayLayout.Override.RowAppearance = appearance23;
            this.gridInvoices.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridInvoices.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridInvoices.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridInvoices.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridInvoices.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.gridInvoices.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridInvoices.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridInvoices.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.gridInvoices.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridInvoices.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInvoices.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridInvoices.Location = new System.Drawing.Point(4, 158);
            this.gridInvoices.Name = "gridInvoices";
            this.gridInvoices.Size = new System.Drawing.Size(992, 377);
            this.gridInvoices.TabIndex = 1;
            this.gridInvoices.Text = "ultraGrid1";
            // 
            // InvoiceListItemBindingSource
            // 
            this.InvoiceListItemBindingSource.DataSource = typeof(veldeLio.Objects.Invoice.InvoiceListItem);
            // 
            // _InvoiceManagement_Toolbars_Dock_Area_Left
            // 
            this._InvoiceManagement_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._InvoiceManagement_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._InvoiceManagement_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._InvoiceManagement_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._InvoiceManagement_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 4;
            this._InvoiceManagement_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 158);
            this._InvoiceManagement_Toolbars_Dock_Area_Left.Name = "_InvoiceManagement_Toolbars_Dock_Area_Left";
            this._InvoiceManagement_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(4, 377);
            this._InvoiceManagement_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            ribbonTab1.Caption = "Invoice Management";
            ribbonGroup1.Caption = "Invoice Options";
            buttonTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool2.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool3.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            popupMenuTool1.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool4.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool5.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            popupMenuTool1,
            buttonTool4,
            buttonTool5});
            ribbonGroup2.Caption = "Tools";
            buttonTool6.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1,
            ribbonGroup2});
            this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.ultraToolbarsManager1.Ribbon.Visible = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            appearance37.Image = global::symeTra.Icons.invoiceDelete;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(buttonTool7.SharedPropsInternal)).AppearancesLarge.Appearance = appearance37;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(buttonTool7.SharedPropsInternal)).Caption = "Delete";
            appearance38.Image = global::symeTra.Icons.invoiceEdit;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(buttonTool8.SharedPropsInternal)).AppearancesLarge.Appearance = appearance38;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(buttonTool8.SharedPropsInternal)).Caption = "Edit";
            appearance39.Image = ((object)(resources.GetObject("appearance25.Image")));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(buttonTool9.SharedPropsInternal)).AppearancesLarge.Appearance = appearance39;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(buttonTool9.SharedPropsInternal)).Caption = "Refresh";
            popupMenuTool2.Settings.UseLargeImages = Infragistics.Win.DefaultableBoolean.True;
            appearance40.Image = global::symeTra.Icons.printer;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(popupMenuTool2.SharedPropsInternal)).AppearancesLarge.Appearance = appearance40;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(popupMenuTool2.SharedPropsInternal)).Caption = "Print";
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool10,
            buttonTool11,
            buttonTool12});
            appearance41.Image = global::symeTra.Icons.printer;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(buttonTool13.SharedPropsInternal)).AppearancesLarge.Appearance = appearance41;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(buttonTool13.SharedPropsInternal)).Caption = "To Printer";
            appearance42.Image = global::symeTra.Icons.printer_view;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(buttonTool14.SharedPropsInternal)).AppearancesLarge.Appearance = appearance42;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(buttonTool14.SharedPropsInternal)).Caption = "To Screen";
            appearance43.Image = global::symeTra.Icons.pdficon_large;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(buttonTool15.SharedPropsInternal)).AppearancesLarge.Appearance = appearance43;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(buttonTool15.SharedPropsInternal)).Caption = "To PDF";
            appearance44.Image = global::symeTra.Icons.emailSend;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(buttonTool16.SharedPropsInternal)).AppearancesLarge.Appearance = appearance44;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(buttonTool16.SharedPropsInternal)).Caption = "Email";
            appearance45.Image = global::symeTra.Icons.invoiceAdd;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(buttonTool17.SharedPropsInternal)).AppearancesLarge.Appearance = appearance45;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(buttonTool17.SharedPropsInternal)).Caption = "Add";
            appearance46.Image = global::symeTra.Icons.elements11;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(buttonTool18.SharedPropsInternal)).AppearancesLarge.Appearance = appearance46;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(buttonTool18.SharedPropsInternal)).Caption = "Merge";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool7,
            buttonTool8,
            buttonTool9,
            popupMenuTool2,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool18});
            // 
            // _InvoiceManagement_Toolbars_Dock_Area_Right
            // 
            this._InvoiceManagement_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._InvoiceManagement_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._InvoiceManagement_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._InvoiceManagement_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._InvoiceManagement_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 4;
            this._InvoiceManagement_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(996, 158);
            this._InvoiceManagement_Toolbars_Dock_Area_Right.Name = "_InvoiceManagement_Toolbars_Dock_Area_Right";
            this._InvoiceManagement_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(4, 377);
            this._InvoiceManagement_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _InvoiceManagement_Toolbars_Dock_Area_Top
            // 
            this._InvoiceManagement_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._InvoiceManagement_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._InvoiceManagement_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._InvoiceManagement_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._InvoiceManagement_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._InvoiceManagement_Toolbars_Dock_Area_Top.Name = "_InvoiceManagement_Toolbars_Dock_Area_Top";
            this._InvoiceManagement_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1000, 158);
            this._InvoiceManagement_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _InvoiceManagement_Toolbars_Dock_Area_Bottom
            // 
            this._InvoiceManagement_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._InvoiceManagement_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._InvoiceManagement_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._InvoiceManagement_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._InvoiceManagement_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 4;
            this._InvoiceManagement_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 535);
            this._InvoiceManagement_Toolbars_Dock_Area_Bottom.Name = "_InvoiceManagement_Toolbars_Dock_Area_Bottom";
            this._InvoiceManagement_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1000, 4);
            this._InvoiceManagement_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // InvoiceManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 539);
            this.Controls.Add(this.gridInvoices);
            this.Controls.Add(this._InvoiceManagement_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._InvoiceManagement_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._InvoiceManagement_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._InvoiceManagement_Toolbars_Dock_Area_Top);
            this.Name = "InvoiceManagement";
            this.Text = "Invoice Management";
            ((System.ComponentModel.ISupportInitialize)(this.gridInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvoiceListItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }

        private UltraGrid gridInvoices;
        private UltraToolbarsManager ultraToolbarsManager1;
        private UltraToolbarsDockArea _InvoiceManagement_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _InvoiceManagement_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _InvoiceManagement_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _InvoiceManagement_Toolbars_Dock_Area_Top;
        private System.Windows.Forms.BindingSource InvoiceListItemBindingSource;
    }
}
