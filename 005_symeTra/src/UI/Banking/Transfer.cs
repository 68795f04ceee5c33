/*
 * Moves an amount between two bank accounts by recording a withdrawal from the first chosen
 * account and a deposit into the second, using the same amount, memo and date for both. The
 * constructor hooks the ribbon's tool clicks and the amount editor's focus, sets the date to today
 * and blanks the account and memo fields. A click on the post tool runs doTransfer. It validates
 * all inputs, fills a default memo, saves the withdrawal and then the deposit, and resets the form
 * for the next entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Windows.Forms.PropertyGridInternal;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using System.Drawing.Design;
using Infragistics.Win.UltraWinChart;



using veldeLio.Objects;
using symeTra.Controls;



namespace symeTra.UI.Banking
{
  public class Transfer : System.Windows.Forms.Form
  {
    private System.ComponentModel.IContainer components;
    private UltraToolbarsManager ultraToolbarsManager1;
    private System.Windows.Forms.Panel Transfer_Fill_Panel;
    private UltraToolbarsDockArea _PurchasePayment_Toolbars_Dock_Area_Left;
    private UltraToolbarsDockArea _PurchasePayment_Toolbars_Dock_Area_Right;
    private UltraToolbarsDockArea _PurchasePayment_Toolbars_Dock_Area_Bottom;
    private UltraToolbarsDockArea _PurchasePayment_Toolbars_Dock_Area_Top;
    private UltraGroupBox ultraGroupBox1;
    private System.Windows.Forms.ErrorProvider errorProvider1;
    private BaseBankAccountComboEditor baseBankAccountComboEditor1;
    private BaseBankAccountComboEditor baseBankAccountComboEditor2;
    private UltraLabel ultraLabel1;
    private UltraLabel ultraLabel13;
    private UltraLabel ultraLabel3;
    /// <summary>
    /// The designer sets MinValue to zero, so negative amounts cannot be entered; doTransfer also
    /// rejects zero.
    /// </summary>
    private UltraCurrencyEditor transferAmountUltraCurrencyEditor1;
    private UltraDateTimeEditor transferDateUltraDateTimeEditor1;
    private UltraLabel ultraLabel2;
    private UltraLabel ultraLabel4;
    private UltraTextEditor memoUltraTextEditor1;

    #region "Constructor"
    public Transfer()
    {
      InitializeComponent();
      ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(ultraToolbarsManager1_ToolClick);
      transferDateUltraDateTimeEditor1.DateTime = DateTime.Today;
      baseBankAccountComboEditor1.Init(BaseBankAccountComboEditor.BaseBankAccountComboButtons.View, true, true, "Select ...");
      baseBankAccountComboEditor2.Init(BaseBankAccountComboEditor.BaseBankAccountComboButtons.View, true, true, "Select ...");
      // Clearing the text after Init removes the designer placeholder text, so both combos start
      // with no account shown.
      baseBankAccountComboEditor1.Text = null;
      baseBankAccountComboEditor2.Text = null;
      memoUltraTextEditor1.Text = null;
      transferAmountUltraCurrencyEditor1.GotFocus+=new EventHandler(transferAmountUltraCurrencyEditor1_GotFocus);
    }

    private void transferAmountUltraCurrencyEditor1_GotFocus(object sender, EventArgs e)
    {
      // Selecting all on focus lets typed digits replace the previous amount instead of being
      // appended to it.
      transferAmountUltraCurrencyEditor1.SelectAll();
    }
    #endregion



    #region "Private Methods"
    void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
    {
      // Only the key "post" is handled. It must match the ButtonTool key created in
      // InitializeComponent, or clicks do nothing.
      switch(e.Tool.Key)
      {
        case "post":
          doTransfer();
          break;

      }
    }

    void doTransfer()
    {
      // Every check runs before returning, so all faulty fields are flagged at once.
      bool hasError = false;
      errorProvider1.Clear();
      if (!baseBankAccountComboEditor1.BaseBankAccountLink.HasValue)
      {
        errorProvider1.SetError(baseBankAccountComboEditor1, Language.Required);
        hasError = true;
      }

      if (!baseBankAccountComboEditor2.BaseBankAccountLink.HasValue)
      {
        errorProvider1.SetError(baseBankAccountComboEditor2, Language.Required);
        hasError = true;
      }

      // When both links are empty, the two nulls compare equal, so the From combo's Required
      // message is replaced by CantBeTheSame.
      if (baseBankAccountComboEditor1.BaseBankAccountLink == baseBankAccountComboEditor2.BaseBankAccountLink)
      {
        errorProvider1.SetError(baseBankAccountComboEditor1, Language.CantBeTheSame);
        hasError = true;
      }

      if (transferAmountUltraCurrencyEditor1.Value == 0)
      {
        errorProvider1.SetError(transferAmountUltraCurrencyEditor1, Language.Required);
        hasError = true;
      }

      // The default memo is written before the error check, so it stays in the editor even when
      // validation fails.
      if (string.IsNullOrWhiteSpace(memoUltraTextEditor1.Text))
      {
        memoUltraTextEditor1.Text = string.Format("Transfer from {0} to {1}", baseBankAccountComboEditor1.Text, baseBankAccountComboEditor2.Text);
      }


      if (hasError)
      {
        return;
      }

      // Reached only when both links have values, so the .Value reads below do not throw.
      veldeLio.Objects.Withdrawal withdrawal = veldeLio.Objects.Withdrawal.Create();
      withdrawal.Amount = transferAmountUltraCurrencyEditor1.Value;
      withdrawal.Memo = memoUltraTextEditor1.Text;
      withdrawal.TransactionDate = transferDateUltraDateTimeEditor1.DateTime;
      withdrawal.BankAccountLink = baseBankAccountComboEditor1.BaseBankAccountLink.Value;

      withdrawal.SaveChanges();

      veldeLio.Objects.Deposit deposit = veldeLio.Objects.Deposit.Create();
      deposit.Amount = transferAmountUltraCurrencyEditor1.Value;
      deposit.Memo = memoUltraTextEditor1.Text;
      deposit.TransactionDate = transferDateUltraDateTimeEditor1.DateTime;
      deposit.BankAccountLink = baseBankAccountComboEditor2.BaseBankAccountLink.Value;

      deposit.SaveChanges();

      // Memo and amount are cleared, while both accounts and the date are kept for a following
      // transfer.
      memoUltraTextEditor1.Text = null;


      transferAmountUltraCurrencyEditor1.ResetValue();
      baseBankAccountComboEditor1.Focus();
    }
    #endregion



    #region "Windows Form Designer generated code"
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        // The container owns the toolbars manager and error provider, which were created with it.
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The ribbon's button and the manager's shared tool both use key "post", which carries the
    /// caption, the Ctrl+P shortcut and the image.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      RibbonTab ribbonTab1 = new RibbonTab("ribBankTransfer");
      RibbonGroup ribbonGroup1 = new RibbonGroup("grpOptions");
      ButtonTool buttonTool1 = new ButtonTool("post");
      ButtonTool buttonTool2 = new ButtonTool("post");
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      this._PurchasePayment_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
      this.ultraToolbarsManager1 = new UltraToolbarsManager(this.components);
      this._PurchasePayment_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
      this._PurchasePayment_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
      this._PurchasePayment_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
      this.Transfer_Fill_Panel = new System.Windows.Forms.Panel();
      this.ultraGroupBox1 = new UltraGroupBox();
      this.ultraLabel4 = new UltraLabel();
      this.memoUltraTextEditor1 = new UltraTextEditor();
      this.transferDateUltraDateTimeEditor1 = new UltraDateTimeEditor();
      this.ultraLabel2 = new UltraLabel();
      this.ultraLabel3 = new UltraLabel();
      this.transferAmountUltraCurrencyEditor1 = new UltraCurrencyEditor();
      this.baseBankAccountComboEditor2 = new BaseBankAccountComboEditor();
      this.ultraLabel1 = new UltraLabel();
      this.ultraLabel13 = new UltraLabel();
      this.baseBankAccountComboEditor1 = new BaseBankAccountComboEditor();
      this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
      this.Transfer_Fill_Panel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
      this.ultraGroupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.memoUltraTextEditor1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.transferDateUltraDateTimeEditor1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.transferAmountUltraCurrencyEditor1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.baseBankAccountComboEditor2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.baseBankAccountComboEditor1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
      this.SuspendLayout();
      // 
      // _PurchasePayment_Toolbars_Dock_Area_Top
      // 
      this._PurchasePayment_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._PurchasePayment_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
      this._PurchasePayment_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
      this._PurchasePayment_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
      this._PurchasePayment_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
      this._PurchasePayment_Toolbars_Dock_Area_Top.Name = "_PurchasePayment_Toolbars_Dock_Area_Top";
      this._PurchasePayment_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(759, 189);
      this._PurchasePayment_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
      // 
      // ultraToolbarsManager1
      // 
      this.ultraToolbarsManager1.DesignerFlags = 1;
      this.ultraToolbarsManager1.DockWithinContainer = this;
      this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
      ribbonTab1.Caption = "Bank Transfer";
      ribbonGroup1.Caption = "Options";
      buttonTool1.InstanceProps.PreferredSizeOnRibbon = RibbonToolSize.Large;
      ribbonGroup1.Tools.AddRange(new ToolBase[] {
            buttonTool1});
      ribbonTab1.Groups.AddRange(new RibbonGroup[] {
            ribbonGroup1});
      this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new RibbonTab[] {
            ribbonTab1});
      this.ultraToolbarsManager1.Ribbon.Visible = true;
      this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
      appearance1.Image = Icons.postItem;
      buttonTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
      buttonTool2.SharedPropsInternal.Caption = "&Post";
      buttonTool2.SharedPropsInternal.KeyTip = "P";
      buttonTool2.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
      this.ultraToolbarsManager1.Tools.AddRange(new ToolBase[] {
            buttonTool2});
      // 
      // _PurchasePayment_Toolbars_Dock_Area_Bottom
      // 
      this._PurchasePayment_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._PurchasePayment_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
      this._PurchasePayment_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
      this._PurchasePayment_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
      this._PurchasePayment_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
      this._PurchasePayment_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 482);
      this._PurchasePayment_Toolbars_Dock_Area_Bottom.Name = "_PurchasePayment_Toolbars_Dock_Area_Bottom";
      this._PurchasePayment_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(759, 8);
      this._PurchasePayment_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
      // 
      // _PurchasePayment_Toolbars_Dock_Area_Left
      // 
      this._PurchasePayment_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._PurchasePayment_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
      this._PurchasePayment_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
      this._PurchasePayment_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
      this._PurchasePayment_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
      this._PurchasePayment_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 189);
      this._PurchasePayment_Toolbars_Dock_Area_Left.Name = "_PurchasePayment_Toolbars_Dock_Area_Left";
      this._PurchasePayment_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 293);
      this._PurchasePayment_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
      // 
      // _PurchasePayment_Toolbars_Dock_Area_Right
      // 
      this._PurchasePayment_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._PurchasePayment_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
      this._PurchasePayment_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
      this._PurchasePayment_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
      this._PurchasePayment_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
      this._PurchasePayment_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(751, 189);
      this._PurchasePayment_Toolbars_Dock_Area_Right.Name = "_PurchasePayment_Toolbars_Dock_Area_Right";
      this._PurchasePayment_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 293);
      this._PurchasePayment_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
      // 
      // Transfer_Fill_Panel
      // 
      this.Transfer_Fill_Panel.Controls.Add(this.ultraGroupBox1);
      this.Transfer_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
      this.Transfer_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Transfer_Fill_Panel.Location = new System.Drawing.Point(8, 189);
      this.Transfer_Fill_Panel.Name = "Transfer_Fill_Panel";
      this.Transfer_Fill_Panel.Size = new System.Drawing.Size(743, 293);
      this.Transfer_Fill_Panel.TabIndex = 8;
      // 
      // ultraGroupBox1
      // 
      this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
      this.ultraGroupBox1.Controls.Add(this.memoUltraTextEditor1);
      this.ultraGroupBox1.Controls.Add(this.transferDateUltraDateTimeEditor1);
      this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
      this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
      this.ultraGroupBox1.Controls.Add(this.transferAmountUltraCurrencyEditor1);
      this.ultraGroupBox1.Controls.Add(this.baseBankAccountComboEditor2);
      this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
      this.ultraGroupBox1.Controls.Add(this.ultraLabel13);
      this.ultraGroupBox1.Controls.Add(this.baseBankAccountComboEditor1);
      this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
      this.ultraGroupBox1.Name = "ultraGroupBox1";
      this.ultraGroupBox1.Size = new System.Drawing.Size(743, 293);
      this.ultraGroupBox1.TabIndex = 0;
      this.ultraGroupBox1.Text = "Transfer Details";
      // 
      // ultraLabel4
      // 
      appearance2.BackColor = System.Drawing.Color.Transparent;
      appearance2.TextHAlignAsString = "Right";
      this.ultraLabel4.Appearance = appearance2;
      this.ultraLabel4.Location = new System.Drawing.Point(16, 144);
      this.ultraLabel4.Name = "ultraLabel4";
      this.ultraLabel4.Size = new System.Drawing.Size(99, 17);
      this.ultraLabel4.TabIndex = 22;
      this.ultraLabel4.Text = "Memo";
      // 
      // memoUltraTextEditor1
      // 
      this.memoUltraTextEditor1.Location = new System.Drawing.Point(121, 140);
      this.memoUltraTextEditor1.Name = "memoUltraTextEditor1";
      this.memoUltraTextEditor1.Size = new System.Drawing.Size(616, 21);
      this.memoUltraTextEditor1.TabIndex = 4;
      this.memoUltraTextEditor1.Text = "ultraTextEditor1";
      // 
      // transferDateUltraDateTimeEditor1
      // 
      this.transferDateUltraDateTimeEditor1.Location = new System.Drawing.Point(122, 86);
      this.transferDateUltraDateTimeEditor1.Name = "transferDateUltraDateTimeEditor1";
      this.transferDateUltraDateTimeEditor1.Nullable = false;
      this.transferDateUltraDateTimeEditor1.Size = new System.Drawing.Size(101, 21);
      this.transferDateUltraDateTimeEditor1.TabIndex = 2;
      // 
      // ultraLabel2
      // 
      appearance3.BackColor = System.Drawing.Color.Transparent;
      appearance3.TextHAlignAsString = "Right";
      this.ultraLabel2.Appearance = appearance3;
      this.ultraLabel2.Location = new System.Drawing.Point(18, 90);
      this.ultraLabel2.Name = "ultraLabel2";
      this.ultraLabel2.Size = new System.Drawing.Size(99, 17);
      this.ultraLabel2.TabIndex = 20;
      this.ultraLabel2.Text = "Transfer Date";
      // 
      // ultraLabel3
      // 
      appearance4.BackColor = System.Drawing.Color.Transparent;
      appearance4.TextHAlignAsString = "Right";
      this.ultraLabel3.Appearance = appearance4;
      this.ultraLabel3.Location = new System.Drawing.Point(17, 117);
      this.ultraLabel3.Name = "ultraLabel3";
      this.ultraLabel3.Size = new System.Drawing.Size(99, 17);
      this.ultraLabel3.TabIndex = 18;
      this.ultraLabel3.Text = "Amount";
      // 
      // transferAmountUltraCurrencyEditor1
      // 
      this.transferAmountUltraCurrencyEditor1.Location = new System.Drawing.Point(122, 113);
      this.transferAmountUltraCurrencyEditor1.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.transferAmountUltraCurrencyEditor1.Name = "transferAmountUltraCurrencyEditor1";
      this.transferAmountUltraCurrencyEditor1.Size = new System.Drawing.Size(100, 21);
      this.transferAmountUltraCurrencyEditor1.TabIndex = 3;
      this.transferAmountUltraCurrencyEditor1.TabNavigation = MaskedEditTabNavigation.NextControl;
      // 
      // baseBankAccountComboEditor2
      // 
      this.baseBankAccountComboEditor2.Location = new System.Drawing.Point(122, 59);
      this.baseBankAccountComboEditor2.Name = "baseBankAccountComboEditor2";
      this.baseBankAccountComboEditor2.Size = new System.Drawing.Size(365, 21);
      this.baseBankAccountComboEditor2.TabIndex = 1;
      this.baseBankAccountComboEditor2.Text = "baseBankAccountComboEditor2";
      // 
      // ultraLabel1
      // 
      appearance5.BackColor = System.Drawing.Color.Transparent;
      appearance5.TextHAlignAsString = "Right";
      this.ultraLabel1.Appearance = appearance5;
      this.ultraLabel1.Location = new System.Drawing.Point(17, 63);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(99, 17);
      this.ultraLabel1.TabIndex = 15;
      this.ultraLabel1.Text = "To Account";
      // 
      // ultraLabel13
      // 
      appearance6.BackColor = System.Drawing.Color.Transparent;
      appearance6.TextHAlignAsString = "Right";
      this.ultraLabel13.Appearance = appearance6;
      this.ultraLabel13.Location = new System.Drawing.Point(17, 36);
      this.ultraLabel13.Name = "ultraLabel13";
      this.ultraLabel13.Size = new System.Drawing.Size(99, 17);
      this.ultraLabel13.TabIndex = 14;
      this.ultraLabel13.Text = "From Account";
      // 
      // baseBankAccountComboEditor1
      // 
      this.baseBankAccountComboEditor1.Location = new System.Drawing.Point(122, 32);
      this.baseBankAccountComboEditor1.Name = "baseBankAccountComboEditor1";
      this.baseBankAccountComboEditor1.Size = new System.Drawing.Size(365, 21);
      this.baseBankAccountComboEditor1.TabIndex = 0;
      this.baseBankAccountComboEditor1.Text = "baseBankAccountComboEditor1";
      // 
      // errorProvider1
      // 
      this.errorProvider1.ContainerControl = this;
      // 
      // Transfer
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(759, 490);
      this.Controls.Add(this.Transfer_Fill_Panel);
      this.Controls.Add(this._PurchasePayment_Toolbars_Dock_Area_Left);
      this.Controls.Add(this._PurchasePayment_Toolbars_Dock_Area_Right);
      this.Controls.Add(this._PurchasePayment_Toolbars_Dock_Area_Bottom);
      this.Controls.Add(this._PurchasePayment_Toolbars_Dock_Area_Top);
      this.Name = "Transfer";
      this.Text = "Transfer";
      ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
      this.Transfer_Fill_Panel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
      this.ultraGroupBox1.ResumeLayout(false);
      this.ultraGroupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.memoUltraTextEditor1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.transferDateUltraDateTimeEditor1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.transferAmountUltraCurrencyEditor1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.baseBankAccountComboEditor2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.baseBankAccountComboEditor1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion
  }
}
