namespace symeTra.UI
{
    partial class Purchase
    {
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel User_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Top;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor PurchaseNameTextEditor;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.BindingSource PurchaseBindingSource;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor notesTextEditor;
        private Infragistics.Win.Misc.UltraLabel lblPurchaseNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor postcodeTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor suburbComboEditor;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor stateComboEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private global::symeTra.Controls.ClientComboEditor clientComboEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor4;
        private global::symeTra.Controls.PurchaseTransactionDetails PurchaseTransactionDetails1;
        private global::symeTra.Controls.ClientContactComboEditor clientContactComboEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private global::symeTra.Controls.TemplatesComboEditor templatesComboEditor1;

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Controls.PurchasePaymentsList PurchasePaymentsList1;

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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ribPurchase");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("PurchaseOptions");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("print");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("email");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addContact");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("editContact");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("deleteContact");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PurchaseContactsShortCutMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addContact");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("editContact");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("deleteContact");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("print");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("printToScreen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("printToPrinter");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("printToPDF");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("printToPrinter");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("printToScreen");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("printToPDF");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("email");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.PurchaseTransactionDetails1 = new symeTra.Controls.PurchaseTransactionDetails();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTextEditor4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.PurchaseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.notesTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.PurchasePaymentsList1 = new symeTra.Controls.PurchasePaymentsList();
            this.User_Fill_Panel = new System.Windows.Forms.Panel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.templatesComboEditor1 = new symeTra.Controls.TemplatesComboEditor();
            this.clientContactComboEditor1 = new symeTra.Controls.ClientContactComboEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.clientComboEditor1 = new symeTra.Controls.ClientComboEditor();
            this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.postcodeTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.suburbComboEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.stateComboEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblPurchaseNumber = new Infragistics.Win.Misc.UltraLabel();
            this.PurchaseNameTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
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
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseBindingSource)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notesTextEditor)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            this.User_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.templatesComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientContactComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.postcodeTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.suburbComboEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateComboEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseNameTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.PurchaseTransactionDetails1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(976, 197);
            // 
            // PurchaseTransactionDetails1
            // 
            this.PurchaseTransactionDetails1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PurchaseTransactionDetails1.IsInitiazed = false;
            this.PurchaseTransactionDetails1.Location = new System.Drawing.Point(0, 0);
            this.PurchaseTransactionDetails1.Name = "PurchaseTransactionDetails1";
            this.PurchaseTransactionDetails1.Size = new System.Drawing.Size(976, 197);
            this.PurchaseTransactionDetails1.TabIndex = 0;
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
            this.ultraTextEditor4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.PurchaseBindingSource, "Comments", true));
            this.ultraTextEditor4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTextEditor4.Location = new System.Drawing.Point(0, 0);
            this.ultraTextEditor4.MaxLength = 65356;
            this.ultraTextEditor4.Multiline = true;
            this.ultraTextEditor4.Name = "ultraTextEditor4";
            this.ultraTextEditor4.Size = new System.Drawing.Size(976, 197);
            this.ultraTextEditor4.TabIndex = 0;
            this.ultraTextEditor4.Text = "ultraTextEditor6";
            // 
            // PurchaseBindingSource
            // 
            this.PurchaseBindingSource.DataSource = typeof(veldeLio.Objects.Purchase);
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
            this.notesTextEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.PurchaseBindingSource, "Notes", true));
            this.notesTextEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notesTextEditor.Location = new System.Drawing.Point(0, 0);
            this.notesTextEditor.MaxLength = 65356;
            this.notesTextEditor.Multiline = true;
            this.notesTextEditor.Name = "notesTextEditor";
            this.notesTextEditor.Size = new System.Drawing.Size(976, 197);
            this.notesTextEditor.TabIndex = 0;
            this.notesTextEditor.Text = "ultraTextEditor6";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.PurchasePaymentsList1);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(976, 197);
            // 
            // PurchasePaymentsList1
            // 
            this.PurchasePaymentsList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PurchasePaymentsList1.Location = new System.Drawing.Point(0, 0);
            this.PurchasePaymentsList1.Name = "PurchasePaymentsList1";
            this.PurchasePaymentsList1.Size = new System.Drawing.Size(976, 197);
            this.PurchasePaymentsList1.TabIndex = 0;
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
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 199);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(980, 223);
            this.ultraTabControl1.TabIndex = 1;
            ultraTab4.Key = "tabDetails";
            ultraTab4.TabPage = this.ultraTabPageControl2;
            ultraTab4.Text = "Details";
            ultraTab5.Key = "tabComments";
            ultraTab5.TabPage = this.ultraTabPageControl3;
            ultraTab5.Text = "Comments";
            ultraTab7.Key = "tabNotes";
            ultraTab7.TabPage = this.ultraTabPageControl1;
            ultraTab7.Text = "Notes";
            ultraTab6.Key = "tabPayments";
            ultraTab6.TabPage = this.ultraTabPageControl4;
            ultraTab6.Text = "Payments";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab4,
            ultraTab5,
            ultraTab7,
            ultraTab6});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(976, 197);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.templatesComboEditor1);
            this.ultraGroupBox1.Controls.Add(this.clientContactComboEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.ultraTextEditor3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.clientComboEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.postcodeTextEditor);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.suburbComboEditor);
            this.ultraGroupBox1.Controls.Add(this.stateComboEditor);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ultraTextEditor2);
            this.ultraGroupBox1.Controls.Add(this.lblPurchaseNumber);
            this.ultraGroupBox1.Controls.Add(this.PurchaseNameTextEditor);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(980, 199);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Details";
            // 
            // templatesComboEditor1
            // 
            this.templatesComboEditor1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.templatesComboEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.PurchaseBindingSource, "Template", true));
            this.templatesComboEditor1.Location = new System.Drawing.Point(822, 111);
            this.templatesComboEditor1.Name = "templatesComboEditor1";
            this.templatesComboEditor1.Size = new System.Drawing.Size(152, 21);
            this.templatesComboEditor1.TabIndex = 9;
            this.templatesComboEditor1.Text = "templatesComboEditor1";
            // 
            // clientContactComboEditor1
            // 
            this.clientContactComboEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.PurchaseBindingSource, "ClientContactLink", true));
            this.clientContactComboEditor1.Location = new System.Drawing.Point(118, 53);
            this.clientContactComboEditor1.Name = "clientContactComboEditor1";
            this.clientContactComboEditor1.Size = new System.Drawing.Size(485, 21);
            this.clientContactComboEditor1.TabIndex = 1;
            // 
            // ultraLabel10
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance1;
            this.ultraLabel10.Location = new System.Drawing.Point(35, 57);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(77, 17);
            this.ultraLabel10.TabIndex = 43;
            this.ultraLabel10.Text = "Contact";
            // 
            // ultraLabel9
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance3;
            this.ultraLabel9.Location = new System.Drawing.Point(35, 165);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(77, 17);
            this.ultraLabel9.TabIndex = 42;
            this.ultraLabel9.Text = "Description";
            // 
            // ultraTextEditor3
            // 
            this.ultraTextEditor3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.PurchaseBindingSource, "Description", true));
            this.ultraTextEditor3.Location = new System.Drawing.Point(118, 161);
            this.ultraTextEditor3.MaxLength = 150;
            this.ultraTextEditor3.Name = "ultraTextEditor3";
            this.ultraTextEditor3.Size = new System.Drawing.Size(485, 21);
            this.ultraTextEditor3.TabIndex = 6;
            this.ultraTextEditor3.Text = "ultraTextEditor1";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance17;
            this.ultraLabel8.Location = new System.Drawing.Point(762, 115);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(54, 17);
            this.ultraLabel8.TabIndex = 40;
            this.ultraLabel8.Text = "Template";
            // 
            // ultraLabel7
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance18;
            this.ultraLabel7.Location = new System.Drawing.Point(35, 30);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(77, 17);
            this.ultraLabel7.TabIndex = 38;
            this.ultraLabel7.Text = "Supplier";
            // 
            // clientComboEditor1
            // 
            this.clientComboEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.PurchaseBindingSource, "ClientLink", true));
            this.clientComboEditor1.Location = new System.Drawing.Point(118, 26);
            this.clientComboEditor1.Name = "clientComboEditor1";
            this.clientComboEditor1.Size = new System.Drawing.Size(485, 21);
            this.clientComboEditor1.TabIndex = 0;
            this.clientComboEditor1.Text = "clientComboEditor1";
            // 
            // ultraDateTimeEditor1
            // 
            this.ultraDateTimeEditor1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraDateTimeEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.PurchaseBindingSource, "Date", true));
            this.ultraDateTimeEditor1.Location = new System.Drawing.Point(868, 53);
            this.ultraDateTimeEditor1.MaskInput = "{date}";
            this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            this.ultraDateTimeEditor1.Size = new System.Drawing.Size(106, 21);
            this.ultraDateTimeEditor1.TabIndex = 7;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance19;
            this.ultraLabel2.Location = new System.Drawing.Point(826, 57);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(36, 17);
            this.ultraLabel2.TabIndex = 35;
            this.ultraLabel2.Text = "Date";
            // 
            // ultraLabel3
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance13;
            this.ultraLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::symeTra.Properties.Settings.Default, "lblPostCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraLabel3.Location = new System.Drawing.Point(455, 138);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(58, 17);
            this.ultraLabel3.TabIndex = 34;
            this.ultraLabel3.Text = global::symeTra.Properties.Settings.Default.lblPostCode;
            // 
            // postcodeTextEditor
            // 
            this.postcodeTextEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.PurchaseBindingSource, "ShippingPostCode", true));
            this.postcodeTextEditor.Location = new System.Drawing.Point(519, 134);
            this.postcodeTextEditor.MaxLength = 20;
            this.postcodeTextEditor.Name = "postcodeTextEditor";
            this.postcodeTextEditor.Size = new System.Drawing.Size(84, 21);
            this.postcodeTextEditor.TabIndex = 5;
            this.postcodeTextEditor.Text = "ultraTextEditor3";
            // 
            // ultraLabel4
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance14;
            this.ultraLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::symeTra.Properties.Settings.Default, "lblSuburb", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraLabel4.Location = new System.Drawing.Point(241, 138);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(46, 17);
            this.ultraLabel4.TabIndex = 33;
            this.ultraLabel4.Text = global::symeTra.Properties.Settings.Default.lblSuburb;
            // 
            // suburbComboEditor
            // 
            this.suburbComboEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.suburbComboEditor.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.suburbComboEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.suburbComboEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.PurchaseBindingSource, "ShippingSuburb", true));
            this.suburbComboEditor.Location = new System.Drawing.Point(293, 134);
            this.suburbComboEditor.MaxLength = 100;
            this.suburbComboEditor.Name = "suburbComboEditor";
            this.suburbComboEditor.Size = new System.Drawing.Size(156, 21);
            this.suburbComboEditor.TabIndex = 4;
            this.suburbComboEditor.Text = "TXTSUBURB";
            // 
            // stateComboEditor
            // 
            this.stateComboEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.stateComboEditor.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.stateComboEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.stateComboEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.PurchaseBindingSource, "ShippingState", true));
            this.stateComboEditor.Location = new System.Drawing.Point(118, 134);
            this.stateComboEditor.MaxLength = 20;
            this.stateComboEditor.Name = "stateComboEditor";
            this.stateComboEditor.Size = new System.Drawing.Size(117, 21);
            this.stateComboEditor.TabIndex = 3;
            this.stateComboEditor.Text = "TXTSTATE";
            // 
            // ultraLabel5
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance15;
            this.ultraLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::symeTra.Properties.Settings.Default, "lblState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraLabel5.Location = new System.Drawing.Point(13, 138);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel5.TabIndex = 32;
            this.ultraLabel5.Text = global::symeTra.Properties.Settings.Default.lblState;
            // 
            // ultraLabel6
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance16;
            this.ultraLabel6.Location = new System.Drawing.Point(13, 84);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel6.TabIndex = 31;
            this.ultraLabel6.Text = "Shipping Address";
            // 
            // ultraTextEditor2
            // 
            this.ultraTextEditor2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.PurchaseBindingSource, "ShippingAddress", true));
            this.ultraTextEditor2.Location = new System.Drawing.Point(118, 80);
            this.ultraTextEditor2.MaxLength = 150;
            this.ultraTextEditor2.Multiline = true;
            this.ultraTextEditor2.Name = "ultraTextEditor2";
            this.ultraTextEditor2.Size = new System.Drawing.Size(485, 48);
            this.ultraTextEditor2.TabIndex = 2;
            this.ultraTextEditor2.Text = "ultraTextEditor1";
            // 
            // lblPurchaseNumber
            // 
            this.lblPurchaseNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextHAlignAsString = "Right";
            this.lblPurchaseNumber.Appearance = appearance12;
            this.lblPurchaseNumber.Location = new System.Drawing.Point(830, 30);
            this.lblPurchaseNumber.Name = "lblPurchaseNumber";
            this.lblPurchaseNumber.Size = new System.Drawing.Size(144, 17);
            this.lblPurchaseNumber.TabIndex = 3;
            this.lblPurchaseNumber.Text = "Purchase #: Awaiting Save";
            // 
            // PurchaseNameTextEditor
            // 
            this.PurchaseNameTextEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.PurchaseBindingSource, "InvoiceNumber", true));
            this.PurchaseNameTextEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PurchaseNameTextEditor.Location = new System.Drawing.Point(822, 84);
            this.PurchaseNameTextEditor.MaxLength = 150;
            this.PurchaseNameTextEditor.Name = "PurchaseNameTextEditor";
            this.PurchaseNameTextEditor.Size = new System.Drawing.Size(152, 21);
            this.PurchaseNameTextEditor.TabIndex = 8;
            this.PurchaseNameTextEditor.Text = "ultraTextEditor1";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance24;
            this.ultraLabel1.Location = new System.Drawing.Point(762, 88);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(54, 17);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Invoice #";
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
            ribbonTab1.Caption = "Purchase";
            ribbonGroup1.Caption = "Purchase";
            buttonTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            popupMenuTool1.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool2.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            popupMenuTool1,
            buttonTool2});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1});
            this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.ultraToolbarsManager1.Ribbon.Visible = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            appearance4.Image = global::symeTra.Icons.save;
            buttonTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance4;
            buttonTool3.SharedPropsInternal.Caption = "Save";
            appearance10.Image = global::symeTra.Icons.contactAdd;
            buttonTool4.SharedPropsInternal.AppearancesLarge.Appearance = appearance10;
            appearance5.Image = global::symeTra.Icons.contactAdd;
            buttonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
            buttonTool4.SharedPropsInternal.Caption = "Add Contact";
            appearance8.Image = global::symeTra.Icons.contactEdit;
            buttonTool5.SharedPropsInternal.AppearancesLarge.Appearance = appearance8;
            appearance2.Image = global::symeTra.Icons.contactEdit;
            buttonTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            buttonTool5.SharedPropsInternal.Caption = "Edit";
            appearance6.Image = global::symeTra.Icons.contactDelete;
            buttonTool6.SharedPropsInternal.AppearancesLarge.Appearance = appearance6;
            appearance7.Image = global::symeTra.Icons.contactDelete;
            buttonTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
            buttonTool6.SharedPropsInternal.Caption = "Delete";
            popupMenuTool2.SharedPropsInternal.Caption = "PurchaseContactsShortCutMenu";
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool7,
            buttonTool8,
            buttonTool9});
            popupMenuTool3.Settings.UseLargeImages = Infragistics.Win.DefaultableBoolean.True;
            appearance9.Image = global::symeTra.Icons.printer;
            popupMenuTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            popupMenuTool3.SharedPropsInternal.Caption = "Print";
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool10,
            buttonTool11,
            buttonTool12});
            appearance11.Image = global::symeTra.Icons.printer;
            buttonTool13.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            appearance20.Image = global::symeTra.Icons.printer;
            buttonTool13.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            buttonTool13.SharedPropsInternal.Caption = "To Printer";
            appearance21.Image = global::symeTra.Icons.printer_view;
            buttonTool14.SharedPropsInternal.AppearancesLarge.Appearance = appearance21;
            buttonTool14.SharedPropsInternal.Caption = "To Screen";
            appearance22.Image = global::symeTra.Icons.pdficon_large;
            buttonTool15.SharedPropsInternal.AppearancesLarge.Appearance = appearance22;
            buttonTool15.SharedPropsInternal.Caption = "To PDF";
            appearance23.Image = global::symeTra.Icons.emailSend;
            buttonTool16.SharedPropsInternal.AppearancesLarge.Appearance = appearance23;
            buttonTool16.SharedPropsInternal.Caption = "Email";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            popupMenuTool2,
            popupMenuTool3,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16});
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
            // Purchase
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
            this.Name = "Purchase";
            this.Text = "Purchase";
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseBindingSource)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notesTextEditor)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.User_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.templatesComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientContactComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.postcodeTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.suburbComboEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateComboEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseNameTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

       
    }
}
