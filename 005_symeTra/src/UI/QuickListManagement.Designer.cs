namespace symeTra.UI
{
    partial class QuickListManagement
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
            Infragistics.Win.UltraWinGrid.UltraGridBand quickListBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("QuickListItemListItem", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn idColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn descriptionColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn activeColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Active");
            Infragistics.Win.UltraWinGrid.UltraGridColumn defaultDescriptionColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefaultDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn defaultUnitColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefaultUnit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn defaultPriceColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefaultPrice");
            Infragistics.Win.UltraWinGrid.UltraGridColumn defaultTaxCodeColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefaultTaxCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn errorColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Error");
            Infragistics.Win.Appearance priceAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance priceHeaderAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance activeCellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance activeRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance headerAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance templateAddRowAppearance = new Infragistics.Win.Appearance();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.QuickListItemListItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.unitComboEditor = new symeTra.Controls.QuickListItemComboEditor();
            this.taxCodeComboEditor1 = new symeTra.Controls.TaxCodeComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuickListItemListItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitComboEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxCodeComboEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.QuickListItemListItemBindingSource;
            gridAppearance.BackColor = System.Drawing.SystemColors.Window;
            gridAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = gridAppearance;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            idColumn.Header.VisiblePosition = 0;
            idColumn.Hidden = true;
            descriptionColumn.Header.VisiblePosition = 1;
            descriptionColumn.MaxLength = 150;
            descriptionColumn.Width = 250;
            activeColumn.Header.VisiblePosition = 2;
            activeColumn.MaxWidth = 60;
            activeColumn.MinWidth = 60;
            activeColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            defaultDescriptionColumn.Header.Caption = "Default Description";
            defaultDescriptionColumn.Header.VisiblePosition = 3;
            defaultDescriptionColumn.MaxLength = 255;
            defaultDescriptionColumn.Width = 250;
            defaultUnitColumn.EditorComponent = this.unitComboEditor;
            defaultUnitColumn.Header.Caption = "Default Unit";
            defaultUnitColumn.Header.VisiblePosition = 4;
            defaultUnitColumn.MaxLength = 50;
            defaultUnitColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
            defaultUnitColumn.Width = 100;
            priceAppearance.TextHAlignAsString = "Right";
            defaultPriceColumn.CellAppearance = priceAppearance;
            defaultPriceColumn.Format = "c";
            priceHeaderAppearance.TextHAlignAsString = "Right";
            defaultPriceColumn.Header.Appearance = priceHeaderAppearance;
            defaultPriceColumn.Header.Caption = "Default Price";
            defaultPriceColumn.Header.VisiblePosition = 5;
            defaultPriceColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Currency;
            defaultPriceColumn.Width = 100;
            defaultTaxCodeColumn.EditorComponent = this.taxCodeComboEditor1;
            defaultTaxCodeColumn.Header.Caption = "Default Tax Code";
            defaultTaxCodeColumn.Header.VisiblePosition = 6;
            defaultTaxCodeColumn.MaxLength = 5;
            defaultTaxCodeColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
            defaultTaxCodeColumn.Width = 100;
            errorColumn.Header.VisiblePosition = 7;
            errorColumn.Hidden = true;
            quickListBand.Columns.AddRange(new object[] {
            idColumn,
            descriptionColumn,
            activeColumn,
            defaultDescriptionColumn,
            defaultUnitColumn,
            defaultPriceColumn,
            defaultTaxCodeColumn,
            errorColumn});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(quickListBand);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            activeCellAppearance.BackColor = System.Drawing.SystemColors.Window;
            activeCellAppearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = activeCellAppearance;
            activeRowAppearance.BackColor = System.Drawing.SystemColors.Highlight;
            activeRowAppearance.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = activeRowAppearance;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTopWithTabRepeat;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            cellAppearance.BorderColor = System.Drawing.Color.Silver;
            cellAppearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = cellAppearance;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            headerAppearance.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = headerAppearance;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            rowAppearance.BackColor = System.Drawing.SystemColors.Window;
            rowAppearance.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = rowAppearance;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            templateAddRowAppearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = templateAddRowAppearance;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowPrompt = "Enter new description here";
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(0, 0);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(933, 553);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.Text = "ultraGrid1";
            // 
            // QuickListItemListItemBindingSource
            // 
            this.QuickListItemListItemBindingSource.DataSource = typeof(veldeLio.Objects.QuickListItem.QuickListItemListItem);
            // 
            // unitComboEditor
            // 
            this.unitComboEditor.Location = new System.Drawing.Point(521, 180);
            this.unitComboEditor.Name = "unitComboEditor";
            this.unitComboEditor.Size = new System.Drawing.Size(144, 21);
            this.unitComboEditor.TabIndex = 1;
            this.unitComboEditor.Visible = false;
            // 
            // taxCodeComboEditor1
            // 
            this.taxCodeComboEditor1.Location = new System.Drawing.Point(347, 153);
            this.taxCodeComboEditor1.Name = "taxCodeComboEditor1";
            this.taxCodeComboEditor1.Size = new System.Drawing.Size(144, 21);
            this.taxCodeComboEditor1.TabIndex = 2;
            this.taxCodeComboEditor1.Visible = false;
            // 
            // QuickListManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(933, 553);
            this.Controls.Add(this.unitComboEditor);
            this.Controls.Add(this.taxCodeComboEditor1);
            this.Controls.Add(this.ultraGrid1);
            this.Name = "QuickListManagement";
            this.Text = "Quick List Management";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuickListItemListItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitComboEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxCodeComboEditor1)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.BindingSource QuickListItemListItemBindingSource;
        private symeTra.Controls.QuickListItemComboEditor unitComboEditor;
        private symeTra.Controls.TaxCodeComboEditor taxCodeComboEditor1;
    }
}
