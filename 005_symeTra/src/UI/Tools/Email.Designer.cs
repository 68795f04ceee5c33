using symeTra.Properties;

namespace symeTra.UI.Tools
{
    partial class Email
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
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("Options");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("send");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("send");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("open");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.Email_Fill_Panel = new System.Windows.Forms.Panel();
            this._Email_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Email_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Email_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Email_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.txtEmaiBody = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtTo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtFrom = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtSubject = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtAttachment = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.lblStatus = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.Email_Fill_Panel.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmaiBody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttachment)).BeginInit();
            this.pnlStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            ribbonTab1.Caption = "Email";
            ribbonGroup1.Caption = "Options";
            buttonTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1});
            this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.ultraToolbarsManager1.Ribbon.Visible = true;
            appearance1.Image = Icons.emailSend;
            buttonTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            buttonTool2.SharedPropsInternal.Caption = "Send";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2});
            // 
            // Email_Fill_Panel
            // 
            this.Email_Fill_Panel.Controls.Add(this.txtEmaiBody);
            this.Email_Fill_Panel.Controls.Add(this.ultraPanel1);
            this.Email_Fill_Panel.Controls.Add(this.pnlStatus);
            this.Email_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.Email_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Email_Fill_Panel.Location = new System.Drawing.Point(8, 162);
            this.Email_Fill_Panel.Name = "Email_Fill_Panel";
            this.Email_Fill_Panel.Size = new System.Drawing.Size(876, 314);
            this.Email_Fill_Panel.TabIndex = 0;
            // 
            // _Email_Toolbars_Dock_Area_Left
            // 
            this._Email_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Email_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._Email_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Email_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Email_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._Email_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 162);
            this._Email_Toolbars_Dock_Area_Left.Name = "_Email_Toolbars_Dock_Area_Left";
            this._Email_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 314);
            this._Email_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _Email_Toolbars_Dock_Area_Right
            // 
            this._Email_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Email_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._Email_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Email_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Email_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._Email_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(884, 162);
            this._Email_Toolbars_Dock_Area_Right.Name = "_Email_Toolbars_Dock_Area_Right";
            this._Email_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 314);
            this._Email_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _Email_Toolbars_Dock_Area_Top
            // 
            this._Email_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Email_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._Email_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Email_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Email_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Email_Toolbars_Dock_Area_Top.Name = "_Email_Toolbars_Dock_Area_Top";
            this._Email_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(892, 162);
            this._Email_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _Email_Toolbars_Dock_Area_Bottom
            // 
            this._Email_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Email_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._Email_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Email_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Email_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._Email_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 476);
            this._Email_Toolbars_Dock_Area_Bottom.Name = "_Email_Toolbars_Dock_Area_Bottom";
            this._Email_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(892, 8);
            this._Email_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.txtAttachment);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtSubject);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtFrom);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtTo);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(876, 126);
            this.ultraPanel1.TabIndex = 0;
            // 
            // txtEmaiBody
            // 
            this.txtEmaiBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmaiBody.Location = new System.Drawing.Point(0, 126);
            this.txtEmaiBody.Multiline = true;
            this.txtEmaiBody.Name = "txtEmaiBody";
            this.txtEmaiBody.Size = new System.Drawing.Size(876, 160);
            this.txtEmaiBody.TabIndex = 1;
            // 
            // txtTo
            // 
            this.txtTo.Location = new System.Drawing.Point(117, 12);
            this.txtTo.Name = "txtTo";
            this.txtTo.Size = new System.Drawing.Size(515, 21);
            this.txtTo.TabIndex = 0;
            // 
            // ultraLabel2
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 16);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(105, 17);
            this.ultraLabel2.TabIndex = 11;
            this.ultraLabel2.Text = "To";
            // 
            // ultraLabel1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 43);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(105, 17);
            this.ultraLabel1.TabIndex = 12;
            this.ultraLabel1.Text = "From";
            // 
            // txtFrom
            // 
            this.txtFrom.Location = new System.Drawing.Point(117, 39);
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.Size = new System.Drawing.Size(515, 21);
            this.txtFrom.TabIndex = 13;
            // 
            // txtSubject
            // 
            this.txtSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubject.Location = new System.Drawing.Point(117, 66);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(729, 21);
            this.txtSubject.TabIndex = 14;
            // 
            // ultraLabel3
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.Location = new System.Drawing.Point(6, 70);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(105, 17);
            this.ultraLabel3.TabIndex = 15;
            this.ultraLabel3.Text = "Subject";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ultraLabel4
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance5;
            this.ultraLabel4.Location = new System.Drawing.Point(6, 97);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(105, 17);
            this.ultraLabel4.TabIndex = 16;
            this.ultraLabel4.Text = "Attachment";
            // 
            // txtAttachment
            // 
            this.txtAttachment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            editorButton1.Key = "open";
            editorButton1.Text = "Open";
            this.txtAttachment.ButtonsRight.Add(editorButton1);
            this.txtAttachment.Location = new System.Drawing.Point(117, 93);
            this.txtAttachment.Name = "txtAttachment";
            this.txtAttachment.ReadOnly = true;
            this.txtAttachment.Size = new System.Drawing.Size(729, 21);
            this.txtAttachment.TabIndex = 17;
            // 
            // pnlStatus
            // 
            this.pnlStatus.Controls.Add(this.lblStatus);
            this.pnlStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlStatus.Location = new System.Drawing.Point(0, 286);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(876, 28);
            this.pnlStatus.TabIndex = 2;
            this.pnlStatus.Visible = false;
            // 
            // lblStatus
            // 
            appearance6.FontData.BoldAsString = "True";
            appearance6.TextHAlignAsString = "Center";
            appearance6.TextVAlignAsString = "Middle";
            this.lblStatus.Appearance = appearance6;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatus.Location = new System.Drawing.Point(0, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(876, 28);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = "ultraLabel5";
            // 
            // Email
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(892, 484);
            this.Controls.Add(this.Email_Fill_Panel);
            this.Controls.Add(this._Email_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Email_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Email_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Email_Toolbars_Dock_Area_Top);
            this.Name = "Email";
            this.Text = "Email";
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.Email_Fill_Panel.ResumeLayout(false);
            this.Email_Fill_Panel.PerformLayout();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEmaiBody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttachment)).EndInit();
            this.pnlStatus.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel Email_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Email_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Email_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Email_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Email_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmaiBody;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSubject;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFrom;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAttachment;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.Panel pnlStatus;
        private Infragistics.Win.Misc.UltraLabel lblStatus;
    }
}
