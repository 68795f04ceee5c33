namespace symeTra.UI
{
    partial class TimeLog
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ribBill");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("timLogOptions");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("openInvoice");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("memorise");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("openInvoice");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("memorise");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("now");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            this._User_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._User_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._User_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._User_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TimeLog_Fill_Panel = new System.Windows.Forms.Panel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.timeLogBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.taxCodeComboEditor1 = new symeTra.Controls.TaxCodeComboEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCurrencyEditor3 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.taxRateNumericEditor2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCurrencyEditor2 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ratePerHour = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.descriptionQuickListItemExtensionComboEditor1 = new symeTra.Controls.QuickListItemExtensionComboEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.categoryQuickListItemComboEditor1 = new symeTra.Controls.QuickListItemComboEditor();
            this.clientComboEditor1 = new symeTra.Controls.ClientComboEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.grpInvoiceDetails = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblInvoicedOn = new Infragistics.Win.Misc.UltraLabel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.TimeLog_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeLogBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxCodeComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCurrencyEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxRateNumericEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCurrencyEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratePerHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionQuickListItemExtensionComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryQuickListItemComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInvoiceDetails)).BeginInit();
            this.grpInvoiceDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // _User_Toolbars_Dock_Area_Top
            // 
            this._User_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._User_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._User_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._User_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._User_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._User_Toolbars_Dock_Area_Top.Name = "_User_Toolbars_Dock_Area_Top";
            this._User_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1041, 158);
            this._User_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager1.Office2007UICompatibility = false;
            ribbonTab1.Caption = "Time Log Entry";
            ribbonGroup1.Caption = "Options";
            buttonTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool2.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool3.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1});
            this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.ultraToolbarsManager1.Ribbon.Visible = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            appearance1.Image = Icons.save;
            buttonTool4.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            buttonTool4.SharedPropsInternal.Caption = "Save";
            appearance2.Image = Icons.invoice;
            buttonTool5.SharedPropsInternal.AppearancesLarge.Appearance = appearance2;
            buttonTool5.SharedPropsInternal.Caption = "Open Invoice";
            appearance3.Image = Icons.element_into_input;
            buttonTool6.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            buttonTool6.SharedPropsInternal.Caption = "Memorise";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5,
            buttonTool6});
            // 
            // _User_Toolbars_Dock_Area_Bottom
            // 
            this._User_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._User_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._User_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._User_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._User_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 4;
            this._User_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 592);
            this._User_Toolbars_Dock_Area_Bottom.Name = "_User_Toolbars_Dock_Area_Bottom";
            this._User_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1041, 4);
            this._User_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _User_Toolbars_Dock_Area_Left
            // 
            this._User_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._User_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._User_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._User_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._User_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 4;
            this._User_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 158);
            this._User_Toolbars_Dock_Area_Left.Name = "_User_Toolbars_Dock_Area_Left";
            this._User_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(4, 434);
            this._User_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _User_Toolbars_Dock_Area_Right
            // 
            this._User_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._User_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._User_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._User_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._User_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 4;
            this._User_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1037, 158);
            this._User_Toolbars_Dock_Area_Right.Name = "_User_Toolbars_Dock_Area_Right";
            this._User_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(4, 434);
            this._User_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // TimeLog_Fill_Panel
            // 
            this.TimeLog_Fill_Panel.BackColor = System.Drawing.Color.White;
            this.TimeLog_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.TimeLog_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.TimeLog_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeLog_Fill_Panel.Location = new System.Drawing.Point(4, 158);
            this.TimeLog_Fill_Panel.Name = "TimeLog_Fill_Panel";
            this.TimeLog_Fill_Panel.Size = new System.Drawing.Size(1033, 434);
            this.TimeLog_Fill_Panel.TabIndex = 8;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.taxCodeComboEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraCurrencyEditor3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox1.Controls.Add(this.taxRateNumericEditor2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.ultraCurrencyEditor2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.ratePerHour);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraDateTimeEditor2);
            this.ultraGroupBox1.Controls.Add(this.ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.descriptionQuickListItemExtensionComboEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.categoryQuickListItemComboEditor1);
            this.ultraGroupBox1.Controls.Add(this.clientComboEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.grpInvoiceDetails);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(1033, 434);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Details";
            // 
            // ultraTextEditor1
            // 
            appearance4.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance4.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraTextEditor1.Appearance = appearance4;
            this.ultraTextEditor1.BackColor = System.Drawing.Color.Transparent;
            this.ultraTextEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.timeLogBindingSource, "Minutes", true));
            this.ultraTextEditor1.Location = new System.Drawing.Point(150, 138);
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            this.ultraTextEditor1.ReadOnly = true;
            this.ultraTextEditor1.Size = new System.Drawing.Size(42, 21);
            this.ultraTextEditor1.TabIndex = 65;
            this.ultraTextEditor1.TabStop = false;
            this.ultraTextEditor1.UseAppStyling = false;
            // 
            // timeLogBindingSource
            // 
            this.timeLogBindingSource.DataSource = typeof(veldeLio.Objects.TimeLog);
            // 
            // taxCodeComboEditor1
            // 
            this.taxCodeComboEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.timeLogBindingSource, "TaxCode", true));
            this.taxCodeComboEditor1.Location = new System.Drawing.Point(150, 246);
            this.taxCodeComboEditor1.Name = "taxCodeComboEditor1";
            this.taxCodeComboEditor1.Size = new System.Drawing.Size(71, 21);
            this.taxCodeComboEditor1.TabIndex = 9;
            // 
            // ultraLabel5
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance5;
            this.ultraLabel5.Location = new System.Drawing.Point(31, 142);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(113, 17);
            this.ultraLabel5.TabIndex = 64;
            this.ultraLabel5.Text = "Calculated Minutes";
            // 
            // ultraCurrencyEditor3
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance6.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraCurrencyEditor3.Appearance = appearance6;
            this.ultraCurrencyEditor3.BackColor = System.Drawing.Color.Transparent;
            this.ultraCurrencyEditor3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.timeLogBindingSource, "Charge", true));
            this.ultraCurrencyEditor3.Location = new System.Drawing.Point(150, 302);
            this.ultraCurrencyEditor3.Name = "ultraCurrencyEditor3";
            this.ultraCurrencyEditor3.ReadOnly = true;
            this.ultraCurrencyEditor3.Size = new System.Drawing.Size(100, 21);
            this.ultraCurrencyEditor3.TabIndex = 11;
            this.ultraCurrencyEditor3.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ultraCurrencyEditor3.TabStop = false;
            this.ultraCurrencyEditor3.UseAppStyling = false;
            // 
            // ultraLabel13
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance7;
            this.ultraLabel13.Location = new System.Drawing.Point(20, 306);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(124, 17);
            this.ultraLabel13.TabIndex = 62;
            this.ultraLabel13.Text = "Charge";
            // 
            // ultraLabel12
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance8;
            this.ultraLabel12.Location = new System.Drawing.Point(20, 250);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(124, 17);
            this.ultraLabel12.TabIndex = 61;
            this.ultraLabel12.Text = "Tax Code";
            // 
            // taxRateNumericEditor2
            // 
            this.taxRateNumericEditor2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.timeLogBindingSource, "TaxRate", true));
            this.taxRateNumericEditor2.FormatString = "p";
            this.taxRateNumericEditor2.Location = new System.Drawing.Point(150, 275);
            this.taxRateNumericEditor2.MaxValue = 10D;
            this.taxRateNumericEditor2.MinValue = -99D;
            this.taxRateNumericEditor2.Name = "taxRateNumericEditor2";
            this.taxRateNumericEditor2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.taxRateNumericEditor2.Size = new System.Drawing.Size(53, 21);
            this.taxRateNumericEditor2.TabIndex = 10;
            // 
            // ultraLabel11
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance9;
            this.ultraLabel11.Location = new System.Drawing.Point(20, 279);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(124, 17);
            this.ultraLabel11.TabIndex = 58;
            this.ultraLabel11.Text = "Tax Rate";
            // 
            // ultraLabel10
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance10;
            this.ultraLabel10.Location = new System.Drawing.Point(20, 223);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(124, 17);
            this.ultraLabel10.TabIndex = 57;
            this.ultraLabel10.Text = "Sub Charge";
            // 
            // ultraCurrencyEditor2
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance11.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraCurrencyEditor2.Appearance = appearance11;
            this.ultraCurrencyEditor2.BackColor = System.Drawing.Color.Transparent;
            this.ultraCurrencyEditor2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.timeLogBindingSource, "SubCharge", true));
            this.ultraCurrencyEditor2.Location = new System.Drawing.Point(150, 219);
            this.ultraCurrencyEditor2.Name = "ultraCurrencyEditor2";
            this.ultraCurrencyEditor2.ReadOnly = true;
            this.ultraCurrencyEditor2.Size = new System.Drawing.Size(100, 21);
            this.ultraCurrencyEditor2.TabIndex = 8;
            this.ultraCurrencyEditor2.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ultraCurrencyEditor2.TabStop = false;
            this.ultraCurrencyEditor2.UseAppStyling = false;
            // 
            // ultraLabel9
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance12;
            this.ultraLabel9.Location = new System.Drawing.Point(20, 196);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(124, 17);
            this.ultraLabel9.TabIndex = 55;
            this.ultraLabel9.Text = "Rate Per Hour";
            // 
            // ratePerHour
            // 
            this.ratePerHour.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.timeLogBindingSource, "AmountPerHour", true));
            this.ratePerHour.Location = new System.Drawing.Point(150, 192);
            this.ratePerHour.Name = "ratePerHour";
            this.ratePerHour.Size = new System.Drawing.Size(100, 21);
            this.ratePerHour.TabIndex = 7;
            this.ratePerHour.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // ultraLabel8
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextHAlignAsString = "Left";
            this.ultraLabel8.Appearance = appearance13;
            this.ultraLabel8.Location = new System.Drawing.Point(198, 169);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(66, 17);
            this.ultraLabel8.TabIndex = 5;
            this.ultraLabel8.Text = "minutes";
            // 
            // ultraLabel6
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance14;
            this.ultraLabel6.Location = new System.Drawing.Point(22, 169);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(124, 17);
            this.ultraLabel6.TabIndex = 52;
            this.ultraLabel6.Text = "Minimum block size";
            // 
            // ultraNumericEditor1
            // 
            this.ultraNumericEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.timeLogBindingSource, "MinimumMinuteBlockSize", true));
            this.ultraNumericEditor1.Location = new System.Drawing.Point(150, 165);
            this.ultraNumericEditor1.MaskInput = "nnn";
            this.ultraNumericEditor1.MaxValue = 999;
            this.ultraNumericEditor1.MinValue = 0;
            this.ultraNumericEditor1.Name = "ultraNumericEditor1";
            this.ultraNumericEditor1.Size = new System.Drawing.Size(42, 21);
            this.ultraNumericEditor1.TabIndex = 6;
            // 
            // ultraLabel4
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance15;
            this.ultraLabel4.Location = new System.Drawing.Point(318, 115);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(45, 17);
            this.ultraLabel4.TabIndex = 49;
            this.ultraLabel4.Text = "End";
            // 
            // ultraLabel3
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance16;
            this.ultraLabel3.Location = new System.Drawing.Point(67, 115);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(77, 17);
            this.ultraLabel3.TabIndex = 48;
            this.ultraLabel3.Text = "Start";
            // 
            // ultraDateTimeEditor2
            // 
            editorButton1.Key = "now";
            editorButton1.Text = "Now";
            this.ultraDateTimeEditor2.ButtonsRight.Add(editorButton1);
            this.ultraDateTimeEditor2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.timeLogBindingSource, "EndTime", true));
            this.ultraDateTimeEditor2.Location = new System.Drawing.Point(369, 111);
            this.ultraDateTimeEditor2.MaskInput = "{date} hh:mm";
            this.ultraDateTimeEditor2.Name = "ultraDateTimeEditor2";
            this.ultraDateTimeEditor2.Size = new System.Drawing.Size(198, 21);
            this.ultraDateTimeEditor2.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ultraDateTimeEditor2.TabIndex = 4;
            // 
            // ultraDateTimeEditor1
            // 
            this.ultraDateTimeEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.timeLogBindingSource, "StartTime", true));
            this.ultraDateTimeEditor1.Location = new System.Drawing.Point(150, 111);
            this.ultraDateTimeEditor1.MaskInput = "{date} hh:mm";
            this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            this.ultraDateTimeEditor1.Size = new System.Drawing.Size(162, 21);
            this.ultraDateTimeEditor1.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ultraDateTimeEditor1.TabIndex = 3;
            // 
            // descriptionQuickListItemExtensionComboEditor1
            // 
            this.descriptionQuickListItemExtensionComboEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.timeLogBindingSource, "Description", true));
            this.descriptionQuickListItemExtensionComboEditor1.Location = new System.Drawing.Point(150, 84);
            this.descriptionQuickListItemExtensionComboEditor1.Name = "descriptionQuickListItemExtensionComboEditor1";
            this.descriptionQuickListItemExtensionComboEditor1.Size = new System.Drawing.Size(417, 21);
            this.descriptionQuickListItemExtensionComboEditor1.TabIndex = 2;
            // 
            // ultraLabel2
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance17;
            this.ultraLabel2.Location = new System.Drawing.Point(67, 88);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(77, 17);
            this.ultraLabel2.TabIndex = 44;
            this.ultraLabel2.Text = "Description";
            // 
            // ultraLabel1
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance18;
            this.ultraLabel1.Location = new System.Drawing.Point(67, 61);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(77, 17);
            this.ultraLabel1.TabIndex = 42;
            this.ultraLabel1.Text = "Category";
            // 
            // categoryQuickListItemComboEditor1
            // 
            this.categoryQuickListItemComboEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.timeLogBindingSource, "Category", true));
            this.categoryQuickListItemComboEditor1.Location = new System.Drawing.Point(150, 57);
            this.categoryQuickListItemComboEditor1.MaxLength = 50;
            this.categoryQuickListItemComboEditor1.Name = "categoryQuickListItemComboEditor1";
            this.categoryQuickListItemComboEditor1.Size = new System.Drawing.Size(189, 21);
            this.categoryQuickListItemComboEditor1.TabIndex = 1;
            // 
            // clientComboEditor1
            // 
            this.clientComboEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.timeLogBindingSource, "ClientLink", true));
            this.clientComboEditor1.Location = new System.Drawing.Point(150, 30);
            this.clientComboEditor1.Name = "clientComboEditor1";
            this.clientComboEditor1.Size = new System.Drawing.Size(417, 21);
            this.clientComboEditor1.TabIndex = 0;
            // 
            // ultraLabel7
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance19;
            this.ultraLabel7.Location = new System.Drawing.Point(67, 34);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(77, 17);
            this.ultraLabel7.TabIndex = 39;
            this.ultraLabel7.Text = "Client";
            // 
            // grpInvoiceDetails
            // 
            this.grpInvoiceDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpInvoiceDetails.Controls.Add(this.lblInvoicedOn);
            this.grpInvoiceDetails.Location = new System.Drawing.Point(4, 329);
            this.grpInvoiceDetails.Name = "grpInvoiceDetails";
            this.grpInvoiceDetails.Size = new System.Drawing.Size(1021, 62);
            this.grpInvoiceDetails.TabIndex = 0;
            this.grpInvoiceDetails.Text = "Invoice Details";
            // 
            // lblInvoicedOn
            // 
            appearance20.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblInvoicedOn.Appearance = appearance20;
            this.lblInvoicedOn.Location = new System.Drawing.Point(9, 32);
            this.lblInvoicedOn.Name = "lblInvoicedOn";
            this.lblInvoicedOn.Size = new System.Drawing.Size(998, 20);
            this.lblInvoicedOn.TabIndex = 0;
            this.lblInvoicedOn.Text = "ultraLabel14";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // TimeLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1041, 596);
            this.Controls.Add(this.TimeLog_Fill_Panel);
            this.Controls.Add(this._User_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._User_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._User_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._User_Toolbars_Dock_Area_Top);
            this.Name = "TimeLog";
            this.Text = "Time Log Entry";
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.TimeLog_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeLogBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxCodeComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCurrencyEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxRateNumericEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCurrencyEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratePerHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionQuickListItemExtensionComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryQuickListItemComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInvoiceDetails)).EndInit();
            this.grpInvoiceDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel TimeLog_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox grpInvoiceDetails;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private symeTra.Controls.ClientComboEditor clientComboEditor1;
        private symeTra.Controls.QuickListItemExtensionComboEditor descriptionQuickListItemExtensionComboEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private symeTra.Controls.QuickListItemComboEditor categoryQuickListItemComboEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor ratePerHour;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor taxRateNumericEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor ultraCurrencyEditor2;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor ultraCurrencyEditor3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.BindingSource timeLogBindingSource;
        private Infragistics.Win.Misc.UltraLabel lblInvoicedOn;
        private symeTra.Controls.TaxCodeComboEditor taxCodeComboEditor1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
    }
}
