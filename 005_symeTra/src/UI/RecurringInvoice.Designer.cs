namespace symeTra.UI
{
    partial class RecurringInvoice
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ribRecurringInvoice");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("RecurringInvoiceOptions");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.RecurringInvoiceTransactionDetails1 = new symeTra.Controls.InvoiceTransactionDetails();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTextEditor4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.RecurringInvoiceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.notesTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.User_Fill_Panel = new System.Windows.Forms.Panel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.periodComboEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.nextDueUltraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.templatesComboEditor1 = new symeTra.Controls.TemplatesComboEditor();
            this.clientContactComboEditor1 = new symeTra.Controls.ClientContactComboEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.clientComboEditor1 = new symeTra.Controls.ClientComboEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.postcodeTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.suburbComboEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.stateComboEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.RecurringInvoiceNameTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._User_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._User_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._User_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._User_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecurringInvoiceBindingSource)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notesTextEditor)).BeginInit();
            this.User_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.periodComboEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextDueUltraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.templatesComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientContactComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.postcodeTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.suburbComboEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateComboEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecurringInvoiceNameTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.RecurringInvoiceTransactionDetails1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(976, 197);
            // 
            // RecurringInvoiceTransactionDetails1
            // 
            this.RecurringInvoiceTransactionDetails1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RecurringInvoiceTransactionDetails1.IsInitiazed = false;
            this.RecurringInvoiceTransactionDetails1.Location = new System.Drawing.Point(0, 0);
            this.RecurringInvoiceTransactionDetails1.Name = "RecurringInvoiceTransactionDetails1";
            this.RecurringInvoiceTransactionDetails1.Size = new System.Drawing.Size(976, 197);
            this.RecurringInvoiceTransactionDetails1.TabIndex = 0;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ultraTextEditor4);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(976, 197);
            // 
            // ultraTextEditor4
            // 
            this.ultraTextEditor4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RecurringInvoiceBindingSource, "Comments", true));
            this.ultraTextEditor4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTextEditor4.Location = new System.Drawing.Point(0, 0);
            this.ultraTextEditor4.MaxLength = 65356;
            this.ultraTextEditor4.Multiline = true;
            this.ultraTextEditor4.Name = "ultraTextEditor4";
            this.ultraTextEditor4.Size = new System.Drawing.Size(976, 197);
            this.ultraTextEditor4.TabIndex = 0;
            this.ultraTextEditor4.Text = "ultraTextEditor6";
            // 
            // RecurringInvoiceBindingSource
            // 
            this.RecurringInvoiceBindingSource.DataSource = typeof(veldeLio.Objects.RecurringInvoice);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.notesTextEditor);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(976, 197);
            // 
            // notesTextEditor
            // 
            this.notesTextEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RecurringInvoiceBindingSource, "Notes", true));
            this.notesTextEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notesTextEditor.Location = new System.Drawing.Point(0, 0);
            this.notesTextEditor.MaxLength = 65356;
            this.notesTextEditor.Multiline = true;
            this.notesTextEditor.Name = "notesTextEditor";
            this.notesTextEditor.Size = new System.Drawing.Size(976, 197);
            this.notesTextEditor.TabIndex = 0;
            this.notesTextEditor.Text = "ultraTextEditor6";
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
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 199);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(980, 223);
            this.ultraTabControl1.TabIndex = 1;
            ultraTab1.Key = "tabDetails";
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "Details";
            ultraTab2.Key = "tabComments";
            ultraTab2.TabPage = this.ultraTabPageControl3;
            ultraTab2.Text = "Comments";
            ultraTab3.Key = "tabNotes";
            ultraTab3.TabPage = this.ultraTabPageControl1;
            ultraTab3.Text = "Notes";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(976, 197);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.periodComboEditor);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox1.Controls.Add(this.nextDueUltraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.templatesComboEditor1);
            this.ultraGroupBox1.Controls.Add(this.clientContactComboEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.txtDescription);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.clientComboEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.postcodeTextEditor);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.suburbComboEditor);
            this.ultraGroupBox1.Controls.Add(this.stateComboEditor);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ultraTextEditor2);
            this.ultraGroupBox1.Controls.Add(this.RecurringInvoiceNameTextEditor);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(980, 199);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Details";
            // 
            // periodComboEditor
            // 
            this.periodComboEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.periodComboEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RecurringInvoiceBindingSource, "RecurringPeriodLink", true));
            this.periodComboEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.periodComboEditor.Location = new System.Drawing.Point(863, 106);
            this.periodComboEditor.Name = "periodComboEditor";
            this.periodComboEditor.Size = new System.Drawing.Size(91, 21);
            this.periodComboEditor.TabIndex = 49;
            // 
            // ultraNumericEditor1
            // 
            this.ultraNumericEditor1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraNumericEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RecurringInvoiceBindingSource, "RecurringInterval", true));
            this.ultraNumericEditor1.Location = new System.Drawing.Point(822, 106);
            this.ultraNumericEditor1.MaskInput = "nnnn";
            this.ultraNumericEditor1.MaxValue = 9999;
            this.ultraNumericEditor1.MinValue = 1;
            this.ultraNumericEditor1.Name = "ultraNumericEditor1";
            this.ultraNumericEditor1.Size = new System.Drawing.Size(35, 21);
            this.ultraNumericEditor1.TabIndex = 48;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.Location = new System.Drawing.Point(748, 110);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(67, 17);
            this.ultraLabel2.TabIndex = 47;
            this.ultraLabel2.Text = "Then every";
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance2;
            this.ultraLabel13.Location = new System.Drawing.Point(755, 83);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(60, 17);
            this.ultraLabel13.TabIndex = 45;
            this.ultraLabel13.Text = "Next Due";
            // 
            // nextDueUltraDateTimeEditor1
            // 
            this.nextDueUltraDateTimeEditor1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nextDueUltraDateTimeEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RecurringInvoiceBindingSource, "NextDateDue", true));
            this.nextDueUltraDateTimeEditor1.Location = new System.Drawing.Point(821, 79);
            this.nextDueUltraDateTimeEditor1.Name = "nextDueUltraDateTimeEditor1";
            this.nextDueUltraDateTimeEditor1.Size = new System.Drawing.Size(133, 21);
            this.nextDueUltraDateTimeEditor1.TabIndex = 46;
            // 
            // templatesComboEditor1
            // 
            this.templatesComboEditor1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.templatesComboEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RecurringInvoiceBindingSource, "Template", true));
            this.templatesComboEditor1.Location = new System.Drawing.Point(802, 53);
            this.templatesComboEditor1.Name = "templatesComboEditor1";
            this.templatesComboEditor1.Size = new System.Drawing.Size(152, 21);
            this.templatesComboEditor1.TabIndex = 9;
            this.templatesComboEditor1.Text = "templatesComboEditor1";
            // 
            // clientContactComboEditor1
            // 
            this.clientContactComboEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RecurringInvoiceBindingSource, "ClientContactLink", true));
            this.clientContactComboEditor1.Location = new System.Drawing.Point(118, 53);
            this.clientContactComboEditor1.Name = "clientContactComboEditor1";
            this.clientContactComboEditor1.Size = new System.Drawing.Size(485, 21);
            this.clientContactComboEditor1.TabIndex = 1;
            // 
            // ultraLabel10
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance3;
            this.ultraLabel10.Location = new System.Drawing.Point(35, 57);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(77, 17);
            this.ultraLabel10.TabIndex = 43;
            this.ultraLabel10.Text = "Contact";
            // 
            // ultraLabel9
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance4;
            this.ultraLabel9.Location = new System.Drawing.Point(35, 165);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(77, 17);
            this.ultraLabel9.TabIndex = 42;
            this.ultraLabel9.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RecurringInvoiceBindingSource, "Description", true));
            this.txtDescription.Location = new System.Drawing.Point(118, 161);
            this.txtDescription.MaxLength = 150;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(485, 21);
            this.txtDescription.TabIndex = 6;
            this.txtDescription.Text = "ultraTextEditor1";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance5;
            this.ultraLabel8.Location = new System.Drawing.Point(742, 57);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(54, 17);
            this.ultraLabel8.TabIndex = 40;
            this.ultraLabel8.Text = "Template";
            // 
            // ultraLabel7
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance6;
            this.ultraLabel7.Location = new System.Drawing.Point(35, 30);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(77, 17);
            this.ultraLabel7.TabIndex = 38;
            this.ultraLabel7.Text = "Customer";
            // 
            // clientComboEditor1
            // 
            this.clientComboEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RecurringInvoiceBindingSource, "ClientLink", true));
            this.clientComboEditor1.Location = new System.Drawing.Point(118, 26);
            this.clientComboEditor1.Name = "clientComboEditor1";
            this.clientComboEditor1.Size = new System.Drawing.Size(485, 21);
            this.clientComboEditor1.TabIndex = 0;
            this.clientComboEditor1.Text = "clientComboEditor1";
            // 
            // ultraLabel3
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance7;
            this.ultraLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::symeTra.Properties.Settings.Default, "lblPostCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraLabel3.Location = new System.Drawing.Point(455, 138);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(58, 17);
            this.ultraLabel3.TabIndex = 34;
            this.ultraLabel3.Text = global::symeTra.Properties.Settings.Default.lblPostCode;
            // 
            // postcodeTextEditor
            // 
            this.postcodeTextEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RecurringInvoiceBindingSource, "ShippingPostCode", true));
            this.postcodeTextEditor.Location = new System.Drawing.Point(519, 134);
            this.postcodeTextEditor.MaxLength = 20;
            this.postcodeTextEditor.Name = "postcodeTextEditor";
            this.postcodeTextEditor.Size = new System.Drawing.Size(84, 21);
            this.postcodeTextEditor.TabIndex = 5;
            this.postcodeTextEditor.Text = "ultraTextEditor3";
            // 
            // ultraLabel4
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance8;
            this.ultraLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::symeTra.Properties.Settings.Default, "lblSuburb", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraLabel4.Location = new System.Drawing.Point(241, 138);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(46, 17);
            this.ultraLabel4.TabIndex = 33;
            this.ultraLabel4.Text = global::symeTra.Properties.Settings.Default.lblSuburb;
            // 
            // suburbComboEditor
            // 
            this.suburbComboEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.suburbComboEditor.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.StartsWith;
            this.suburbComboEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.suburbComboEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RecurringInvoiceBindingSource, "ShippingSuburb", true));
            this.suburbComboEditor.Location = new System.Drawing.Point(293, 134);
            this.suburbComboEditor.MaxLength = 100;
            this.suburbComboEditor.Name = "suburbComboEditor";
            this.suburbComboEditor.Size = new System.Drawing.Size(156, 21);
            this.suburbComboEditor.TabIndex = 4;
            this.suburbComboEditor.Text = "TXTSUBURB";
            // 
            // stateComboEditor
            // 
            this.stateComboEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.stateComboEditor.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.StartsWith;
            this.stateComboEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.stateComboEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RecurringInvoiceBindingSource, "ShippingState", true));
            this.stateComboEditor.Location = new System.Drawing.Point(118, 134);
            this.stateComboEditor.MaxLength = 20;
            this.stateComboEditor.Name = "stateComboEditor";
            this.stateComboEditor.Size = new System.Drawing.Size(117, 21);
            this.stateComboEditor.TabIndex = 3;
            this.stateComboEditor.Text = "TXTSTATE";
            // 
            // ultraLabel5
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance9;
            this.ultraLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::symeTra.Properties.Settings.Default, "lblState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraLabel5.Location = new System.Drawing.Point(13, 138);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel5.TabIndex = 32;
            this.ultraLabel5.Text = global::symeTra.Properties.Settings.Default.lblState;
            // 
            // ultraLabel6
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance10;
            this.ultraLabel6.Location = new System.Drawing.Point(13, 84);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel6.TabIndex = 31;
            this.ultraLabel6.Text = "Shipping Address";
            // 
            // ultraTextEditor2
            // 
            this.ultraTextEditor2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RecurringInvoiceBindingSource, "ShippingAddress", true));
            this.ultraTextEditor2.Location = new System.Drawing.Point(118, 80);
            this.ultraTextEditor2.MaxLength = 150;
            this.ultraTextEditor2.Multiline = true;
            this.ultraTextEditor2.Name = "ultraTextEditor2";
            this.ultraTextEditor2.Size = new System.Drawing.Size(485, 48);
            this.ultraTextEditor2.TabIndex = 2;
            this.ultraTextEditor2.Text = "ultraTextEditor1";
            // 
            // RecurringInvoiceNameTextEditor
            // 
            this.RecurringInvoiceNameTextEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RecurringInvoiceNameTextEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RecurringInvoiceBindingSource, "OrderNumber", true));
            this.RecurringInvoiceNameTextEditor.Location = new System.Drawing.Point(802, 26);
            this.RecurringInvoiceNameTextEditor.MaxLength = 150;
            this.RecurringInvoiceNameTextEditor.Name = "RecurringInvoiceNameTextEditor";
            this.RecurringInvoiceNameTextEditor.Size = new System.Drawing.Size(152, 21);
            this.RecurringInvoiceNameTextEditor.TabIndex = 8;
            this.RecurringInvoiceNameTextEditor.Text = "ultraTextEditor1";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance11;
            this.ultraLabel1.Location = new System.Drawing.Point(742, 30);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(54, 17);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Order #";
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
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            ribbonTab1.Caption = "Recurring Invoice";
            ribbonGroup1.Caption = "Options";
            buttonTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1});
            this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.ultraToolbarsManager1.Ribbon.Visible = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            appearance12.Image = Icons.save;
            buttonTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance12;
            buttonTool2.SharedPropsInternal.Caption = "Save";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2});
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
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // RecurringInvoice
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
            this.Name = "RecurringInvoice";
            this.Text = "RecurringInvoice";
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecurringInvoiceBindingSource)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notesTextEditor)).EndInit();
            this.User_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.periodComboEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextDueUltraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.templatesComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientContactComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.postcodeTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.suburbComboEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateComboEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecurringInvoiceNameTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel User_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Top;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor RecurringInvoiceNameTextEditor;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.BindingSource RecurringInvoiceBindingSource;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor notesTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor postcodeTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor suburbComboEditor;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor stateComboEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private symeTra.Controls.ClientComboEditor clientComboEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor4;
        private symeTra.Controls.InvoiceTransactionDetails RecurringInvoiceTransactionDetails1;
        private symeTra.Controls.ClientContactComboEditor clientContactComboEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private symeTra.Controls.TemplatesComboEditor templatesComboEditor1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor periodComboEditor;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor nextDueUltraDateTimeEditor1;
    }
}
