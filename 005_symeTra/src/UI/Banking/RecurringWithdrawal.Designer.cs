using Infragistics.Win.UltraWinToolbars;
using System;
using symeTra.Controls;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace symeTra.UI.Banking
{
    public class RecurringWithdrawal : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ribbon1");
            Infragistics.Win.UltraWinToolbars.RibbonGroup grpOptions = new Infragistics.Win.UltraWinToolbars.RibbonGroup("grpOptions");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("post");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("post");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            this._InvoicePayment_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._InvoicePayment_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._InvoicePayment_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._InvoicePayment_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.RecurringWithdrawal_Fill_Panel = new System.Windows.Forms.Panel();
            this.bankingDetails1 = new symeTra.Controls.BankingDetails();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.periodComboEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.RecurringWithdrawalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.nextDueUltraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.clientComboEditor1 = new symeTra.Controls.ClientComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.memoUltraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.baseBankAccountComboEditor1 = new symeTra.Controls.BaseBankAccountComboEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.paymentReferenceUltraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.RecurringWithdrawal_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.periodComboEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecurringWithdrawalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextDueUltraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoUltraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseBankAccountComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentReferenceUltraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // _InvoicePayment_Toolbars_Dock_Area_Top
            // 
            this._InvoicePayment_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._InvoicePayment_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._InvoicePayment_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._InvoicePayment_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._InvoicePayment_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._InvoicePayment_Toolbars_Dock_Area_Top.Name = "_InvoicePayment_Toolbars_Dock_Area_Top";
            this._InvoicePayment_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(884, 162);
            this._InvoicePayment_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            ribbonTab1.Caption = "Recurring Withdrawal";
            grpOptions.Caption = "Options";
            ButtonTool4.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            grpOptions.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool4});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            grpOptions});
            this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.ultraToolbarsManager1.Ribbon.Visible = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            appearance24.Image = global::symeTra.Icons.save;
            ButtonTool1.SharedPropsInternal.AppearancesLarge.Appearance = appearance24;
            ButtonTool1.SharedPropsInternal.Caption = "&Save Changes";
            ButtonTool1.SharedPropsInternal.KeyTip = "P";
            ButtonTool1.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool1});
            // 
            // _InvoicePayment_Toolbars_Dock_Area_Bottom
            // 
            this._InvoicePayment_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._InvoicePayment_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._InvoicePayment_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._InvoicePayment_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._InvoicePayment_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._InvoicePayment_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 527);
            this._InvoicePayment_Toolbars_Dock_Area_Bottom.Name = "_InvoicePayment_Toolbars_Dock_Area_Bottom";
            this._InvoicePayment_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(884, 8);
            this._InvoicePayment_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _InvoicePayment_Toolbars_Dock_Area_Left
            // 
            this._InvoicePayment_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._InvoicePayment_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._InvoicePayment_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._InvoicePayment_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._InvoicePayment_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._InvoicePayment_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 162);
            this._InvoicePayment_Toolbars_Dock_Area_Left.Name = "_InvoicePayment_Toolbars_Dock_Area_Left";
            this._InvoicePayment_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 365);
            this._InvoicePayment_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _InvoicePayment_Toolbars_Dock_Area_Right
            // 
            this._InvoicePayment_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._InvoicePayment_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._InvoicePayment_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._InvoicePayment_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._InvoicePayment_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._InvoicePayment_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(876, 162);
            this._InvoicePayment_Toolbars_Dock_Area_Right.Name = "_InvoicePayment_Toolbars_Dock_Area_Right";
            this._InvoicePayment_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 365);
            this._InvoicePayment_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // RecurringWithdrawal_Fill_Panel
            // 
            this.RecurringWithdrawal_Fill_Panel.Controls.Add(this.bankingDetails1);
            this.RecurringWithdrawal_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.RecurringWithdrawal_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.RecurringWithdrawal_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RecurringWithdrawal_Fill_Panel.Location = new System.Drawing.Point(8, 162);
            this.RecurringWithdrawal_Fill_Panel.Name = "RecurringWithdrawal_Fill_Panel";
            this.RecurringWithdrawal_Fill_Panel.Size = new System.Drawing.Size(868, 365);
            this.RecurringWithdrawal_Fill_Panel.TabIndex = 8;
            // 
            // bankingDetails1
            // 
            this.bankingDetails1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bankingDetails1.IsInitiazed = false;
            this.bankingDetails1.Location = new System.Drawing.Point(0, 144);
            this.bankingDetails1.Name = "bankingDetails1";
            this.bankingDetails1.Size = new System.Drawing.Size(868, 221);
            this.bankingDetails1.TabIndex = 1;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.periodComboEditor);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.nextDueUltraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.clientComboEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.memoUltraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox1.Controls.Add(this.baseBankAccountComboEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox1.Controls.Add(this.paymentReferenceUltraTextEditor1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(868, 144);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Details";
            // 
            // periodComboEditor
            // 
            this.periodComboEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.periodComboEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RecurringWithdrawalBindingSource, "RecurringPeriodLink", true));
            this.periodComboEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.periodComboEditor.Location = new System.Drawing.Point(760, 57);
            this.periodComboEditor.Name = "periodComboEditor";
            this.periodComboEditor.Size = new System.Drawing.Size(91, 21);
            this.periodComboEditor.TabIndex = 6;
            // 
            // RecurringWithdrawalBindingSource
            // 
            this.RecurringWithdrawalBindingSource.DataSource = typeof(veldeLio.Objects.RecurringWithdrawal);
            // 
            // ultraNumericEditor1
            // 
            this.ultraNumericEditor1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraNumericEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RecurringWithdrawalBindingSource, "RecurringInterval", true));
            this.ultraNumericEditor1.Location = new System.Drawing.Point(719, 57);
            this.ultraNumericEditor1.MaskInput = "nnnn";
            this.ultraNumericEditor1.MaxValue = 9999;
            this.ultraNumericEditor1.MinValue = 1;
            this.ultraNumericEditor1.Name = "ultraNumericEditor1";
            this.ultraNumericEditor1.Size = new System.Drawing.Size(35, 21);
            this.ultraNumericEditor1.TabIndex = 5;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance25;
            this.ultraLabel2.Location = new System.Drawing.Point(645, 61);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(67, 17);
            this.ultraLabel2.TabIndex = 52;
            this.ultraLabel2.Text = "Then every";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance18;
            this.ultraLabel4.Location = new System.Drawing.Point(652, 34);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(60, 17);
            this.ultraLabel4.TabIndex = 50;
            this.ultraLabel4.Text = "Next Due";
            // 
            // nextDueUltraDateTimeEditor1
            // 
            this.nextDueUltraDateTimeEditor1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nextDueUltraDateTimeEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RecurringWithdrawalBindingSource, "NextDateDue", true));
            this.nextDueUltraDateTimeEditor1.Location = new System.Drawing.Point(718, 30);
            this.nextDueUltraDateTimeEditor1.Name = "nextDueUltraDateTimeEditor1";
            this.nextDueUltraDateTimeEditor1.Size = new System.Drawing.Size(133, 21);
            this.nextDueUltraDateTimeEditor1.TabIndex = 4;
            // 
            // ultraLabel3
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance29;
            this.ultraLabel3.Location = new System.Drawing.Point(7, 88);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel3.TabIndex = 38;
            this.ultraLabel3.Text = "Client";
            // 
            // clientComboEditor1
            // 
            this.clientComboEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RecurringWithdrawalBindingSource, "ClientLink", true));
            this.clientComboEditor1.Location = new System.Drawing.Point(112, 84);
            this.clientComboEditor1.Name = "clientComboEditor1";
            this.clientComboEditor1.Size = new System.Drawing.Size(344, 21);
            this.clientComboEditor1.TabIndex = 2;
            // 
            // ultraLabel1
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance19;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 115);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel1.TabIndex = 27;
            this.ultraLabel1.Text = "Memo";
            // 
            // memoUltraTextEditor1
            // 
            this.memoUltraTextEditor1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoUltraTextEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RecurringWithdrawalBindingSource, "Memo", true));
            this.memoUltraTextEditor1.Location = new System.Drawing.Point(112, 111);
            this.memoUltraTextEditor1.Name = "memoUltraTextEditor1";
            this.memoUltraTextEditor1.Size = new System.Drawing.Size(739, 21);
            this.memoUltraTextEditor1.TabIndex = 3;
            // 
            // ultraLabel13
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance12;
            this.ultraLabel13.Location = new System.Drawing.Point(7, 32);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel13.TabIndex = 26;
            this.ultraLabel13.Text = "From Account";
            // 
            // baseBankAccountComboEditor1
            // 
            this.baseBankAccountComboEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RecurringWithdrawalBindingSource, "BankAccountLink", true));
            this.baseBankAccountComboEditor1.Location = new System.Drawing.Point(112, 30);
            this.baseBankAccountComboEditor1.Name = "baseBankAccountComboEditor1";
            this.baseBankAccountComboEditor1.Size = new System.Drawing.Size(344, 21);
            this.baseBankAccountComboEditor1.TabIndex = 0;
            // 
            // ultraLabel12
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance22;
            this.ultraLabel12.Location = new System.Drawing.Point(37, 61);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(69, 17);
            this.ultraLabel12.TabIndex = 25;
            this.ultraLabel12.Text = "Reference";
            // 
            // paymentReferenceUltraTextEditor1
            // 
            this.paymentReferenceUltraTextEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RecurringWithdrawalBindingSource, "Reference", true));
            this.paymentReferenceUltraTextEditor1.Location = new System.Drawing.Point(112, 57);
            this.paymentReferenceUltraTextEditor1.Name = "paymentReferenceUltraTextEditor1";
            this.paymentReferenceUltraTextEditor1.Size = new System.Drawing.Size(162, 21);
            this.paymentReferenceUltraTextEditor1.TabIndex = 1;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // RecurringWithdrawal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 535);
            this.Controls.Add(this.RecurringWithdrawal_Fill_Panel);
            this.Controls.Add(this._InvoicePayment_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._InvoicePayment_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._InvoicePayment_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._InvoicePayment_Toolbars_Dock_Area_Top);
            this.Name = "RecurringWithdrawal";
            this.Text = "Recurring Withdrawal";
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.RecurringWithdrawal_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.periodComboEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecurringWithdrawalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextDueUltraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoUltraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseBankAccountComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentReferenceUltraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel RecurringWithdrawal_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _InvoicePayment_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _InvoicePayment_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _InvoicePayment_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _InvoicePayment_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private symeTra.Controls.BaseBankAccountComboEditor baseBankAccountComboEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor paymentReferenceUltraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor memoUltraTextEditor1;
        private System.Windows.Forms.BindingSource RecurringWithdrawalBindingSource;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private symeTra.Controls.BankingDetails bankingDetails1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private symeTra.Controls.ClientComboEditor clientComboEditor1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor periodComboEditor;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor nextDueUltraDateTimeEditor1;

        private veldeLio.Objects.RecurringWithdrawal myRecurringWithdrawal;
        public long RecurringWithdrawalID { get { return myRecurringWithdrawal.ID; } }

        #region Constructors

        public RecurringWithdrawal()
        {
            InitializeComponent();
            init();
            myRecurringWithdrawal = veldeLio.Objects.RecurringWithdrawal.Create();
            myRecurringWithdrawal.TransactionDate = DateTime.Today;
            bankingDetails1.Init(myRecurringWithdrawal);
            clientComboEditor1.Init(ClientComboEditor.ClientComboButtons.All, true, "");
        }

        public RecurringWithdrawal(veldeLio.Objects.RecurringWithdrawal RecurringWithdrawal )
        {
            InitializeComponent();
            init();
            myRecurringWithdrawal = RecurringWithdrawal;
            bankingDetails1.Init(myRecurringWithdrawal);
            clientComboEditor1.Init(ClientComboEditor.ClientComboButtons.All, false, "");

        }

        #endregion

        #region Methods

        private void init()
        {
            baseBankAccountComboEditor1.Init(BaseBankAccountComboEditor.BaseBankAccountComboButtons.View, true, true, "");
            bankingDetails1.Enter += new EventHandler(bankingDetails1_Enter);
            ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(ultraToolbarsManager1_ToolClick);
        }

        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "post":
                    saveChanges();
                    break;
            }
        }


        private void bankingDetails1_Enter(object sender, EventArgs e)
        {
            bankingDetails1.SetFocus();
        }

        protected override void OnLoad(EventArgs e)
        {
            periodComboEditor.DataSource = veldeLio.Functions.GetEnumerationList(typeof(veldeLio.Objects.RecurringDetails.PeriodType));
            periodComboEditor.DisplayMember = "Description";
            periodComboEditor.ValueMember = "ID";


            RecurringWithdrawalBindingSource.DataSource = myRecurringWithdrawal;
            veldeLio.Objects.RecurringWithdrawal.OnDeleted += new EventHandler(RecurringWithdrawal_OnDeleted);
            veldeLio.Objects.RecurringWithdrawal.OnUpdated += new EventHandler(RecurringWithdrawal_OnUpdated);
            
            base.OnLoad(e);
        }


     
        private void RecurringWithdrawal_OnUpdated(object sender, EventArgs e)
        {
            veldeLio.Objects.RecurringWithdrawal Payment = sender as veldeLio.Objects.RecurringWithdrawal;
            if (Payment.ID == myRecurringWithdrawal.ID)
            {
                myRecurringWithdrawal.Refresh();
                RecurringWithdrawalBindingSource.CurrencyManager.Refresh();
            }
        }


        bool overrideSave = false;
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (!overrideSave)
            {
                RecurringWithdrawalBindingSource.EndEdit();
                if (bankingDetails1.Visible) bankingDetails1.HasErrors();

                if( myRecurringWithdrawal.ID > 0 && myRecurringWithdrawal.HasChanges())
                {
                
                     if (Functions.Question(string.Format (Language.HasChanges,this.Text)) == DialogResult.Yes )
                     {
                        if (!saveChanges())
                        {
                            e.Cancel = true;
                            return;
                        }
                     }
                 }

            }

            base.OnClosing(e);
        }


        private bool saveChanges()
        {
            bool HasErrors = false;
            RecurringWithdrawalBindingSource.EndEdit();
            errorProvider1.Clear();

            if (baseBankAccountComboEditor1.BaseBankAccountLink == null)
            {
                errorProvider1.SetError(baseBankAccountComboEditor1, Language.Required );
                HasErrors = true;
            }

            if (clientComboEditor1.ClientLink == null)
            {
                errorProvider1.SetError(clientComboEditor1, Language.Required);
                HasErrors = true;
            }

            if (nextDueUltraDateTimeEditor1.Value == null)
            {
                errorProvider1.SetError(nextDueUltraDateTimeEditor1, Language.Required );
                HasErrors = true;
            }

            if (string.IsNullOrWhiteSpace (memoUltraTextEditor1.Text) )
            {
                    HasErrors = true;
                    errorProvider1.SetError(memoUltraTextEditor1, Language.Required);
            }

            if( bankingDetails1.Visible )
            {
                if (bankingDetails1.HasErrors())
                {
                    HasErrors = true;
                }

                if (myRecurringWithdrawal .Details .Total <= 0 )
                {
                    errorProvider1.SetError(bankingDetails1, Language.AmountMustBeGreaterThan0);
                    HasErrors = true;
                }
            }

            if (HasErrors ) return false;

            bool result = false;
            if (myRecurringWithdrawal.ID  == 0)
            {
                 result = myRecurringWithdrawal.SaveChanges();
            }
            else
            {
                result = myRecurringWithdrawal.SaveChanges();
    
            }

            return result;
        }





        private void RecurringWithdrawal_OnDeleted(object sender, EventArgs e)
        {
            veldeLio.Objects.RecurringWithdrawal Payment = sender as veldeLio.Objects.RecurringWithdrawal;
            if (Payment.ID == myRecurringWithdrawal.ID)
            {
                overrideSave = true;
                this.Close();
            }
        }


        protected override void OnClosed(EventArgs e)
        {
            veldeLio.Objects.RecurringWithdrawal.OnDeleted -= RecurringWithdrawal_OnDeleted;
            veldeLio.Objects.RecurringWithdrawal.OnUpdated -= new EventHandler(RecurringWithdrawal_OnUpdated);
            base.OnClosed(e);
        }

        #endregion
    }
}
