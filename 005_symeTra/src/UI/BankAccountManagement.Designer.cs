namespace symeTra.UI
{
    partial class BankAccountManagement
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("BankAccountListItem", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Active");
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("BankAccountManagement");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("options");
            Infragistics.Win.UltraWinToolbars.ButtonTool addBankAccount_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addBankAccount");
            Infragistics.Win.UltraWinToolbars.ButtonTool addCreditCard_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addCreditCard");
            Infragistics.Win.UltraWinToolbars.ButtonTool editBankAccount_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("editBankAccount");
            Infragistics.Win.UltraWinToolbars.ButtonTool deleteBankAccount_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("deleteBankAccount");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("banking");
            Infragistics.Win.UltraWinToolbars.ButtonTool reconcile_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("reconcile");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup3 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool refresh_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool addBankAccount_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addBankAccount");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool addCreditCard_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addCreditCard");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool editBankAccount_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("editBankAccount");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool deleteBankAccount_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("deleteBankAccount");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool reconcile_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("reconcile");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool refresh_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.gridBankAccounts = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.BankAccountListItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._BankAccountManagement_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BankAccountManagement_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BankAccountManagement_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BankAccountManagement_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.gridBankAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountListItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridBankAccounts
            // 
            this.gridBankAccounts.DataSource = this.BankAccountListItemBindingSource;
            this.gridBankAccounts.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 400;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 150;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 80;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.gridBankAccounts.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridBankAccounts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridBankAccounts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gridBankAccounts.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridBankAccounts.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridBankAccounts.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.gridBankAccounts.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridBankAccounts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridBankAccounts.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            this.gridBankAccounts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridBankAccounts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridBankAccounts.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridBankAccounts.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridBankAccounts.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridBankAccounts.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridBankAccounts.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridBankAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBankAccounts.Location = new System.Drawing.Point(4, 158);
            this.gridBankAccounts.Name = "gridBankAccounts";
            this.gridBankAccounts.Size = new System.Drawing.Size(864, 377);
            this.gridBankAccounts.TabIndex = 1;
            // 
            // BankAccountListItemBindingSource
            // 
            this.BankAccountListItemBindingSource.DataSource = typeof(veldeLio.Objects.BaseBankAccount.BankAccountListItem);
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            ribbonTab1.Caption = "Bank Account Management";
            ribbonGroup1.Caption = "Account Options";
            addBankAccount_1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            addCreditCard_1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            editBankAccount_1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            deleteBankAccount_1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            addBankAccount_1,
            addCreditCard_1,
            editBankAccount_1,
            deleteBankAccount_1});
            ribbonGroup2.Caption = "Banking";
            reconcile_1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            reconcile_1});
            ribbonGroup3.Caption = "Tools";
            refresh_1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            refresh_1});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1,
            ribbonGroup2,
            ribbonGroup3});
            this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.ultraToolbarsManager1.Ribbon.Visible = true;
            appearance1.Image = symeTra.UI.Icons.element_add;
            addBankAccount_2.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            addBankAccount_2.SharedPropsInternal.Caption = "Add Bank Account";
            appearance2.Image = symeTra.UI.Icons.element_add;
            addCreditCard_2.SharedPropsInternal.AppearancesLarge.Appearance = appearance2;
            addCreditCard_2.SharedPropsInternal.Caption = "Add Credit Card";
            appearance3.Image = symeTra.UI.Icons.element_edit;
            editBankAccount_2.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            editBankAccount_2.SharedPropsInternal.Caption = "Edit";
            appearance4.Image = symeTra.UI.Icons.element_delete;
            deleteBankAccount_2.SharedPropsInternal.AppearancesLarge.Appearance = appearance4;
            deleteBankAccount_2.SharedPropsInternal.Caption = "Delete";
            appearance5.Image = symeTra.UI.Icons.elements_selection;
            reconcile_2.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            reconcile_2.SharedPropsInternal.Caption = "Reconcile";
            appearance6.Image = symeTra.UI.Icons.refresh;
            refresh_2.SharedPropsInternal.AppearancesLarge.Appearance = appearance6;
            refresh_2.SharedPropsInternal.Caption = "Refresh";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            addBankAccount_2,
            addCreditCard_2,
            editBankAccount_2,
            deleteBankAccount_2,
            reconcile_2,
            refresh_2});
            // 
            // _BankAccountManagement_Toolbars_Dock_Area_Left
            // 
            this._BankAccountManagement_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BankAccountManagement_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._BankAccountManagement_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._BankAccountManagement_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BankAccountManagement_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 4;
            this._BankAccountManagement_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 158);
            this._BankAccountManagement_Toolbars_Dock_Area_Left.Name = "_BankAccountManagement_Toolbars_Dock_Area_Left";
            this._BankAccountManagement_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(4, 377);
            this._BankAccountManagement_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _BankAccountManagement_Toolbars_Dock_Area_Right
            // 
            this._BankAccountManagement_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BankAccountManagement_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._BankAccountManagement_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._BankAccountManagement_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BankAccountManagement_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 4;
            this._BankAccountManagement_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(868, 158);
            this._BankAccountManagement_Toolbars_Dock_Area_Right.Name = "_BankAccountManagement_Toolbars_Dock_Area_Right";
            this._BankAccountManagement_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(4, 377);
            this._BankAccountManagement_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _BankAccountManagement_Toolbars_Dock_Area_Top
            // 
            this._BankAccountManagement_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BankAccountManagement_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._BankAccountManagement_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._BankAccountManagement_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BankAccountManagement_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._BankAccountManagement_Toolbars_Dock_Area_Top.Name = "_BankAccountManagement_Toolbars_Dock_Area_Top";
            this._BankAccountManagement_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(872, 158);
            this._BankAccountManagement_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _BankAccountManagement_Toolbars_Dock_Area_Bottom
            // 
            this._BankAccountManagement_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BankAccountManagement_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._BankAccountManagement_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._BankAccountManagement_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BankAccountManagement_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 4;
            this._BankAccountManagement_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 535);
            this._BankAccountManagement_Toolbars_Dock_Area_Bottom.Name = "_BankAccountManagement_Toolbars_Dock_Area_Bottom";
            this._BankAccountManagement_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(872, 4);
            this._BankAccountManagement_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // BankAccountManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(872, 539);
            this.Controls.Add(this.gridBankAccounts);
            this.Controls.Add(this._BankAccountManagement_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._BankAccountManagement_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._BankAccountManagement_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._BankAccountManagement_Toolbars_Dock_Area_Top);
            this.Name = "BankAccountManagement";
            this.Text = "Bank Account Management";
            ((System.ComponentModel.ISupportInitialize)(this.gridBankAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountListItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid gridBankAccounts;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BankAccountManagement_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BankAccountManagement_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BankAccountManagement_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BankAccountManagement_Toolbars_Dock_Area_Top;
        private System.Windows.Forms.BindingSource BankAccountListItemBindingSource;
    }
}
