namespace symeTra.Controls
{
	partial class PurchaseTransactionDetails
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
			Infragistics.Win.Appearance gridAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand band = new Infragistics.Win.UltraWinGrid.UltraGridBand("PurchaseTransactionDetail", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn taxRateColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxRate");
			Infragistics.Win.Appearance taxRateCellAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance taxRateHeaderAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn unitColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Unit");
			Infragistics.Win.UltraWinGrid.UltraGridColumn quantityColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Quantity");
			Infragistics.Win.Appearance quantityCellAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance quantityHeaderAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn taxColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tax");
			Infragistics.Win.Appearance taxCellAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance taxHeaderAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn netPriceColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NetPrice");
			Infragistics.Win.Appearance netPriceCellAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance netPriceHeaderAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn subTotalColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubTotal");
			Infragistics.Win.Appearance subTotalCellAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance subTotalHeaderAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn subTaxColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubTax");
			Infragistics.Win.Appearance subTaxCellAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance subTaxHeaderAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn totalColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Total");
			Infragistics.Win.Appearance totalCellAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance totalHeaderAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn taxCodeColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxCode");
			Infragistics.Win.UltraWinGrid.UltraGridColumn idColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn descriptionColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.UltraWinGrid.UltraGridColumn categoryColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Category");
			Infragistics.Win.UltraWinGrid.UltraGridColumn amountColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
			Infragistics.Win.Appearance amountCellAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance amountHeaderAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn sortOrderColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SortOrder");
			Infragistics.Win.Appearance sortOrderCellAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance sortOrderHeaderAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn errorColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Error");
			Infragistics.Win.UltraWinGrid.SummarySettings taxSummary = new Infragistics.Win.UltraWinGrid.SummarySettings("tax", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "SubTax", 6, true, "PurchaseTransactionDetail", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.Center, null, -1, false);
			Infragistics.Win.Appearance taxSummaryAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance taxSummaryGroupByAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.SummarySettings subTotalSummary = new Infragistics.Win.UltraWinGrid.SummarySettings("subTotal", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "SubTotal", 5, true, "PurchaseTransactionDetail", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "SubTotal", 5, true);
			Infragistics.Win.Appearance subTotalSummaryAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance subTotalSummaryGroupByAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.SummarySettings totalSummary = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "Total", 7, true, "PurchaseTransactionDetail", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.Left, null, -1, false);
			Infragistics.Win.Appearance totalSummaryAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance totalSummaryGroupByAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance groupByBoxAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance groupByBoxBandLabelAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance groupByBoxPromptAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance activeCellAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance activeRowAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance cardAreaAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance cellAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance groupByRowAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance headerAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance rowAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance templateAddRowAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool memoriseTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("memorise");
			Infragistics.Win.Appearance memoriseLargeAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance memoriseSmallAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool deleteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("delete");
			Infragistics.Win.Appearance deleteSmallAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool shortcutMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("shortcut");
			Infragistics.Win.UltraWinToolbars.ButtonTool shortcutMemoriseTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("memorise");
			Infragistics.Win.UltraWinToolbars.ButtonTool shortcutDeleteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("delete");
			this.unitComboEditor = new QuickListItemComboEditor();
			this.taxCodeComboEditor1 = new TaxCodeComboEditor();
			this.descriptionComboBox = new QuickListItemExtensionComboEditor();
			this.categoryComboEditor = new QuickListItemComboEditor();
			this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.PurchaseTransactionDetailBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			((System.ComponentModel.ISupportInitialize)(this.unitComboEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.taxCodeComboEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.descriptionComboBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.categoryComboEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PurchaseTransactionDetailBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			this.SuspendLayout();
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
			// ultraGrid1
			// 
			this.ultraToolbarsManager1.SetContextMenuUltra(this.ultraGrid1, "shortcut");
			this.ultraGrid1.DataSource = this.PurchaseTransactionDetailBindingSource;
			gridAppearance.BackColor = System.Drawing.SystemColors.Window;
			gridAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ultraGrid1.DisplayLayout.Appearance = gridAppearance;
			this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			taxRateCellAppearance.TextHAlignAsString = "Right";
			taxRateColumn.CellAppearance = taxRateCellAppearance;
			taxRateColumn.Format = "p";
			taxRateHeaderAppearance.TextHAlignAsString = "Right";
			taxRateColumn.Header.Appearance = taxRateHeaderAppearance;
			taxRateColumn.Header.Caption = "Tax Rate";
			taxRateColumn.Header.VisiblePosition = 6;
			taxRateColumn.MaxWidth = 60;
			taxRateColumn.MinWidth = 60;
			taxRateColumn.Width = 60;
			unitColumn.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			unitColumn.EditorComponent = this.unitComboEditor;
			unitColumn.Header.VisiblePosition = 4;
			unitColumn.MaxWidth = 80;
			unitColumn.MinWidth = 80;
			unitColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
			unitColumn.Width = 80;
			quantityCellAppearance.TextHAlignAsString = "Right";
			quantityColumn.CellAppearance = quantityCellAppearance;
			quantityColumn.Format = "0.####";
			quantityHeaderAppearance.TextHAlignAsString = "Right";
			quantityColumn.Header.Appearance = quantityHeaderAppearance;
			quantityColumn.Header.VisiblePosition = 2;
			quantityColumn.MaskInput = "";
			quantityColumn.MaxWidth = 70;
			quantityColumn.MinWidth = 70;
			quantityColumn.Width = 70;
			taxColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			taxCellAppearance.TextHAlignAsString = "Right";
			taxColumn.CellAppearance = taxCellAppearance;
			taxColumn.Format = "c";
			taxHeaderAppearance.TextHAlignAsString = "Right";
			taxColumn.Header.Appearance = taxHeaderAppearance;
			taxColumn.Header.VisiblePosition = 7;
			taxColumn.Hidden = true;
			taxColumn.MaxWidth = 100;
			taxColumn.MinWidth = 100;
			taxColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Currency;
			taxColumn.Width = 100;
			netPriceColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			netPriceCellAppearance.TextHAlignAsString = "Right";
			netPriceColumn.CellAppearance = netPriceCellAppearance;
			netPriceColumn.Format = "c";
			netPriceHeaderAppearance.TextHAlignAsString = "Right";
			netPriceColumn.Header.Appearance = netPriceHeaderAppearance;
			netPriceColumn.Header.Caption = "Net Price";
			netPriceColumn.Header.VisiblePosition = 8;
			netPriceColumn.Hidden = true;
			netPriceColumn.MaxWidth = 100;
			netPriceColumn.MinWidth = 100;
			netPriceColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CurrencyPositive;
			netPriceColumn.Width = 100;
			subTotalColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			subTotalCellAppearance.TextHAlignAsString = "Right";
			subTotalColumn.CellAppearance = subTotalCellAppearance;
			subTotalColumn.Format = "c";
			subTotalHeaderAppearance.TextHAlignAsString = "Right";
			subTotalColumn.Header.Appearance = subTotalHeaderAppearance;
			subTotalColumn.Header.Caption = "Sub Total";
			subTotalColumn.Header.VisiblePosition = 9;
			subTotalColumn.MaxWidth = 100;
			subTotalColumn.MinWidth = 100;
			subTotalColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CurrencyPositive;
			subTotalColumn.Width = 100;
			subTaxColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			subTaxCellAppearance.TextHAlignAsString = "Right";
			subTaxColumn.CellAppearance = subTaxCellAppearance;
			subTaxColumn.Format = "c";
			subTaxHeaderAppearance.TextHAlignAsString = "Right";
			subTaxColumn.Header.Appearance = subTaxHeaderAppearance;
			subTaxColumn.Header.Caption = "Sub Tax";
			subTaxColumn.Header.VisiblePosition = 10;
			subTaxColumn.Hidden = true;
			subTaxColumn.MaxWidth = 100;
			subTaxColumn.MinWidth = 100;
			subTaxColumn.Width = 100;
			totalColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			totalCellAppearance.TextHAlignAsString = "Right";
			totalColumn.CellAppearance = totalCellAppearance;
			totalColumn.Format = "c";
			totalHeaderAppearance.TextHAlignAsString = "Right";
			totalColumn.Header.Appearance = totalHeaderAppearance;
			totalColumn.Header.VisiblePosition = 11;
			totalColumn.Hidden = true;
			totalColumn.MaxWidth = 100;
			totalColumn.MinWidth = 100;
			totalColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CurrencyPositive;
			totalColumn.Width = 100;
			taxCodeColumn.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			taxCodeColumn.EditorComponent = this.taxCodeComboEditor1;
			taxCodeColumn.Header.Caption = "Tax Code";
			taxCodeColumn.Header.VisiblePosition = 5;
			taxCodeColumn.MaxLength = 5;
			taxCodeColumn.MaxWidth = 60;
			taxCodeColumn.MinWidth = 60;
			taxCodeColumn.Width = 60;
			idColumn.Header.VisiblePosition = 13;
			idColumn.Hidden = true;
			idColumn.Width = 38;
			descriptionColumn.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			descriptionColumn.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			descriptionColumn.EditorComponent = this.descriptionComboBox;
			descriptionColumn.Header.VisiblePosition = 1;
			descriptionColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
			descriptionColumn.Width = 270;
			categoryColumn.EditorComponent = this.categoryComboEditor;
			categoryColumn.Header.VisiblePosition = 0;
			categoryColumn.MaxWidth = 150;
			categoryColumn.MinWidth = 100;
			categoryColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
			categoryColumn.Width = 106;
			amountCellAppearance.TextHAlignAsString = "Right";
			amountColumn.CellAppearance = amountCellAppearance;
			amountColumn.Format = "c";
			amountHeaderAppearance.TextHAlignAsString = "Right";
			amountColumn.Header.Appearance = amountHeaderAppearance;
			amountColumn.Header.Caption = "Price";
			amountColumn.Header.VisiblePosition = 3;
			amountColumn.MaxWidth = 80;
			amountColumn.MinWidth = 80;
			amountColumn.Width = 80;
			sortOrderCellAppearance.TextHAlignAsString = "Right";
			sortOrderColumn.CellAppearance = sortOrderCellAppearance;
			sortOrderColumn.Format = "g";
			sortOrderHeaderAppearance.TextHAlignAsString = "Right";
			sortOrderColumn.Header.Appearance = sortOrderHeaderAppearance;
			sortOrderColumn.Header.Caption = "SO";
			sortOrderColumn.Header.VisiblePosition = 12;
			sortOrderColumn.MaskInput = "";
			sortOrderColumn.MaxWidth = 40;
			sortOrderColumn.MinWidth = 40;
			sortOrderColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Integer;
			sortOrderColumn.Width = 40;
			errorColumn.Header.VisiblePosition = 14;
			errorColumn.Hidden = true;
			errorColumn.Width = 44;
			band.Columns.AddRange(new object[] {
				taxRateColumn,
				unitColumn,
				quantityColumn,
				taxColumn,
				netPriceColumn,
				subTotalColumn,
				subTaxColumn,
				totalColumn,
				taxCodeColumn,
				idColumn,
				descriptionColumn,
				categoryColumn,
				amountColumn,
				sortOrderColumn,
				errorColumn});
			taxSummaryAppearance.TextHAlignAsString = "Right";
			taxSummary.Appearance = taxSummaryAppearance;
			taxSummary.DisplayFormat = "Tax: {0:c}";
			taxSummary.GroupBySummaryValueAppearance = taxSummaryGroupByAppearance;
			subTotalSummaryAppearance.TextHAlignAsString = "Right";
			subTotalSummary.Appearance = subTotalSummaryAppearance;
			subTotalSummary.DisplayFormat = "Sub Total: {0:c}";
			subTotalSummary.GroupBySummaryValueAppearance = subTotalSummaryGroupByAppearance;
			totalSummaryAppearance.TextHAlignAsString = "Right";
			totalSummary.Appearance = totalSummaryAppearance;
			totalSummary.DisplayFormat = "Total: {0:c}";
			totalSummary.GroupBySummaryValueAppearance = totalSummaryGroupByAppearance;
			band.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
				taxSummary,
				subTotalSummary,
				totalSummary});
			band.SummaryFooterCaption = "";
			this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band);
			this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			groupByBoxAppearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
			groupByBoxAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
			groupByBoxAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			groupByBoxAppearance.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = groupByBoxAppearance;
			groupByBoxBandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = groupByBoxBandLabelAppearance;
			this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			groupByBoxPromptAppearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
			groupByBoxPromptAppearance.BackColor2 = System.Drawing.SystemColors.Control;
			groupByBoxPromptAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			groupByBoxPromptAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = groupByBoxPromptAppearance;
			this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
			this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
			activeCellAppearance.BackColor = System.Drawing.SystemColors.Window;
			activeCellAppearance.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = activeCellAppearance;
			activeRowAppearance.BackColor = System.Drawing.SystemColors.Highlight;
			activeRowAppearance.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = activeRowAppearance;
			this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
			this.ultraGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.ultraGrid1.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
			this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			cardAreaAppearance.BackColor = System.Drawing.SystemColors.Window;
			this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = cardAreaAppearance;
			cellAppearance.BorderColor = System.Drawing.Color.Silver;
			cellAppearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ultraGrid1.DisplayLayout.Override.CellAppearance = cellAppearance;
			this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
			groupByRowAppearance.BackColor = System.Drawing.SystemColors.Control;
			groupByRowAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
			groupByRowAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			groupByRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			groupByRowAppearance.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = groupByRowAppearance;
			headerAppearance.TextHAlignAsString = "Left";
			this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = headerAppearance;
			this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			rowAppearance.BackColor = System.Drawing.SystemColors.Window;
			rowAppearance.BorderColor = System.Drawing.Color.Silver;
			this.ultraGrid1.DisplayLayout.Override.RowAppearance = rowAppearance;
			this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.ultraGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
			this.ultraGrid1.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			templateAddRowAppearance.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = templateAddRowAppearance;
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
			// PurchaseTransactionDetailBindingSource
			// 
			this.PurchaseTransactionDetailBindingSource.DataSource = typeof(veldeLio.Objects.PurchaseTransactionDetail);
			// 
			// _PurchaseTransactionDetails_Toolbars_Dock_Area_Left
			// 
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Left.Name = "_PurchaseTransactionDetails_Toolbars_Dock_Area_Left";
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 372);
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.DesignerFlags = 1;
			this.ultraToolbarsManager1.DockWithinContainer = this;
			this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
			memoriseLargeAppearance.Image = Icons.element_into_input;
			memoriseTool.SharedPropsInternal.AppearancesLarge.Appearance = memoriseLargeAppearance;
			memoriseSmallAppearance.Image = Icons.element_into_input_m;
			memoriseTool.SharedPropsInternal.AppearancesSmall.Appearance = memoriseSmallAppearance;
			memoriseTool.SharedPropsInternal.Caption = "Memorise";
			deleteSmallAppearance.Image = Icons.element_delete_m;
			deleteTool.SharedPropsInternal.AppearancesSmall.Appearance = deleteSmallAppearance;
			deleteTool.SharedPropsInternal.Caption = "Delete";
			shortcutMenu.SharedPropsInternal.Caption = "Shortcut";
			shortcutDeleteTool.InstanceProps.IsFirstInGroup = true;
			shortcutMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				shortcutMemoriseTool,
				shortcutDeleteTool});
			this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				memoriseTool,
				deleteTool,
				shortcutMenu});
			// 
			// _PurchaseTransactionDetails_Toolbars_Dock_Area_Right
			// 
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(899, 0);
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Right.Name = "_PurchaseTransactionDetails_Toolbars_Dock_Area_Right";
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 372);
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _PurchaseTransactionDetails_Toolbars_Dock_Area_Top
			// 
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Top.Name = "_PurchaseTransactionDetails_Toolbars_Dock_Area_Top";
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(899, 0);
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _PurchaseTransactionDetails_Toolbars_Dock_Area_Bottom
			// 
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 372);
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Bottom.Name = "_PurchaseTransactionDetails_Toolbars_Dock_Area_Bottom";
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(899, 0);
			this._PurchaseTransactionDetails_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// PurchaseTransactionDetails
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.taxCodeComboEditor1);
			this.Controls.Add(this.descriptionComboBox);
			this.Controls.Add(this.unitComboEditor);
			this.Controls.Add(this.categoryComboEditor);
			this.Controls.Add(this.ultraGrid1);
			this.Controls.Add(this._PurchaseTransactionDetails_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._PurchaseTransactionDetails_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._PurchaseTransactionDetails_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._PurchaseTransactionDetails_Toolbars_Dock_Area_Top);
			this.Name = "PurchaseTransactionDetails";
			this.Size = new System.Drawing.Size(899, 372);
			((System.ComponentModel.ISupportInitialize)(this.unitComboEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.taxCodeComboEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.descriptionComboBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.categoryComboEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PurchaseTransactionDetailBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
		private System.Windows.Forms.BindingSource PurchaseTransactionDetailBindingSource;
		private QuickListItemComboEditor categoryComboEditor;
		private QuickListItemComboEditor unitComboEditor;
		private QuickListItemExtensionComboEditor descriptionComboBox;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PurchaseTransactionDetails_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PurchaseTransactionDetails_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PurchaseTransactionDetails_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PurchaseTransactionDetails_Toolbars_Dock_Area_Top;
		private TaxCodeComboEditor taxCodeComboEditor1;
	}
}
