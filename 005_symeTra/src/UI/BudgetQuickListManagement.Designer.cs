namespace symeTra.UI
{
    partial class BudgetQuickListManagement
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
            Infragistics.Win.UltraWinGrid.UltraGridBand budgetBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("BudgetQuickListItemListItem", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn idColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn descriptionColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn typeColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn weeklyBudgetColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WeeklyBudget");
            Infragistics.Win.UltraWinGrid.UltraGridColumn montlyBudgetColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MontlyBudget");
            Infragistics.Win.UltraWinGrid.UltraGridColumn yearlyBudgetColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("YearlyBudget");
            Infragistics.Win.UltraWinGrid.UltraGridColumn activeColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Active");
            Infragistics.Win.UltraWinGrid.UltraGridColumn defaultDescriptionColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefaultDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn defaultUnitColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefaultUnit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn defaultPriceColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefaultPrice");
            Infragistics.Win.UltraWinGrid.UltraGridColumn defaultTaxCodeColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefaultTaxCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn errorColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Error");
            Infragistics.Win.Appearance weeklyAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance weeklyHeaderAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance montlyAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance montlyHeaderAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance activeCellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance activeRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance headerAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowAppearance = new Infragistics.Win.Appearance();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.BudgetQuickListItemListItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BudgetQuickListItemListItemBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.BudgetQuickListItemListItemBindingSource;
            gridAppearance.BackColor = System.Drawing.SystemColors.Window;
            gridAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = gridAppearance;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            idColumn.Header.VisiblePosition = 0;
            idColumn.Hidden = true;
            descriptionColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            descriptionColumn.Header.Caption = "Category";
            descriptionColumn.Header.VisiblePosition = 1;
            descriptionColumn.Width = 250;
            typeColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            typeColumn.Header.VisiblePosition = 2;
            typeColumn.Width = 100;
            weeklyAppearance.TextHAlignAsString = "Right";
            weeklyBudgetColumn.CellAppearance = weeklyAppearance;
            weeklyBudgetColumn.Format = "c";
            weeklyHeaderAppearance.TextHAlignAsString = "Right";
            weeklyBudgetColumn.Header.Appearance = weeklyHeaderAppearance;
            weeklyBudgetColumn.Header.Caption = "Weekly Budget";
            weeklyBudgetColumn.Header.VisiblePosition = 3;
            weeklyBudgetColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CurrencyNonNegative;
            weeklyBudgetColumn.Width = 120;
            montlyAppearance.TextHAlignAsString = "Right";
            montlyBudgetColumn.CellAppearance = montlyAppearance;
            montlyBudgetColumn.Format = "c";
            montlyHeaderAppearance.TextHAlignAsString = "Right";
            montlyBudgetColumn.Header.Appearance = montlyHeaderAppearance;
            montlyBudgetColumn.Header.Caption = "Monthly Budget";
            montlyBudgetColumn.Header.VisiblePosition = 4;
            montlyBudgetColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CurrencyNonNegative;
            montlyBudgetColumn.Width = 120;
            yearlyBudgetColumn.Header.VisiblePosition = 5;
            yearlyBudgetColumn.Hidden = true;
            activeColumn.Header.VisiblePosition = 6;
            activeColumn.Hidden = true;
            defaultDescriptionColumn.Header.VisiblePosition = 7;
            defaultDescriptionColumn.Hidden = true;
            defaultUnitColumn.Header.VisiblePosition = 8;
            defaultUnitColumn.Hidden = true;
            defaultPriceColumn.Header.VisiblePosition = 9;
            defaultPriceColumn.Hidden = true;
            defaultTaxCodeColumn.Header.VisiblePosition = 10;
            defaultTaxCodeColumn.Hidden = true;
            errorColumn.Header.VisiblePosition = 11;
            errorColumn.Hidden = true;
            budgetBand.Columns.AddRange(new object[] {
            idColumn,
            descriptionColumn,
            typeColumn,
            weeklyBudgetColumn,
            montlyBudgetColumn,
            yearlyBudgetColumn,
            activeColumn,
            defaultDescriptionColumn,
            defaultUnitColumn,
            defaultPriceColumn,
            defaultTaxCodeColumn,
            errorColumn});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(budgetBand);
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
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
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
            // BudgetQuickListItemListItemBindingSource
            // 
            this.BudgetQuickListItemListItemBindingSource.DataSource = typeof(veldeLio.Objects.QuickListItem.BudgetQuickListItemListItem);
            // 
            // BudgetQuickListManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(933, 553);
            this.Controls.Add(this.ultraGrid1);
            this.Name = "BudgetQuickListManagement";
            this.Text = "Budget Management";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BudgetQuickListItemListItemBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.BindingSource BudgetQuickListItemListItemBindingSource;
    }
}
