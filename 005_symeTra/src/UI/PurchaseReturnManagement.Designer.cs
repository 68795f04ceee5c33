namespace symeTra.UI
{
    partial class PurchaseReturnManagement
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PurchaseReturnListItem", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PurchaseReturnNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaidAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Balance");
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("PurchaseReturnManagement");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("options");
            Infragistics.Win.UltraWinToolbars.ButtonTool addPurchaseReturn_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addPurchaseReturn");
            Infragistics.Win.UltraWinToolbars.ButtonTool editPurchaseReturn_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("editPurchaseReturn");
            Infragistics.Win.UltraWinToolbars.ButtonTool deletePurchaseReturn_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("deletePurchaseReturn");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool refresh_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool addPurchaseReturn_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addPurchaseReturn");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool editPurchaseReturn_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("editPurchaseReturn");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool deletePurchaseReturn_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("deletePurchaseReturn");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool refresh_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.gridPurchaseReturns = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.PurchaseReturnListItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.gridPurchaseReturns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseReturnListItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridPurchaseReturns
            // 
            this.gridPurchaseReturns.DataSource = this.PurchaseReturnListItemBindingSource;
            this.gridPurchaseReturns.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Number";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 80;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 80;
            ultraGridColumn4.Header.Caption = "Supplier";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 200;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 200;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Format = "c";
            ultraGridColumn6.Width = 100;
            ultraGridColumn7.Header.Caption = "Allocated Amount";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Format = "c";
            ultraGridColumn7.Width = 100;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Format = "c";
            ultraGridColumn8.Width = 100;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            this.gridPurchaseReturns.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridPurchaseReturns.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridPurchaseReturns.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gridPurchaseReturns.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridPurchaseReturns.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridPurchaseReturns.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.gridPurchaseReturns.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridPurchaseReturns.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridPurchaseReturns.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            this.gridPurchaseReturns.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridPurchaseReturns.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridPurchaseReturns.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridPurchaseReturns.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridPurchaseReturns.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridPurchaseReturns.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridPurchaseReturns.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridPurchaseReturns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPurchaseReturns.Location = new System.Drawing.Point(4, 158);
            this.gridPurchaseReturns.Name = "gridPurchaseReturns";
            this.gridPurchaseReturns.Size = new System.Drawing.Size(864, 377);
            this.gridPurchaseReturns.TabIndex = 1;
            // 
            // PurchaseReturnListItemBindingSource
            // 
            this.PurchaseReturnListItemBindingSource.DataSource = typeof(veldeLio.Objects.PurchaseReturn.PurchaseReturnListItem);
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            ribbonTab1.Caption = "Purchase Return Management";
            ribbonGroup1.Caption = "Purchase Return Options";
            addPurchaseReturn_1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            editPurchaseReturn_1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            deletePurchaseReturn_1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            addPurchaseReturn_1,
            editPurchaseReturn_1,
            deletePurchaseReturn_1});
            ribbonGroup2.Caption = "Tools";
            refresh_1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            refresh_1});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1,
            ribbonGroup2});
            this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.ultraToolbarsManager1.Ribbon.Visible = true;
            appearance1.Image = symeTra.UI.Icons.purchaseAdd;
            addPurchaseReturn_2.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            addPurchaseReturn_2.SharedPropsInternal.Caption = "Add";
            appearance2.Image = symeTra.UI.Icons.purchaseEdit;
            editPurchaseReturn_2.SharedPropsInternal.AppearancesLarge.Appearance = appearance2;
            editPurchaseReturn_2.SharedPropsInternal.Caption = "Edit";
            appearance3.Image = symeTra.UI.Icons.purchaseDelete;
            deletePurchaseReturn_2.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            deletePurchaseReturn_2.SharedPropsInternal.Caption = "Delete";
            appearance4.Image = symeTra.UI.Icons.refresh;
            refresh_2.SharedPropsInternal.AppearancesLarge.Appearance = appearance4;
            refresh_2.SharedPropsInternal.Caption = "Refresh";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            addPurchaseReturn_2,
            editPurchaseReturn_2,
            deletePurchaseReturn_2,
            refresh_2});
            // 
            // _PurchaseReturnManagement_Toolbars_Dock_Area_Left
            // 
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 4;
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 158);
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Left.Name = "_PurchaseReturnManagement_Toolbars_Dock_Area_Left";
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(4, 377);
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _PurchaseReturnManagement_Toolbars_Dock_Area_Right
            // 
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 4;
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(868, 158);
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Right.Name = "_PurchaseReturnManagement_Toolbars_Dock_Area_Right";
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(4, 377);
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _PurchaseReturnManagement_Toolbars_Dock_Area_Top
            // 
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Top.Name = "_PurchaseReturnManagement_Toolbars_Dock_Area_Top";
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(872, 158);
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _PurchaseReturnManagement_Toolbars_Dock_Area_Bottom
            // 
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 4;
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 535);
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Bottom.Name = "_PurchaseReturnManagement_Toolbars_Dock_Area_Bottom";
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(872, 4);
            this._PurchaseReturnManagement_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // PurchaseReturnManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(872, 539);
            this.Controls.Add(this.gridPurchaseReturns);
            this.Controls.Add(this._PurchaseReturnManagement_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._PurchaseReturnManagement_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._PurchaseReturnManagement_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._PurchaseReturnManagement_Toolbars_Dock_Area_Top);
            this.Name = "PurchaseReturnManagement";
            this.Text = "Purchase Return Management";
            ((System.ComponentModel.ISupportInitialize)(this.gridPurchaseReturns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseReturnListItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid gridPurchaseReturns;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PurchaseReturnManagement_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PurchaseReturnManagement_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PurchaseReturnManagement_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PurchaseReturnManagement_Toolbars_Dock_Area_Top;
        private System.Windows.Forms.BindingSource PurchaseReturnListItemBindingSource;
    }
}
