namespace symeTra.UI
{
  partial class ClientContact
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
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("email");
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Email Address", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Mobile Telephone Number", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Telephone After Hours", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Telephone Business Hours", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Mobile Telephone Number", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Telephone After Hours", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Telephone Business Hours", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ribClient");
      Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("clientContactOptions");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save");
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      this.User_Fill_Panel = new System.Windows.Forms.Panel();
      this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
      this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.clientContactBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
      this.txtEmailAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
      this.telephoneMobile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.telephoneAH = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.telephoneBH = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
      this.positionTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.lastNameUltraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.firstNameUltraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this._User_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
      this._User_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._User_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._User_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
      this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
      this.User_Fill_Panel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
      this.ultraGroupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.clientContactBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtEmailAddress)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.telephoneMobile)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.telephoneAH)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.telephoneBH)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.positionTextEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lastNameUltraTextEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.firstNameUltraTextEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
      this.SuspendLayout();
      // 
      // User_Fill_Panel
      // 
      this.User_Fill_Panel.Controls.Add(this.ultraGroupBox1);
      this.User_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
      this.User_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.User_Fill_Panel.Location = new System.Drawing.Point(4, 158);
      this.User_Fill_Panel.Name = "User_Fill_Panel";
      this.User_Fill_Panel.Size = new System.Drawing.Size(835, 430);
      this.User_Fill_Panel.TabIndex = 0;
      // 
      // ultraGroupBox1
      // 
      this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
      this.ultraGroupBox1.Controls.Add(this.ultraTextEditor2);
      this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
      this.ultraGroupBox1.Controls.Add(this.txtEmailAddress);
      this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
      this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
      this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
      this.ultraGroupBox1.Controls.Add(this.telephoneMobile);
      this.ultraGroupBox1.Controls.Add(this.telephoneAH);
      this.ultraGroupBox1.Controls.Add(this.telephoneBH);
      this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
      this.ultraGroupBox1.Controls.Add(this.positionTextEditor);
      this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
      this.ultraGroupBox1.Controls.Add(this.lastNameUltraTextEditor);
      this.ultraGroupBox1.Controls.Add(this.firstNameUltraTextEditor);
      this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
      this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
      this.ultraGroupBox1.Name = "ultraGroupBox1";
      this.ultraGroupBox1.Size = new System.Drawing.Size(835, 430);
      this.ultraGroupBox1.TabIndex = 4;
      this.ultraGroupBox1.Text = "Details";
      // 
      // ultraLabel8
      // 
      appearance1.BackColor = System.Drawing.Color.Transparent;
      appearance1.TextHAlignAsString = "Right";
      this.ultraLabel8.Appearance = appearance1;
      this.ultraLabel8.Location = new System.Drawing.Point(13, 194);
      this.ultraLabel8.Name = "ultraLabel8";
      this.ultraLabel8.Size = new System.Drawing.Size(99, 17);
      this.ultraLabel8.TabIndex = 16;
      this.ultraLabel8.Text = "Notes";
      // 
      // ultraTextEditor2
      // 
      this.ultraTextEditor2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.ultraTextEditor2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.clientContactBindingSource, "Notes", true));
      this.ultraTextEditor2.Location = new System.Drawing.Point(118, 191);
      this.ultraTextEditor2.Multiline = true;
      this.ultraTextEditor2.Name = "ultraTextEditor2";
      this.ultraTextEditor2.Size = new System.Drawing.Size(711, 233);
      this.ultraTextEditor2.TabIndex = 15;
      this.ultraTextEditor2.Text = "ultraTextEditor2";
      // 
      // clientContactBindingSource
      // 
      this.clientContactBindingSource.DataSource = typeof(veldeLio.Objects.ClientContact);
      // 
      // ultraLabel7
      // 
      appearance2.BackColor = System.Drawing.Color.Transparent;
      appearance2.TextHAlignAsString = "Right";
      this.ultraLabel7.Appearance = appearance2;
      this.ultraLabel7.Location = new System.Drawing.Point(13, 168);
      this.ultraLabel7.Name = "ultraLabel7";
      this.ultraLabel7.Size = new System.Drawing.Size(99, 17);
      this.ultraLabel7.TabIndex = 14;
      this.ultraLabel7.Text = "Email Address";
      // 
      // txtEmailAddress
      // 
      editorButton1.Key = "email";
      editorButton1.Text = "email";
      this.txtEmailAddress.ButtonsRight.Add(editorButton1);
      this.txtEmailAddress.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.clientContactBindingSource, "EmailAddress", true));
      this.txtEmailAddress.Location = new System.Drawing.Point(118, 164);
      this.txtEmailAddress.MaxLength = 150;
      this.txtEmailAddress.Name = "txtEmailAddress";
      this.txtEmailAddress.Size = new System.Drawing.Size(340, 21);
      this.txtEmailAddress.TabIndex = 13;
      this.txtEmailAddress.Text = "txtFirstName";
      ultraToolTipInfo1.ToolTipText = "Email Address";
      this.ultraToolTipManager1.SetUltraToolTip(this.txtEmailAddress, ultraToolTipInfo1);
      // 
      // ultraLabel6
      // 
      appearance3.BackColor = System.Drawing.Color.Transparent;
      appearance3.TextHAlignAsString = "Right";
      this.ultraLabel6.Appearance = appearance3;
      this.ultraLabel6.Location = new System.Drawing.Point(13, 141);
      this.ultraLabel6.Name = "ultraLabel6";
      this.ultraLabel6.Size = new System.Drawing.Size(99, 17);
      this.ultraLabel6.TabIndex = 12;
      this.ultraLabel6.Text = "Mobile";
      ultraToolTipInfo2.ToolTipText = "Mobile Telephone Number";
      this.ultraToolTipManager1.SetUltraToolTip(this.ultraLabel6, ultraToolTipInfo2);
      // 
      // ultraLabel5
      // 
      appearance4.BackColor = System.Drawing.Color.Transparent;
      appearance4.TextHAlignAsString = "Right";
      this.ultraLabel5.Appearance = appearance4;
      this.ultraLabel5.Location = new System.Drawing.Point(13, 114);
      this.ultraLabel5.Name = "ultraLabel5";
      this.ultraLabel5.Size = new System.Drawing.Size(99, 17);
      this.ultraLabel5.TabIndex = 11;
      this.ultraLabel5.Text = "Telephone AH";
      ultraToolTipInfo3.ToolTipText = "Telephone After Hours";
      this.ultraToolTipManager1.SetUltraToolTip(this.ultraLabel5, ultraToolTipInfo3);
      // 
      // ultraLabel4
      // 
      appearance5.BackColor = System.Drawing.Color.Transparent;
      appearance5.TextHAlignAsString = "Right";
      this.ultraLabel4.Appearance = appearance5;
      this.ultraLabel4.Location = new System.Drawing.Point(13, 87);
      this.ultraLabel4.Name = "ultraLabel4";
      this.ultraLabel4.Size = new System.Drawing.Size(99, 17);
      this.ultraLabel4.TabIndex = 10;
      this.ultraLabel4.Text = "Telephone BH";
      ultraToolTipInfo4.ToolTipText = "Telephone Business Hours";
      this.ultraToolTipManager1.SetUltraToolTip(this.ultraLabel4, ultraToolTipInfo4);
      // 
      // telephoneMobile
      // 
      this.telephoneMobile.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.clientContactBindingSource, "TelephoneMobile", true));
      this.telephoneMobile.Location = new System.Drawing.Point(118, 137);
      this.telephoneMobile.MaxLength = 20;
      this.telephoneMobile.Name = "telephoneMobile";
      this.telephoneMobile.Size = new System.Drawing.Size(148, 21);
      this.telephoneMobile.TabIndex = 9;
      this.telephoneMobile.Text = "txtFirstName";
      ultraToolTipInfo5.ToolTipText = "Mobile Telephone Number";
      this.ultraToolTipManager1.SetUltraToolTip(this.telephoneMobile, ultraToolTipInfo5);
      // 
      // telephoneAH
      // 
      this.telephoneAH.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.clientContactBindingSource, "TelephoneAH", true));
      this.telephoneAH.Location = new System.Drawing.Point(118, 110);
      this.telephoneAH.MaxLength = 20;
      this.telephoneAH.Name = "telephoneAH";
      this.telephoneAH.Size = new System.Drawing.Size(148, 21);
      this.telephoneAH.TabIndex = 8;
      this.telephoneAH.Text = "txtFirstName";
      ultraToolTipInfo6.ToolTipText = "Telephone After Hours";
      this.ultraToolTipManager1.SetUltraToolTip(this.telephoneAH, ultraToolTipInfo6);
      // 
      // telephoneBH
      // 
      this.telephoneBH.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.clientContactBindingSource, "TelephoneBH", true));
      this.telephoneBH.Location = new System.Drawing.Point(118, 83);
      this.telephoneBH.MaxLength = 20;
      this.telephoneBH.Name = "telephoneBH";
      this.telephoneBH.Size = new System.Drawing.Size(148, 21);
      this.telephoneBH.TabIndex = 7;
      this.telephoneBH.Text = "txtFirstName";
      ultraToolTipInfo7.ToolTipText = "Telephone Business Hours";
      this.ultraToolTipManager1.SetUltraToolTip(this.telephoneBH, ultraToolTipInfo7);
      // 
      // ultraLabel3
      // 
      appearance6.BackColor = System.Drawing.Color.Transparent;
      appearance6.TextHAlignAsString = "Right";
      this.ultraLabel3.Appearance = appearance6;
      this.ultraLabel3.Location = new System.Drawing.Point(13, 60);
      this.ultraLabel3.Name = "ultraLabel3";
      this.ultraLabel3.Size = new System.Drawing.Size(99, 17);
      this.ultraLabel3.TabIndex = 6;
      this.ultraLabel3.Text = "Position";
      // 
      // positionTextEditor
      // 
      this.positionTextEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.clientContactBindingSource, "Position", true));
      this.positionTextEditor.Location = new System.Drawing.Point(118, 56);
      this.positionTextEditor.MaxLength = 50;
      this.positionTextEditor.Name = "positionTextEditor";
      this.positionTextEditor.Size = new System.Drawing.Size(240, 21);
      this.positionTextEditor.TabIndex = 5;
      this.positionTextEditor.Text = "txtFirstName";
      // 
      // ultraLabel2
      // 
      appearance7.BackColor = System.Drawing.Color.Transparent;
      appearance7.TextHAlignAsString = "Right";
      this.ultraLabel2.Appearance = appearance7;
      this.ultraLabel2.Location = new System.Drawing.Point(396, 33);
      this.ultraLabel2.Name = "ultraLabel2";
      this.ultraLabel2.Size = new System.Drawing.Size(62, 17);
      this.ultraLabel2.TabIndex = 4;
      this.ultraLabel2.Text = "Last Name";
      // 
      // lastNameUltraTextEditor
      // 
      this.lastNameUltraTextEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.clientContactBindingSource, "LastName", true));
      this.lastNameUltraTextEditor.Location = new System.Drawing.Point(464, 29);
      this.lastNameUltraTextEditor.MaxLength = 50;
      this.lastNameUltraTextEditor.Name = "lastNameUltraTextEditor";
      this.lastNameUltraTextEditor.Size = new System.Drawing.Size(240, 21);
      this.lastNameUltraTextEditor.TabIndex = 3;
      this.lastNameUltraTextEditor.Text = "ultraTextEditor1";
      // 
      // firstNameUltraTextEditor
      // 
      this.firstNameUltraTextEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.clientContactBindingSource, "FirstName", true));
      this.firstNameUltraTextEditor.Location = new System.Drawing.Point(118, 29);
      this.firstNameUltraTextEditor.MaxLength = 50;
      this.firstNameUltraTextEditor.Name = "firstNameUltraTextEditor";
      this.firstNameUltraTextEditor.Size = new System.Drawing.Size(240, 21);
      this.firstNameUltraTextEditor.TabIndex = 0;
      this.firstNameUltraTextEditor.Text = "txtFirstName";
      // 
      // ultraLabel1
      // 
      appearance8.BackColor = System.Drawing.Color.Transparent;
      appearance8.TextHAlignAsString = "Right";
      this.ultraLabel1.Appearance = appearance8;
      this.ultraLabel1.Location = new System.Drawing.Point(13, 33);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(99, 17);
      this.ultraLabel1.TabIndex = 2;
      this.ultraLabel1.Text = "First Name";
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
      this._User_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(4, 430);
      this._User_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
      // 
      // ultraToolbarsManager1
      // 
      this.ultraToolbarsManager1.DesignerFlags = 1;
      this.ultraToolbarsManager1.DockWithinContainer = this;
      this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
      ribbonTab1.Caption = "Client Contact";
      ribbonGroup1.Caption = "Client Contact";
      buttonTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
      ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
      ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1});
      this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
      this.ultraToolbarsManager1.Ribbon.Visible = true;
      this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
      appearance9.Image = Icons.save;
      buttonTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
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
      this._User_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 4;
      this._User_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(839, 158);
      this._User_Toolbars_Dock_Area_Right.Name = "_User_Toolbars_Dock_Area_Right";
      this._User_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(4, 430);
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
      this._User_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(843, 158);
      this._User_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
      // 
      // _User_Toolbars_Dock_Area_Bottom
      // 
      this._User_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._User_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
      this._User_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
      this._User_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
      this._User_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 4;
      this._User_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 588);
      this._User_Toolbars_Dock_Area_Bottom.Name = "_User_Toolbars_Dock_Area_Bottom";
      this._User_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(843, 4);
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
      // ClientContact
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(843, 592);
      this.Controls.Add(this.User_Fill_Panel);
      this.Controls.Add(this._User_Toolbars_Dock_Area_Left);
      this.Controls.Add(this._User_Toolbars_Dock_Area_Right);
      this.Controls.Add(this._User_Toolbars_Dock_Area_Bottom);
      this.Controls.Add(this._User_Toolbars_Dock_Area_Top);
      this.Name = "ClientContact";
      this.Text = "User";
      this.User_Fill_Panel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
      this.ultraGroupBox1.ResumeLayout(false);
      this.ultraGroupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.clientContactBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtEmailAddress)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.telephoneMobile)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.telephoneAH)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.telephoneBH)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.positionTextEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lastNameUltraTextEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.firstNameUltraTextEditor)).EndInit();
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
    private Infragistics.Win.UltraWinEditors.UltraTextEditor firstNameUltraTextEditor;
    private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
    private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
    private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor lastNameUltraTextEditor;
    private Infragistics.Win.Misc.UltraLabel ultraLabel6;
    private Infragistics.Win.Misc.UltraLabel ultraLabel5;
    private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor telephoneMobile;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor telephoneAH;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor telephoneBH;
    private Infragistics.Win.Misc.UltraLabel ultraLabel3;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor positionTextEditor;
    private Infragistics.Win.Misc.UltraLabel ultraLabel7;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmailAddress;
    private Infragistics.Win.Misc.UltraLabel ultraLabel8;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor2;
    private System.Windows.Forms.BindingSource clientContactBindingSource;
  }
}
