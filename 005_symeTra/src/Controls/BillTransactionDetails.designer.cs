namespace symeTra.Controls
{
    partial class BillTransactionDetails
    {
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.BindingSource BillTransactionDetailBindingSource;
        private symeTra.Controls.QuickListItemComboEditor categoryComboEditor;
        private symeTra.Controls.QuickListItemComboEditor unitComboEditor;
        private symeTra.Controls.QuickListItemExtensionComboEditor descriptionComboBox;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BillTransactionDetails_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BillTransactionDetails_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BillTransactionDetails_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BillTransactionDetails_Toolbars_Dock_Area_Top;
        private symeTra.Controls.TaxCodeComboEditor taxCodeComboEditor1;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("BillTransactionDetail", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn taxRateCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxRate");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn taxCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tax");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn totalCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Total");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Category");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn sortOrder = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SortOrder");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataErrorCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Error");
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "Total", 2, true, "BillTransactionDetail", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.Left, null, -1, false);
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("memorise");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("delete");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("shortcut");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("memorise");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("delete");
            this.taxCodeComboEditor1 = new symeTra.Controls.TaxCodeComboEditor();
            this.descriptionComboBox = new symeTra.Controls.QuickListItemExtensionComboEditor();
            this.categoryComboEditor = new symeTra.Controls.QuickListItemComboEditor();
            this.unitComboEditor = new symeTra.Controls.QuickListItemComboEditor();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.BillTransactionDetailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._BillTransactionDetails_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._BillTransactionDetails_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BillTransactionDetails_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BillTransactionDetails_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.taxCodeComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryComboEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitComboEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillTransactionDetailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // taxCodeComboEditor1
            // 
            this.taxCodeComboEditor1.Location = new System.Drawing.Point(347, 153);
            this.taxCodeComboEditor1.Name = "taxCodeComboEditor1";
            this.taxCodeComboEditor1.Size = new System.Drawing.Size(144, 21);
            this.taxCodeComboEditor1.TabIndex = 8;
            this.taxCodeComboEditor1.Text = "taxCodeComboEditor1";
            this.taxCodeComboEditor1.Visible = false;
            // 
            // descriptionComboBox
            // 
            this.descriptionComboBox.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.descriptionComboBox.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.descriptionComboBox.Location = new System.Drawing.Point(521, 207);
            this.descriptionComboBox.Name = "descriptionComboBox";
            this.descriptionComboBox.Size = new System.Drawing.Size(144, 21);
            this.descriptionComboBox.TabIndex = 3;
            this.descriptionComboBox.Text = "quickListItemExtensionComboEditor1";
            this.descriptionComboBox.Visible = false;
            // 
            // categoryComboEditor
            // 
            this.categoryComboEditor.Location = new System.Drawing.Point(521, 153);
            this.categoryComboEditor.Name = "categoryComboEditor";
            this.categoryComboEditor.Size = new System.Drawing.Size(144, 21);
            this.categoryComboEditor.TabIndex = 1;
            this.categoryComboEditor.Text = "quickListItemComboEditor1";
            this.categoryComboEditor.Visible = false;
            // 
            // unitComboEditor
            // 
            this.unitComboEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.unitComboEditor.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.unitComboEditor.Location = new System.Drawing.Point(521, 180);
            this.unitComboEditor.Name = "unitComboEditor";
            this.unitComboEditor.Size = new System.Drawing.Size(144, 21);
            this.unitComboEditor.TabIndex = 2;
            this.unitComboEditor.Text = "quickListItemComboEditor2";
            this.unitComboEditor.Visible = false;
            //
            // ultraGrid1
            //
            this.ultraToolbarsManager1.SetContextMenuUltra(this.ultraGrid1, "shortcut");
            this.ultraGrid1.DataSource = this.BillTransactionDetailBindingSource;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance5;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            appearance22.TextHAlignAsString = "Right";
            taxRateCol.CellAppearance = appearance22;
            taxRateCol.Format = "p";
            appearance25.TextHAlignAsString = "Right";
            taxRateCol.Header.Appearance = appearance25;
            taxRateCol.Header.Caption = "Tax Rate";
            taxRateCol.Header.VisiblePosition = 4;
            taxRateCol.MaxWidth = 60;
            taxRateCol.MinWidth = 60;
            taxRateCol.Width = 60;
            taxCol.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance23.TextHAlignAsString = "Right";
            taxCol.CellAppearance = appearance23;
            taxCol.Format = "c";
            appearance28.TextHAlignAsString = "Right";
            taxCol.Header.Appearance = appearance28;
            taxCol.Header.VisiblePosition = 5;
            taxCol.Hidden = true;
            taxCol.MaxWidth = 100;
            taxCol.MinWidth = 100;
            taxCol.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Currency;
            taxCol.Width = 100;
            totalCol.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance24.TextHAlignAsString = "Right";
            totalCol.CellAppearance = appearance24;
            totalCol.Format = "c";
            appearance30.TextHAlignAsString = "Right";
            totalCol.Header.Appearance = appearance30;
            totalCol.Header.VisiblePosition = 6;
            totalCol.MaxWidth = 100;
            totalCol.MinWidth = 100;
            totalCol.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CurrencyPositive;
            totalCol.Width = 100;
            ultraGridColumn1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn1.EditorComponent = this.taxCodeComboEditor1;
            ultraGridColumn1.Header.Caption = "Tax Code";
            ultraGridColumn1.Header.VisiblePosition = 3;
            ultraGridColumn1.MaxLength = 5;
            ultraGridColumn1.MaxWidth = 60;
            ultraGridColumn1.MinWidth = 60;
            ultraGridColumn1.Width = 60;
            ultraGridColumn2.Header.VisiblePosition = 8;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.Width = 38;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            ultraGridColumn4.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridColumn4.EditorComponent = this.descriptionComboBox;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
            ultraGridColumn4.Width = 426;
            ultraGridColumn3.EditorComponent = this.categoryComboEditor;
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.MaxWidth = 150;
            ultraGridColumn3.MinWidth = 100;
            ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
            ultraGridColumn3.Width = 100;
            appearance26.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance26;
            ultraGridColumn5.Format = "c";
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn5.Header.Appearance = appearance15;
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridColumn5.MaxWidth = 80;
            ultraGridColumn5.MinWidth = 80;
            ultraGridColumn5.Width = 80;
            appearance16.TextHAlignAsString = "Right";
            sortOrder.CellAppearance = appearance16;
            sortOrder.Format = "g";
            appearance18.TextHAlignAsString = "Right";
            sortOrder.Header.Appearance = appearance18;
            sortOrder.Header.Caption = "SO";
            sortOrder.Header.VisiblePosition = 7;
            sortOrder.MaskInput = "";
            sortOrder.MaxWidth = 40;
            sortOrder.MinWidth = 40;
            sortOrder.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Integer;
            sortOrder.Width = 40;
            dataErrorCol.Header.VisiblePosition = 9;
            dataErrorCol.Hidden = true;
            dataErrorCol.Width = 44;
            ultraGridBand1.Columns.AddRange(new object[] {
            taxRateCol,
            taxCol,
            totalCol,
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn4,
            ultraGridColumn3,
            ultraGridColumn5,
            sortOrder,
            dataErrorCol});
            appearance42.TextHAlignAsString = "Right";
            summarySettings1.Appearance = appearance42;
            summarySettings1.DisplayFormat = "Total: {0:c}";
            summarySettings1.GroupBySummaryValueAppearance = appearance27;
            ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1});
            ultraGridBand1.SummaryFooterCaption = "";
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance33.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance33;
            appearance34.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance34;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance39.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance39.BackColor2 = System.Drawing.SystemColors.Control;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance39.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance39;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance41;
            appearance35.BackColor = System.Drawing.SystemColors.Highlight;
            appearance35.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance35;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.ultraGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ultraGrid1.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance32;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance40.BackColor = System.Drawing.SystemColors.Control;
            appearance40.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance40.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance40.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance40;
            appearance38.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance38;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance37;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.ultraGrid1.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(0, 0);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(899, 372);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.Text = "ultraGrid1";
            this.BillTransactionDetailBindingSource.DataSource = typeof(veldeLio.Objects.BillTransactionDetail);
            // 
            // _BillTransactionDetails_Toolbars_Dock_Area_Left
            // 
            this._BillTransactionDetails_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BillTransactionDetails_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._BillTransactionDetails_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._BillTransactionDetails_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BillTransactionDetails_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._BillTransactionDetails_Toolbars_Dock_Area_Left.Name = "_BillTransactionDetails_Toolbars_Dock_Area_Left";
            this._BillTransactionDetails_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 372);
            this._BillTransactionDetails_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            appearance2.Image = Icons.element_into_input;
            buttonTool1.SharedPropsInternal.AppearancesLarge.Appearance = appearance2;
            appearance29.Image = Icons.element_into_input_m;
            buttonTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance29;
            buttonTool1.SharedPropsInternal.Caption = "Memorise";
            appearance20.Image = Icons.element_delete_m;
            buttonTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            buttonTool2.SharedPropsInternal.Caption = "Delete";
            popupMenuTool1.SharedPropsInternal.Caption = "Shortcut";
            buttonTool4.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4});
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            popupMenuTool1});
            // 
            // _BillTransactionDetails_Toolbars_Dock_Area_Right
            // 
            this._BillTransactionDetails_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BillTransactionDetails_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._BillTransactionDetails_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._BillTransactionDetails_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BillTransactionDetails_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(899, 0);
            this._BillTransactionDetails_Toolbars_Dock_Area_Right.Name = "_BillTransactionDetails_Toolbars_Dock_Area_Right";
            this._BillTransactionDetails_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 372);
            this._BillTransactionDetails_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _BillTransactionDetails_Toolbars_Dock_Area_Top
            // 
            this._BillTransactionDetails_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BillTransactionDetails_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._BillTransactionDetails_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._BillTransactionDetails_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BillTransactionDetails_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._BillTransactionDetails_Toolbars_Dock_Area_Top.Name = "_BillTransactionDetails_Toolbars_Dock_Area_Top";
            this._BillTransactionDetails_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(899, 0);
            this._BillTransactionDetails_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _BillTransactionDetails_Toolbars_Dock_Area_Bottom
            // 
            this._BillTransactionDetails_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BillTransactionDetails_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._BillTransactionDetails_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._BillTransactionDetails_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BillTransactionDetails_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 372);
            this._BillTransactionDetails_Toolbars_Dock_Area_Bottom.Name = "_BillTransactionDetails_Toolbars_Dock_Area_Bottom";
            this._BillTransactionDetails_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(899, 0);
            this._BillTransactionDetails_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // BillTransactionDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.taxCodeComboEditor1);
            this.Controls.Add(this.descriptionComboBox);
            this.Controls.Add(this.unitComboEditor);
            this.Controls.Add(this.categoryComboEditor);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this._BillTransactionDetails_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._BillTransactionDetails_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._BillTransactionDetails_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._BillTransactionDetails_Toolbars_Dock_Area_Top);
            this.Name = "BillTransactionDetails";
            this.Size = new System.Drawing.Size(899, 372);
            ((System.ComponentModel.ISupportInitialize)(this.taxCodeComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryComboEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitComboEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillTransactionDetailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
