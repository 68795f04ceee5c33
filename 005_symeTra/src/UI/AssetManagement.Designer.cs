namespace symeTra.UI
{
    partial class AssetManagement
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("AssetListItem", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IdentificationNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Category");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Pool");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObtainedValue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrentValue");
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("AssetManagement");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("options");
            Infragistics.Win.UltraWinToolbars.ButtonTool addAsset_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addAsset");
            Infragistics.Win.UltraWinToolbars.ButtonTool editAsset_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("editAsset");
            Infragistics.Win.UltraWinToolbars.ButtonTool deleteAsset_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("deleteAsset");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool showDisposed_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("showDisposed");
            Infragistics.Win.UltraWinToolbars.ButtonTool refresh_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool addAsset_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addAsset");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool editAsset_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("editAsset");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool deleteAsset_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("deleteAsset");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool showDisposed_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("showDisposed");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool refresh_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.gridAssets = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.AssetListItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._AssetManagement_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._AssetManagement_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._AssetManagement_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._AssetManagement_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.gridAssets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AssetListItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridAssets
            // 
            this.gridAssets.DataSource = this.AssetListItemBindingSource;
            this.gridAssets.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 250;
            ultraGridColumn3.Header.Caption = "Identification";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 150;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 150;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 150;
            ultraGridColumn6.Header.Caption = "Obtained Value";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Format = "c";
            ultraGridColumn6.Width = 100;
            ultraGridColumn7.Header.Caption = "Current Value";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Format = "c";
            ultraGridColumn7.Width = 100;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            this.gridAssets.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridAssets.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridAssets.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gridAssets.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridAssets.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridAssets.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.gridAssets.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridAssets.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridAssets.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            this.gridAssets.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAssets.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAssets.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridAssets.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridAssets.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridAssets.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridAssets.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridAssets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAssets.Location = new System.Drawing.Point(4, 158);
            this.gridAssets.Name = "gridAssets";
            this.gridAssets.Size = new System.Drawing.Size(864, 377);
            this.gridAssets.TabIndex = 1;
            // 
            // AssetListItemBindingSource
            // 
            this.AssetListItemBindingSource.DataSource = typeof(veldeLio.Objects.Asset.AssetListItem);
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            ribbonTab1.Caption = "Asset Management";
            ribbonGroup1.Caption = "Asset Options";
            addAsset_1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            editAsset_1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            deleteAsset_1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            addAsset_1,
            editAsset_1,
            deleteAsset_1});
            ribbonGroup2.Caption = "Tools";
            showDisposed_1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            refresh_1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            showDisposed_1,
            refresh_1});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1,
            ribbonGroup2});
            this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.ultraToolbarsManager1.Ribbon.Visible = true;
            appearance1.Image = symeTra.UI.Icons.element_add;
            addAsset_2.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            addAsset_2.SharedPropsInternal.Caption = "Add";
            appearance2.Image = symeTra.UI.Icons.element_edit;
            editAsset_2.SharedPropsInternal.AppearancesLarge.Appearance = appearance2;
            editAsset_2.SharedPropsInternal.Caption = "Edit";
            appearance3.Image = symeTra.UI.Icons.element_delete;
            deleteAsset_2.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            deleteAsset_2.SharedPropsInternal.Caption = "Delete";
            appearance4.Image = symeTra.UI.Icons.elements_selection;
            showDisposed_2.SharedPropsInternal.AppearancesLarge.Appearance = appearance4;
            showDisposed_2.SharedPropsInternal.Caption = "Show Disposed";
            appearance5.Image = symeTra.UI.Icons.refresh;
            refresh_2.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            refresh_2.SharedPropsInternal.Caption = "Refresh";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            addAsset_2,
            editAsset_2,
            deleteAsset_2,
            showDisposed_2,
            refresh_2});
            // 
            // _AssetManagement_Toolbars_Dock_Area_Left
            // 
            this._AssetManagement_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._AssetManagement_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._AssetManagement_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._AssetManagement_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._AssetManagement_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 4;
            this._AssetManagement_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 158);
            this._AssetManagement_Toolbars_Dock_Area_Left.Name = "_AssetManagement_Toolbars_Dock_Area_Left";
            this._AssetManagement_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(4, 377);
            this._AssetManagement_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _AssetManagement_Toolbars_Dock_Area_Right
            // 
            this._AssetManagement_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._AssetManagement_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._AssetManagement_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._AssetManagement_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._AssetManagement_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 4;
            this._AssetManagement_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(868, 158);
            this._AssetManagement_Toolbars_Dock_Area_Right.Name = "_AssetManagement_Toolbars_Dock_Area_Right";
            this._AssetManagement_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(4, 377);
            this._AssetManagement_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _AssetManagement_Toolbars_Dock_Area_Top
            // 
            this._AssetManagement_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._AssetManagement_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._AssetManagement_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._AssetManagement_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._AssetManagement_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._AssetManagement_Toolbars_Dock_Area_Top.Name = "_AssetManagement_Toolbars_Dock_Area_Top";
            this._AssetManagement_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(872, 158);
            this._AssetManagement_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _AssetManagement_Toolbars_Dock_Area_Bottom
            // 
            this._AssetManagement_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._AssetManagement_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._AssetManagement_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._AssetManagement_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._AssetManagement_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 4;
            this._AssetManagement_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 535);
            this._AssetManagement_Toolbars_Dock_Area_Bottom.Name = "_AssetManagement_Toolbars_Dock_Area_Bottom";
            this._AssetManagement_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(872, 4);
            this._AssetManagement_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // AssetManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(872, 539);
            this.Controls.Add(this.gridAssets);
            this.Controls.Add(this._AssetManagement_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._AssetManagement_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._AssetManagement_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._AssetManagement_Toolbars_Dock_Area_Top);
            this.Name = "AssetManagement";
            this.Text = "Asset Management";
            ((System.ComponentModel.ISupportInitialize)(this.gridAssets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AssetListItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid gridAssets;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AssetManagement_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AssetManagement_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AssetManagement_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AssetManagement_Toolbars_Dock_Area_Top;
        private System.Windows.Forms.BindingSource AssetListItemBindingSource;
    }
}
