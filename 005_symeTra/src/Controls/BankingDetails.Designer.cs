namespace symeTra.Controls
{
    partial class BankingDetails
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("BankingDetail", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Category");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxRate");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tax");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Total");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Error");
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("tax", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "Tax", 6, true, "BankingDetail", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "Tax", 6, true);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings2 = new Infragistics.Win.UltraWinGrid.SummarySettings("total", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "Total", 7, true, "BankingDetail", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "Total", 7, true);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.bankingDetailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.categoryComboEditor = new symeTra.Controls.QuickListItemComboEditor();
            this.descriptionComboBox = new symeTra.Controls.QuickListItemExtensionComboEditor();
            this.taxCodeComboEditor1 = new symeTra.Controls.TaxCodeComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankingDetailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryComboEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxCodeComboEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.bankingDetailBindingSource;
            ultraGridColumn1.Header.VisiblePosition = 7;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.EditorComponent = this.categoryComboEditor;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.MaxWidth = 150;
            ultraGridColumn2.MinWidth = 100;
            ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
            ultraGridColumn2.Width = 120;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            ultraGridColumn3.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridColumn3.EditorComponent = this.descriptionComboBox;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
            ultraGridColumn3.Width = 270;
            appearance1.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance1;
            ultraGridColumn4.Format = "c";
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn4.Header.Appearance = appearance2;
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.MaxWidth = 100;
            ultraGridColumn4.MinWidth = 100;
            ultraGridColumn4.Width = 100;
            ultraGridColumn5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn5.EditorComponent = this.taxCodeComboEditor1;
            ultraGridColumn5.Header.Caption = "Tax Code";
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn5.MaxLength = 5;
            ultraGridColumn5.MaxWidth = 60;
            ultraGridColumn5.MinWidth = 60;
            ultraGridColumn5.Width = 60;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance3;
            ultraGridColumn6.Format = "p";
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn6.Header.Appearance = appearance4;
            ultraGridColumn6.Header.Caption = "Tax Rate";
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn6.MaxWidth = 60;
            ultraGridColumn6.MinWidth = 60;
            ultraGridColumn6.Width = 60;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance5;
            ultraGridColumn7.Format = "c";
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn7.Header.Appearance = appearance6;
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn7.MaxWidth = 100;
            ultraGridColumn7.MinWidth = 100;
            ultraGridColumn7.Width = 100;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance7;
            ultraGridColumn8.Format = "c";
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn8.Header.Appearance = appearance8;
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn8.MaxWidth = 100;
            ultraGridColumn8.MinWidth = 100;
            ultraGridColumn8.Width = 100;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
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
            appearance9.TextHAlignAsString = "Right";
            summarySettings1.Appearance = appearance9;
            summarySettings1.DisplayFormat = "Tax: {0:c}";
            appearance10.TextHAlignAsString = "Right";
            summarySettings2.Appearance = appearance10;
            summarySettings2.DisplayFormat = "Total: {0:c}";
            ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1,
            summarySettings2});
            ultraGridBand1.SummaryFooterCaption = "";
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.ultraGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.ultraGrid1.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 0);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(800, 250);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.Text = "ultraGrid1";
            // 
            // bankingDetailBindingSource
            // 
            this.bankingDetailBindingSource.DataSource = typeof(veldeLio.Objects.BankingDetail);
            // 
            // categoryComboEditor
            // 
            this.categoryComboEditor.Location = new System.Drawing.Point(400, 100);
            this.categoryComboEditor.Name = "categoryComboEditor";
            this.categoryComboEditor.Size = new System.Drawing.Size(144, 21);
            this.categoryComboEditor.TabIndex = 1;
            this.categoryComboEditor.Visible = false;
            // 
            // descriptionComboBox
            // 
            this.descriptionComboBox.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.descriptionComboBox.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.descriptionComboBox.Location = new System.Drawing.Point(400, 127);
            this.descriptionComboBox.Name = "descriptionComboBox";
            this.descriptionComboBox.Size = new System.Drawing.Size(144, 21);
            this.descriptionComboBox.TabIndex = 2;
            this.descriptionComboBox.Visible = false;
            // 
            // taxCodeComboEditor1
            // 
            this.taxCodeComboEditor1.Location = new System.Drawing.Point(400, 154);
            this.taxCodeComboEditor1.Name = "taxCodeComboEditor1";
            this.taxCodeComboEditor1.Size = new System.Drawing.Size(144, 21);
            this.taxCodeComboEditor1.TabIndex = 3;
            this.taxCodeComboEditor1.Visible = false;
            // 
            // BankingDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.categoryComboEditor);
            this.Controls.Add(this.descriptionComboBox);
            this.Controls.Add(this.taxCodeComboEditor1);
            this.Controls.Add(this.ultraGrid1);
            this.Name = "BankingDetails";
            this.Size = new System.Drawing.Size(800, 250);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankingDetailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryComboEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxCodeComboEditor1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.BindingSource bankingDetailBindingSource;
        private QuickListItemComboEditor categoryComboEditor;
        private QuickListItemExtensionComboEditor descriptionComboBox;
        private TaxCodeComboEditor taxCodeComboEditor1;
    }
}
