namespace symeTra.Controls
{
    partial class PurchaseReturnTransactionDetails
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PurchaseReturnTransactionDetail", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxRate");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Unit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Quantity");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tax");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NetPrice");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubTotal");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubTax");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Total");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Category");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SortOrder");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Error");
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("tax", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "SubTax", 6, true, "PurchaseReturnTransactionDetail", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.Right, null, -1, false);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings2 = new Infragistics.Win.UltraWinGrid.SummarySettings("subTotal", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "SubTotal", 5, true, "PurchaseReturnTransactionDetail", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "SubTotal", 5, true);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings3 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "Total", 7, true, "PurchaseReturnTransactionDetail", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.Left, null, -1, false);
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
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("memorise");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("delete");
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("shortcut");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("memorise");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("delete");
            this.unitComboEditor = new QuickListItemComboEditor();
            this.taxCodeComboEditor1 = new TaxCodeComboEditor();
            this.descriptionComboBox = new QuickListItemExtensionComboEditor();
            this.categoryComboEditor = new QuickListItemComboEditor();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.PurchaseReturnTransactionDetailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.unitComboEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxCodeComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryComboEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseReturnTransactionDetailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // unitComboEditor
            // 
            this.unitComboEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.unitComboEditor.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.unitComboEditor.Location = new System.Drawing.Point(521, 180);
            this.unitComboEditor.Name = "unitComboEditor";
            this.unitComboEditor.Size = new System.Drawing.Size(144, 21);
            this.unitComboEditor.TabIndex = 2;
            this.unitComboEditor.Text = "quickListItemComboEditor2";
            this.unitComboEditor.Visible = false;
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
            this.descriptionComboBox.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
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
            // ultraGrid1
            // 
            this.ultraToolbarsManager1.SetContextMenuUltra(this.ultraGrid1, "shortcut");
            this.ultraGrid1.DataSource = this.PurchaseReturnTransactionDetailBindingSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn1.CellAppearance = appearance2;
            ultraGridColumn1.Format = "p";
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn1.Header.Appearance = appearance3;
            ultraGridColumn1.Header.Caption = "Tax Rate";
            ultraGridColumn1.Header.VisiblePosition = 6;
            ultraGridColumn1.MaxWidth = 60;
            ultraGridColumn1.MinWidth = 60;
            ultraGridColumn1.Width = 60;
            ultraGridColumn2.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridColumn2.EditorComponent = this.unitComboEditor;
            ultraGridColumn2.Header.VisiblePosition = 4;
            ultraGridColumn2.MaxWidth = 80;
            ultraGridColumn2.MinWidth = 80;
            ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
            ultraGridColumn2.Width = 80;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance4;
            ultraGridColumn3.Format = "0.####";
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn3.Header.Appearance = appearance5;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.MaskInput = "";
            ultraGridColumn3.MaxWidth = 70;
            ultraGridColumn3.MinWidth = 70;
            ultraGridColumn3.Width = 70;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance6;
            ultraGridColumn4.Format = "c";
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn4.Header.Appearance = appearance7;
            ultraGridColumn4.Header.VisiblePosition = 7;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.MaxWidth = 100;
            ultraGridColumn4.MinWidth = 100;
            ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Currency;
            ultraGridColumn4.Width = 100;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance8;
            ultraGridColumn5.Format = "c";
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn5.Header.Appearance = appearance9;
            ultraGridColumn5.Header.Caption = "Net Price";
            ultraGridColumn5.Header.VisiblePosition = 8;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.MaxWidth = 100;
            ultraGridColumn5.MinWidth = 100;
            ultraGridColumn5.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CurrencyPositive;
            ultraGridColumn5.Width = 100;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance10;
            ultraGridColumn6.Format = "c";
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn6.Header.Appearance = appearance11;
            ultraGridColumn6.Header.Caption = "Sub Total";
            ultraGridColumn6.Header.VisiblePosition = 9;
            ultraGridColumn6.MaxWidth = 100;
            ultraGridColumn6.MinWidth = 100;
            ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CurrencyPositive;
            ultraGridColumn6.Width = 100;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance12;
            ultraGridColumn7.Format = "c";
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn7.Header.Appearance = appearance13;
            ultraGridColumn7.Header.Caption = "Sub Tax";
            ultraGridColumn7.Header.VisiblePosition = 10;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.MaxWidth = 100;
            ultraGridColumn7.MinWidth = 100;
            ultraGridColumn7.Width = 100;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance14;
            ultraGridColumn8.Format = "c";
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn8.Header.Appearance = appearance15;
            ultraGridColumn8.Header.VisiblePosition = 11;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.MaxWidth = 100;
            ultraGridColumn8.MinWidth = 100;
            ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CurrencyPositive;
            ultraGridColumn8.Width = 100;
            ultraGridColumn9.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn9.EditorComponent = this.taxCodeComboEditor1;
            ultraGridColumn9.Header.Caption = "Tax Code";
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridColumn9.MaxLength = 5;
            ultraGridColumn9.MaxWidth = 60;
            ultraGridColumn9.MinWidth = 60;
            ultraGridColumn9.Width = 60;
            ultraGridColumn10.Header.VisiblePosition = 13;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.Width = 38;
            ultraGridColumn11.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ultraGridColumn11.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridColumn11.EditorComponent = this.descriptionComboBox;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn11.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
            ultraGridColumn11.Width = 270;
            ultraGridColumn12.EditorComponent = this.categoryComboEditor;
            ultraGridColumn12.Header.VisiblePosition = 0;
            ultraGridColumn12.MaxWidth = 150;
            ultraGridColumn12.MinWidth = 100;
            ultraGridColumn12.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
            ultraGridColumn12.Width = 106;
            appearance16.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance16;
            ultraGridColumn13.Format = "c";
            appearance17.TextHAlignAsString = "Right";
            ultraGridColumn13.Header.Appearance = appearance17;
            ultraGridColumn13.Header.Caption = "Price";
            ultraGridColumn13.Header.VisiblePosition = 3;
            ultraGridColumn13.MaxWidth = 80;
            ultraGridColumn13.MinWidth = 80;
            ultraGridColumn13.Width = 80;
            appearance18.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance18;
            ultraGridColumn14.Format = "g";
            appearance19.TextHAlignAsString = "Right";
            ultraGridColumn14.Header.Appearance = appearance19;
            ultraGridColumn14.Header.Caption = "SO";
            ultraGridColumn14.Header.VisiblePosition = 12;
            ultraGridColumn14.MaskInput = "";
            ultraGridColumn14.MaxWidth = 40;
            ultraGridColumn14.MinWidth = 40;
            ultraGridColumn14.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerNonNegative;
            ultraGridColumn14.Width = 40;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn15.Width = 44;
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
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15});
            appearance20.TextHAlignAsString = "Right";
            summarySettings1.Appearance = appearance20;
            summarySettings1.DisplayFormat = "Tax: {0:c}";
            summarySettings1.GroupBySummaryValueAppearance = appearance21;
            appearance22.TextHAlignAsString = "Right";
            summarySettings2.Appearance = appearance22;
            summarySettings2.DisplayFormat = "Sub Total: {0:c}";
            summarySettings2.GroupBySummaryValueAppearance = appearance23;
            appearance24.TextHAlignAsString = "Right";
            summarySettings3.Appearance = appearance24;
            summarySettings3.DisplayFormat = "Total: {0:c}";
            summarySettings3.GroupBySummaryValueAppearance = appearance25;
            ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1,
            summarySettings2,
            summarySettings3});
            ultraGridBand1.SummaryFooterCaption = "";
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance30;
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
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance35;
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
            // 
            // PurchaseReturnTransactionDetailBindingSource
            // 
            this.PurchaseReturnTransactionDetailBindingSource.DataSource = typeof(veldeLio.Objects.PurchaseReturnTransactionDetail);
            // 
            // _PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Left
            // 
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Left.Name = "_PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Left";
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 372);
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            appearance37.Image = Icons.element_into_input;
            buttonTool1.SharedPropsInternal.AppearancesLarge.Appearance = appearance37;
            appearance38.Image = Icons.element_into_input_m;
            buttonTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance38;
            buttonTool1.SharedPropsInternal.Caption = "Memorise";
            appearance39.Image = Icons.element_delete_m;
            buttonTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance39;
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
            // _PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Right
            // 
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(899, 0);
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Right.Name = "_PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Right";
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 372);
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Top
            // 
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Top.Name = "_PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Top";
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(899, 0);
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Bottom
            // 
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 372);
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Bottom.Name = "_PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Bottom";
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(899, 0);
            this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // PurchaseReturnTransactionDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.taxCodeComboEditor1);
            this.Controls.Add(this.descriptionComboBox);
            this.Controls.Add(this.unitComboEditor);
            this.Controls.Add(this.categoryComboEditor);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Top);
            this.Name = "PurchaseReturnTransactionDetails";
            this.Size = new System.Drawing.Size(899, 372);
            ((System.ComponentModel.ISupportInitialize)(this.unitComboEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxCodeComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryComboEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseReturnTransactionDetailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.BindingSource PurchaseReturnTransactionDetailBindingSource;
        private QuickListItemComboEditor categoryComboEditor;
        private QuickListItemComboEditor unitComboEditor;
        private QuickListItemExtensionComboEditor descriptionComboBox;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PurchaseReturnTransactionDetails_Toolbars_Dock_Area_Top;
        private TaxCodeComboEditor taxCodeComboEditor1;
    }
}
