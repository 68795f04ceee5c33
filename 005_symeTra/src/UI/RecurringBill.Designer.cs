namespace symeTra.UI
{
    partial class RecurringBill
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ribRecurringBill");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("RecurringBillOptions");
            Infragistics.Win.UltraWinToolbars.ButtonTool ribbonButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.RecurringBillTransactionDetails1 = new symeTra.Controls.BillTransactionDetails();
            this.User_Fill_Panel = new System.Windows.Forms.Panel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.periodComboEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.RecurringBillBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.nextDueUltraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.clientContactComboEditor1 = new symeTra.Controls.ClientContactComboEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.clientComboEditor1 = new symeTra.Controls.ClientComboEditor();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._User_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._User_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._User_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._User_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraTabPageControl2.SuspendLayout();
            this.User_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.periodComboEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecurringBillBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextDueUltraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientContactComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.RecurringBillTransactionDetails1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(976, 281);
            // 
            // RecurringBillTransactionDetails1
            // 
            this.RecurringBillTransactionDetails1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RecurringBillTransactionDetails1.IsInitiazed = false;
            this.RecurringBillTransactionDetails1.Location = new System.Drawing.Point(0, 0);
            this.RecurringBillTransactionDetails1.Name = "RecurringBillTransactionDetails1";
            this.RecurringBillTransactionDetails1.Size = new System.Drawing.Size(976, 281);
            this.RecurringBillTransactionDetails1.TabIndex = 0;
            // 
            // User_Fill_Panel
            // 
            this.User_Fill_Panel.Controls.Add(this.ultraTabControl1);
            this.User_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.User_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.User_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.User_Fill_Panel.Location = new System.Drawing.Point(8, 162);
            this.User_Fill_Panel.Name = "User_Fill_Panel";
            this.User_Fill_Panel.Size = new System.Drawing.Size(980, 422);
            this.User_Fill_Panel.TabIndex = 0;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 115);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(980, 307);
            this.ultraTabControl1.TabIndex = 1;
            ultraTab1.Key = "tabDetails";
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "Details";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(976, 281);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.periodComboEditor);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox1.Controls.Add(this.nextDueUltraDateTimeEditor2);
            this.ultraGroupBox1.Controls.Add(this.clientContactComboEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.txtDescription);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.clientComboEditor1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(980, 115);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Details";
            // 
            // periodComboEditor
            // 
            this.periodComboEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.periodComboEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RecurringBillBindingSource, "RecurringPeriodLink", true));
            this.periodComboEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.periodComboEditor.Location = new System.Drawing.Point(861, 80);
            this.periodComboEditor.Name = "periodComboEditor";
            this.periodComboEditor.Size = new System.Drawing.Size(91, 21);
            this.periodComboEditor.TabIndex = 5;
            // 
            // RecurringBillBindingSource
            // 
            this.RecurringBillBindingSource.DataSource = typeof(veldeLio.Objects.RecurringBill);
            // 
            // ultraNumericEditor1
            // 
            this.ultraNumericEditor1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraNumericEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RecurringBillBindingSource, "RecurringInterval", true));
            this.ultraNumericEditor1.Location = new System.Drawing.Point(820, 80);
            this.ultraNumericEditor1.MaskInput = "nnnn";
            this.ultraNumericEditor1.MaxValue = 9999;
            this.ultraNumericEditor1.MinValue = 1;
            this.ultraNumericEditor1.Name = "ultraNumericEditor1";
            this.ultraNumericEditor1.Size = new System.Drawing.Size(35, 21);
            this.ultraNumericEditor1.TabIndex = 4;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.Location = new System.Drawing.Point(746, 84);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(67, 17);
            this.ultraLabel1.TabIndex = 52;
            this.ultraLabel1.Text = "Then every";
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance6;
            this.ultraLabel13.Location = new System.Drawing.Point(753, 57);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(60, 17);
            this.ultraLabel13.TabIndex = 50;
            this.ultraLabel13.Text = "Next Due";
            // 
            // nextDueUltraDateTimeEditor2
            // 
            this.nextDueUltraDateTimeEditor2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nextDueUltraDateTimeEditor2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RecurringBillBindingSource, "NextDateDue", true));
            this.nextDueUltraDateTimeEditor2.Location = new System.Drawing.Point(819, 53);
            this.nextDueUltraDateTimeEditor2.Name = "nextDueUltraDateTimeEditor2";
            this.nextDueUltraDateTimeEditor2.Size = new System.Drawing.Size(133, 21);
            this.nextDueUltraDateTimeEditor2.TabIndex = 3;
            // 
            // clientContactComboEditor1
            // 
            this.clientContactComboEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RecurringBillBindingSource, "ClientContactLink", true));
            this.clientContactComboEditor1.Location = new System.Drawing.Point(118, 53);
            this.clientContactComboEditor1.Name = "clientContactComboEditor1";
            this.clientContactComboEditor1.Size = new System.Drawing.Size(485, 21);
            this.clientContactComboEditor1.TabIndex = 1;
            // 
            // ultraLabel10
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance7;
            this.ultraLabel10.Location = new System.Drawing.Point(35, 57);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(77, 17);
            this.ultraLabel10.TabIndex = 43;
            this.ultraLabel10.Text = "Contact";
            // 
            // ultraLabel9
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance8;
            this.ultraLabel9.Location = new System.Drawing.Point(35, 84);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(77, 17);
            this.ultraLabel9.TabIndex = 42;
            this.ultraLabel9.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RecurringBillBindingSource, "Description", true));
            this.txtDescription.Location = new System.Drawing.Point(118, 80);
            this.txtDescription.MaxLength = 150;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(485, 21);
            this.txtDescription.TabIndex = 2;
            this.txtDescription.Text = "ultraTextEditor1";
            // 
            // ultraLabel7
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance9;
            this.ultraLabel7.Location = new System.Drawing.Point(35, 30);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(77, 17);
            this.ultraLabel7.TabIndex = 38;
            this.ultraLabel7.Text = "Supplier";
            // 
            // clientComboEditor1
            // 
            this.clientComboEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RecurringBillBindingSource, "ClientLink", true));
            this.clientComboEditor1.Location = new System.Drawing.Point(118, 26);
            this.clientComboEditor1.Name = "clientComboEditor1";
            this.clientComboEditor1.Size = new System.Drawing.Size(485, 21);
            this.clientComboEditor1.TabIndex = 0;
            this.clientComboEditor1.Text = "clientComboEditor1";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            ribbonTab1.Caption = "Recurring Bill";
            ribbonGroup1.Caption = "Options";
            ribbonButtonTool3.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ribbonButtonTool3});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1});
            this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.ultraToolbarsManager1.Ribbon.Visible = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            appearance10.Image = Icons.save;
            buttonTool1.SharedPropsInternal.AppearancesLarge.Appearance = appearance10;
            buttonTool1.SharedPropsInternal.Caption = "Save";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
            // 
            // _User_Toolbars_Dock_Area_Left
            // 
            this._User_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._User_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._User_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._User_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._User_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._User_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 162);
            this._User_Toolbars_Dock_Area_Left.Name = "_User_Toolbars_Dock_Area_Left";
            this._User_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 422);
            this._User_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _User_Toolbars_Dock_Area_Right
            // 
            this._User_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._User_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._User_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._User_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._User_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._User_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(988, 162);
            this._User_Toolbars_Dock_Area_Right.Name = "_User_Toolbars_Dock_Area_Right";
            this._User_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 422);
            this._User_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _User_Toolbars_Dock_Area_Top
            // 
            this._User_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._User_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._User_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._User_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._User_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._User_Toolbars_Dock_Area_Top.Name = "_User_Toolbars_Dock_Area_Top";
            this._User_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(996, 162);
            this._User_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _User_Toolbars_Dock_Area_Bottom
            // 
            this._User_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._User_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._User_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._User_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._User_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._User_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 584);
            this._User_Toolbars_Dock_Area_Bottom.Name = "_User_Toolbars_Dock_Area_Bottom";
            this._User_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(996, 8);
            this._User_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // RecurringBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(996, 592);
            this.Controls.Add(this.User_Fill_Panel);
            this.Controls.Add(this._User_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._User_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._User_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._User_Toolbars_Dock_Area_Top);
            this.Name = "RecurringBill";
            this.Text = "Recurring Bill";
            this.ultraTabPageControl2.ResumeLayout(false);
            this.User_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.periodComboEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecurringBillBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextDueUltraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientContactComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel User_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Top;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.BindingSource RecurringBillBindingSource;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private symeTra.Controls.ClientComboEditor clientComboEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        private symeTra.Controls.BillTransactionDetails RecurringBillTransactionDetails1;
        private symeTra.Controls.ClientContactComboEditor clientContactComboEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor periodComboEditor;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor nextDueUltraDateTimeEditor2;
    }
}
