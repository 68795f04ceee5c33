/*
 * A Windows Forms editor for one withdrawal, with its controls bound through
 * WithdrawalBindingSource to the veldeLio object held in myWithdrawal. The constructors prepare
 * that object in one of three ways: a blank entry dated today with the last-used account, an entry
 * prefilled from a date, memo, account and amount, or an existing object whose subtype picks an
 * editable detail grid or a read-only payments list. Ribbon clicks go to
 * ultraToolbarsManager1_ToolClick, and post runs saveChanges, which validates, saves and, for a
 * new record, swaps in a fresh blank withdrawal. OnLoad subscribes to the static OnUpdated and
 * OnDeleted events and OnClosed removes them, while overrideSave lets a close triggered by a
 * delete skip the unsaved-changes prompt.
 */
#region USING STATEMENTS

using System;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.UltraWinToolbars;
using veldeLio.Objects;
using symeTra.Controls;
using veldeLio;

#endregion

namespace symeTra.UI.Banking
{
    public class Withdrawal : System.Windows.Forms.Form
    {
        #region Global Variables
        /// <summary>
        /// Reads the current myWithdrawal, so after a new record is posted it returns the ID of the
        /// replacement blank object, not the one just saved.
        /// </summary>
        public long WithdrawalID { get { return myWithdrawal.ID; } }
        /// <summary>
        /// Every binding, detail control and event ID filter works against this object; saveChanges
        /// reassigns it after posting a new record.
        /// </summary>
        private veldeLio.Objects.Withdrawal myWithdrawal;
        /// <summary>
        /// Set only in Withdrawal_OnDeleted, so that OnClosing skips EndEdit and the changes prompt
        /// for a record that has been deleted.
        /// </summary>
        private bool overrideSave;
        private System.ComponentModel.IContainer components;

        #endregion


        #region Constructors
        public Withdrawal()
        {

            // Must come before init and the lines below, because they all touch controls that the
            // designer creates.
            InitializeComponent();

            init();
            // Create a new Withdrawal object
            myWithdrawal = veldeLio.Objects.Withdrawal.Create();

            // Preselects the account that saveChanges stored in user settings after the last
            // successful save.
            baseBankAccountComboEditor1.SetToBankAccount(symeTra.Properties.Settings.Default.lastWithdrawalbankAccount);
            myWithdrawal.TransactionDate = DateTime.Today;
            bankingDetails1.Init(myWithdrawal);
            // Nothing is saved yet, so there is nothing to delete.
            ultraToolbarsManager1.Tools["delete"].SharedProps.Visible = false;
            clientComboEditor1.Init(ClientComboEditor.ClientComboButtons.All, true);
        }

        public Withdrawal(DateTime transactionDate, string memo, BaseBankAccount bankAccount, decimal amount)
        {
            InitializeComponent();

            init();
            // Create a new Withdrawal object
            myWithdrawal = veldeLio.Objects.Withdrawal.Create();

            // Overwritten a few lines below by transactionDate, which is the value that stands.
            myWithdrawal.TransactionDate = DateTime.Today;
            // One detail line carries the whole amount, so Details.Total equals amount; an amount
            // of 150 gives a total of 150, which passes the positive-total check in saveChanges,
            // while 0 or less fails it.
            myWithdrawal.Details.Add(new BankingDetail() { Amount = amount });
            // bankAccount is dereferenced, so it must not be null; this overload does not apply
            // the remembered account from settings.
            myWithdrawal.BankAccountLink = bankAccount.ID;
            myWithdrawal.Memo = memo;
            myWithdrawal.TransactionDate = transactionDate;
            bankingDetails1.Init(myWithdrawal);
            ultraToolbarsManager1.Tools["delete"].SharedProps.Visible = false;
            clientComboEditor1.Init(ClientComboEditor.ClientComboButtons.All, true);

        }

        public Withdrawal(veldeLio.Objects.Withdrawal Withdrawal)
        {
            InitializeComponent();

            init();
            myWithdrawal = Withdrawal;
            // Editing an existing object defaults the post tool to a Save Changes caption and
            // icon; the ID check below switches it back for unsaved objects.
            ultraToolbarsManager1.Tools["post"].SharedProps.AppearancesLarge.Appearance.Image = Icons.save;
            ultraToolbarsManager1.Tools["post"].SharedProps.Caption = "&Save Changes";
            // DirectSupply and PaymentAdvice withdrawals are view-only here: bankingDetails1 is
            // hidden and never initialised, so saveChanges skips its detail checks; the amount
            // comes from the bound Amount property and the payments list is shown instead.
            if (myWithdrawal.SubType == veldeLio.Objects.Banking.BankingSubType.DirectSupply ||
                myWithdrawal.SubType == veldeLio.Objects.Banking.BankingSubType.PaymentAdvice)
            {
                bankingDetails1.Visible = false;
                lblAmount.Visible = true;
                txtAmount.Visible = true;
                WithdrawalDate.ReadOnly = true;
                clientComboEditor1.ReadOnly = true;
                withdrawalPaymentsList1.Visible = true;
                
                withdrawalPaymentsList1.Init(myWithdrawal);
                clientComboEditor1.Init(ClientComboEditor.ClientComboButtons.View, false);
                ultraToolbarsManager1.Tools["makeRecurring"].SharedProps.Visible = false;
            }
            else
            {
                bankingDetails1.Init(myWithdrawal);
                clientComboEditor1.Init(ClientComboEditor.ClientComboButtons.All, false);
                // An ID of zero or less means the object was never saved, so the form behaves like
                // a new entry: Post caption, no delete, no make recurring.
                if (myWithdrawal.ID <= 0)
                {
                    ultraToolbarsManager1.Tools["post"].SharedProps.Caption = "&Post";
                    ultraToolbarsManager1.Tools["post"].SharedProps.AppearancesLarge.Appearance.Image = Icons.postItem;
                    ultraToolbarsManager1.Tools["delete"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Tools["makeRecurring"].SharedProps.Visible = false;
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Shared setup called once by each constructor, so each handler is attached exactly once.
        /// </summary>
        private void init()
        {
            baseBankAccountComboEditor1.Init(BaseBankAccountComboEditor.BaseBankAccountComboButtons.View, true, true);

            bankingDetails1.Enter += bankingDetails1_Enter;

            ultraToolbarsManager1.ToolClick += ultraToolbarsManager1_ToolClick;
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {

            // Keys match the tool keys created in InitializeComponent.
            switch (e.Tool.Key)
            {
                case "post":
                    saveChanges();
                    break;

                case "delete":
                    // The form is not closed here; closing is left to Withdrawal_OnDeleted if that
                    // event reports this record.
                    if (Functions.Question(Language.WithdrawalDelete) == DialogResult.Yes)
                    {
                        myWithdrawal.Delete();
                    }
                    break;
                case "makeRecurring":
                    {
                        // Builds a recurring template from the current object and opens it as a
                        // separate MDI child, leaving this form open.
                        veldeLio.Objects.RecurringWithdrawal newRecurringWithdrawal = veldeLio.Objects.RecurringWithdrawal.CreateFromWithdrawal(myWithdrawal);
                        RecurringWithdrawal editRecurringWithdrawal = new RecurringWithdrawal(newRecurringWithdrawal);
                        Functions.ShowMDIChild(editRecurringWithdrawal);
                    }
                    break;
            }
        }

        private void bankingDetails1_Enter(object sender, EventArgs e)
        {
            bankingDetails1.SetFocus();
        }

        #endregion

        #region Event Handlers

        protected override void OnLoad(System.EventArgs e)
        {
            // Replaces the designer's type-only DataSource with the live object, so bound controls
            // show its values from the first display.
            WithdrawalBindingSource.DataSource = myWithdrawal;

            // These events are static, so every open withdrawal form receives every update and
            // delete; the handlers filter by ID.
            veldeLio.Objects.Withdrawal.OnDeleted += Withdrawal_OnDeleted;
            veldeLio.Objects.Withdrawal.OnUpdated += Withdrawal_OnUpdated;

            base.OnLoad(e);
        }

        void Withdrawal_OnUpdated(object sender, EventArgs e)
        {
            veldeLio.Objects.Withdrawal updatedWithdrawal = sender as veldeLio.Objects.Withdrawal;

            // Only a matching ID reloads the object; the CurrencyManager refresh then pushes the
            // reloaded values into the bound controls.
            if (updatedWithdrawal.ID == myWithdrawal.ID)
            {
                myWithdrawal.Refresh();
                WithdrawalBindingSource.CurrencyManager.Refresh();
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            if (!overrideSave)
            {
                // Commits pending control edits so that HasChanges sees them.
                WithdrawalBindingSource.EndEdit();
                if (bankingDetails1.Visible)
                {
                    bankingDetails1.HasErrors();
                }
                // Only saved records (ID above zero) prompt, so an unsaved new entry closes
                // without asking.
                if (myWithdrawal.ID > 0 && myWithdrawal.HasChanges())
                {
                    if (Functions.Question(string.Format(Language.HasChanges, this.Text)) == DialogResult.Yes)
                    {
                        // Answering Yes when validation or the save fails keeps the form open;
                        // answering No closes it and discards the edits.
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

        /// <summary>
        /// Returns true only when every check passes and SaveChanges succeeds; all failing fields
        /// are marked before returning, so the user sees every problem at once.
        /// </summary>
        bool saveChanges()
        {
            bool hasErrors = false;
            WithdrawalBindingSource.EndEdit();
            errorProvider1.Clear();
            if (baseBankAccountComboEditor1.BaseBankAccountLink == null)
            {
                errorProvider1.SetError(baseBankAccountComboEditor1, Language.Required);
                hasErrors = true;
            }
            // Dates before 1 January 1971 count as missing, the same as a null value.
            if (WithdrawalDate.Value == null || WithdrawalDate.DateTime < new DateTime(1971,1, 1))
            {
                errorProvider1.SetError(WithdrawalDate, Language.Required);
                hasErrors = true;
            }

            if (string.IsNullOrWhiteSpace(memoUltraTextEditor1.Text))
            {
                hasErrors = true;
                errorProvider1.SetError(memoUltraTextEditor1, Language.Required);
            }

            // Detail checks apply only when the grid is shown, so DirectSupply and PaymentAdvice
            // records skip them.
            if (bankingDetails1.Visible)
            {
                if (bankingDetails1.HasErrors())
                {
                    hasErrors = true;
                }
                // The total must be positive; lines of 100 and -100 give 0 and are rejected.
                if (myWithdrawal.Details.Total <= 0)
                {
                    errorProvider1.SetError(bankingDetails1, Language.AmountMustBeGreaterThan0);
                    hasErrors = true;
                }
            }
            if (hasErrors)
            {
                return false;
            }

            bool success = false;
            // Taken before saving, so the branch below depends on whether the record was new when
            // Post was clicked.
            bool isNew = myWithdrawal.ID <= 0;

            success = myWithdrawal.SaveChanges();
            if (success)
            {
                // Value is safe to read because a null link was rejected above.
                symeTra.Properties.Settings.Default.lastWithdrawalbankAccount = baseBankAccountComboEditor1.BaseBankAccountLink.Value;
                symeTra.Properties.Settings.Default.Save();
                if (isNew)
                {
                    // After a new record is posted, a blank one replaces it, keeping the date and
                    // account, so the next withdrawal can be entered straight away; edited records
                    // stay loaded.
                    myWithdrawal = veldeLio.Objects.Withdrawal.Create();
                    WithdrawalBindingSource.DataSource = myWithdrawal;
                    myWithdrawal.TransactionDate = WithdrawalDate.DateTime;
                    bankingDetails1.Init(myWithdrawal);
                    baseBankAccountComboEditor1.Focus();
                    baseBankAccountComboEditor1.SetToBankAccount(symeTra.Properties.Settings.Default.lastWithdrawalbankAccount);
                }
            }
            return success;
        }

        void Withdrawal_OnDeleted(object sender, EventArgs e)
        {
            veldeLio.Objects.Withdrawal deletedWithdrawal = sender as veldeLio.Objects.Withdrawal;
            if (deletedWithdrawal.ID == myWithdrawal.ID)
            {
                // Set before Close so that OnClosing does not try to validate or save the deleted
                // record.
                overrideSave = true;
                Close();
            }

        }

        protected override void OnClosed(EventArgs e)
        {
            // Without this, the static events would keep calling handlers on the closed form and
            // keep it referenced.
            veldeLio.Objects.Withdrawal.OnDeleted -= Withdrawal_OnDeleted;
            veldeLio.Objects.Withdrawal.OnUpdated -= Withdrawal_OnUpdated;
            base.OnClosed(e);
        }

        #endregion
        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components holds the toolbar manager, binding source and error provider created
                // with it in InitializeComponent.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab4 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ribWithdrawal");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup5 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("grpOptions");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("post");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("delete");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("makeRecurring");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("post");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("delete");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("makeRecurring");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this._InvoicePayment_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._InvoicePayment_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._InvoicePayment_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._InvoicePayment_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.Withdrawal_Fill_Panel = new System.Windows.Forms.Panel();
            this.withdrawalPaymentsList1 = new symeTra.Controls.WithdrawalPaymentsList();
            this.bankingDetails1 = new symeTra.Controls.BankingDetails();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.clientComboEditor1 = new symeTra.Controls.ClientComboEditor();
            this.WithdrawalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblAmount = new Infragistics.Win.Misc.UltraLabel();
            this.txtAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.memoUltraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.baseBankAccountComboEditor1 = new symeTra.Controls.BaseBankAccountComboEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.paymentReferenceUltraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.WithdrawalDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.Withdrawal_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clientComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WithdrawalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoUltraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseBankAccountComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentReferenceUltraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WithdrawalDate)).BeginInit();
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
            this._InvoicePayment_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(884, 189);
            this._InvoicePayment_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            ribbonTab4.Caption = "Withdrawal";
            ribbonGroup5.Caption = "Options";
            buttonTool8.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool9.InstanceProps.IsFirstInGroup = true;
            buttonTool9.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool10.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool8,
            buttonTool9,
            buttonTool10});
            ribbonTab4.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup5});
            this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab4});
            this.ultraToolbarsManager1.Ribbon.Visible = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            appearance8.Image = Icons.postItem;
            buttonTool11.SharedPropsInternal.AppearancesLarge.Appearance = appearance8;
            buttonTool11.SharedPropsInternal.Caption = "&Post";
            buttonTool11.SharedPropsInternal.KeyTip = "P";
            buttonTool11.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            appearance9.Image = Icons.element_delete;
            buttonTool12.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            buttonTool12.SharedPropsInternal.Caption = "Delete";
            appearance10.Image = Icons.recurringDetails;
            buttonTool13.SharedPropsInternal.AppearancesLarge.Appearance = appearance10;
            buttonTool13.SharedPropsInternal.Caption = "Make Recurring";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11,
            buttonTool12,
            buttonTool13});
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
            this._InvoicePayment_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 189);
            this._InvoicePayment_Toolbars_Dock_Area_Left.Name = "_InvoicePayment_Toolbars_Dock_Area_Left";
            this._InvoicePayment_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 338);
            this._InvoicePayment_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _InvoicePayment_Toolbars_Dock_Area_Right
            // 
            this._InvoicePayment_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._InvoicePayment_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._InvoicePayment_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._InvoicePayment_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._InvoicePayment_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._InvoicePayment_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(876, 189);
            this._InvoicePayment_Toolbars_Dock_Area_Right.Name = "_InvoicePayment_Toolbars_Dock_Area_Right";
            this._InvoicePayment_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 338);
            this._InvoicePayment_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // Withdrawal_Fill_Panel
            // 
            this.Withdrawal_Fill_Panel.Controls.Add(this.withdrawalPaymentsList1);
            this.Withdrawal_Fill_Panel.Controls.Add(this.bankingDetails1);
            this.Withdrawal_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.Withdrawal_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.Withdrawal_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Withdrawal_Fill_Panel.Location = new System.Drawing.Point(8, 189);
            this.Withdrawal_Fill_Panel.Name = "Withdrawal_Fill_Panel";
            this.Withdrawal_Fill_Panel.Size = new System.Drawing.Size(868, 338);
            this.Withdrawal_Fill_Panel.TabIndex = 8;
            // 
            // withdrawalPaymentsList1
            // 
            this.withdrawalPaymentsList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.withdrawalPaymentsList1.Location = new System.Drawing.Point(0, 172);
            this.withdrawalPaymentsList1.Name = "withdrawalPaymentsList1";
            this.withdrawalPaymentsList1.Size = new System.Drawing.Size(868, 166);
            this.withdrawalPaymentsList1.TabIndex = 2;
            this.withdrawalPaymentsList1.Visible = false;
            // 
            // bankingDetails1
            // 
            this.bankingDetails1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bankingDetails1.IsInitiazed = false;
            this.bankingDetails1.Location = new System.Drawing.Point(0, 172);
            this.bankingDetails1.Name = "bankingDetails1";
            this.bankingDetails1.Size = new System.Drawing.Size(868, 166);
            this.bankingDetails1.TabIndex = 1;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.clientComboEditor1);
            this.ultraGroupBox1.Controls.Add(this.lblAmount);
            this.ultraGroupBox1.Controls.Add(this.txtAmount);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox1.Controls.Add(this.ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.memoUltraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox1.Controls.Add(this.baseBankAccountComboEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox1.Controls.Add(this.paymentReferenceUltraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.WithdrawalDate);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(868, 172);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Details";
            // 
            // ultraLabel3
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance11;
            this.ultraLabel3.Location = new System.Drawing.Point(7, 88);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel3.TabIndex = 38;
            this.ultraLabel3.Text = "Client";
            // 
            // clientComboEditor1
            // 
            this.clientComboEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.WithdrawalBindingSource, "ClientLink", true));
            this.clientComboEditor1.Location = new System.Drawing.Point(112, 84);
            this.clientComboEditor1.Name = "clientComboEditor1";
            this.clientComboEditor1.Size = new System.Drawing.Size(344, 21);
            this.clientComboEditor1.TabIndex = 3;
            // 
            // WithdrawalBindingSource
            // 
            this.WithdrawalBindingSource.DataSource = typeof(veldeLio.Objects.Withdrawal);
            // 
            // lblAmount
            // 
            this.lblAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.TextHAlignAsString = "Right";
            this.lblAmount.Appearance = appearance15;
            this.lblAmount.Location = new System.Drawing.Point(670, 142);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(75, 17);
            this.lblAmount.TabIndex = 34;
            this.lblAmount.Text = "Amount";
            this.lblAmount.Visible = false;
            // 
            // txtAmount
            // 
            this.txtAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.WithdrawalBindingSource, "Amount", true));
            this.txtAmount.Location = new System.Drawing.Point(751, 138);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(100, 21);
            this.txtAmount.TabIndex = 33;
            this.txtAmount.Visible = false;
            // 
            // ultraCheckEditor1
            // 
            this.ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor1.DataBindings.Add(new System.Windows.Forms.Binding("CheckedValue", this.WithdrawalBindingSource, "Reconciled", true));
            this.ultraCheckEditor1.Location = new System.Drawing.Point(35, 139);
            this.ultraCheckEditor1.Name = "ultraCheckEditor1";
            this.ultraCheckEditor1.Size = new System.Drawing.Size(90, 20);
            this.ultraCheckEditor1.TabIndex = 5;
            this.ultraCheckEditor1.TabStop = false;
            this.ultraCheckEditor1.Text = "Reconciled";
            // 
            // ultraLabel14
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance16;
            this.ultraLabel14.Location = new System.Drawing.Point(138, 142);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(88, 17);
            this.ultraLabel14.TabIndex = 29;
            this.ultraLabel14.Text = "Reconciled Date";
            // 
            // ultraDateTimeEditor1
            // 
            this.ultraDateTimeEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.WithdrawalBindingSource, "ReconciledDate", true));
            this.ultraDateTimeEditor1.Location = new System.Drawing.Point(232, 138);
            this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            this.ultraDateTimeEditor1.Size = new System.Drawing.Size(101, 21);
            this.ultraDateTimeEditor1.TabIndex = 6;
            this.ultraDateTimeEditor1.TabStop = false;
            this.ultraDateTimeEditor1.Value = null;
            // 
            // ultraLabel1
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance17;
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
            this.memoUltraTextEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.WithdrawalBindingSource, "Memo", true));
            this.memoUltraTextEditor1.Location = new System.Drawing.Point(112, 111);
            this.memoUltraTextEditor1.Name = "memoUltraTextEditor1";
            this.memoUltraTextEditor1.Size = new System.Drawing.Size(739, 21);
            this.memoUltraTextEditor1.TabIndex = 4;
            // 
            // ultraLabel13
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance18;
            this.ultraLabel13.Location = new System.Drawing.Point(7, 32);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel13.TabIndex = 26;
            this.ultraLabel13.Text = "From Account";
            // 
            // baseBankAccountComboEditor1
            // 
            this.baseBankAccountComboEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.WithdrawalBindingSource, "BankAccountLink", true));
            this.baseBankAccountComboEditor1.Location = new System.Drawing.Point(112, 30);
            this.baseBankAccountComboEditor1.Name = "baseBankAccountComboEditor1";
            this.baseBankAccountComboEditor1.Size = new System.Drawing.Size(344, 21);
            this.baseBankAccountComboEditor1.TabIndex = 0;
            // 
            // ultraLabel12
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance23;
            this.ultraLabel12.Location = new System.Drawing.Point(219, 61);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(69, 17);
            this.ultraLabel12.TabIndex = 25;
            this.ultraLabel12.Text = "Reference";
            // 
            // paymentReferenceUltraTextEditor1
            // 
            this.paymentReferenceUltraTextEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.WithdrawalBindingSource, "Reference", true));
            this.paymentReferenceUltraTextEditor1.Location = new System.Drawing.Point(294, 57);
            this.paymentReferenceUltraTextEditor1.Name = "paymentReferenceUltraTextEditor1";
            this.paymentReferenceUltraTextEditor1.Size = new System.Drawing.Size(162, 21);
            this.paymentReferenceUltraTextEditor1.TabIndex = 2;
            // 
            // WithdrawalDate
            // 
            this.WithdrawalDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.WithdrawalBindingSource, "TransactionDate", true));
            this.WithdrawalDate.Location = new System.Drawing.Point(112, 57);
            this.WithdrawalDate.Name = "WithdrawalDate";
            this.WithdrawalDate.Nullable = false;
            this.WithdrawalDate.Size = new System.Drawing.Size(101, 21);
            this.WithdrawalDate.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance24;
            this.ultraLabel2.Location = new System.Drawing.Point(7, 61);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel2.TabIndex = 21;
            this.ultraLabel2.Text = "Withdrawal Date";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // Withdrawal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 535);
            this.Controls.Add(this.Withdrawal_Fill_Panel);
            this.Controls.Add(this._InvoicePayment_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._InvoicePayment_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._InvoicePayment_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._InvoicePayment_Toolbars_Dock_Area_Top);
            this.Name = "Withdrawal";
            this.Text = "Withdrawal";
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.Withdrawal_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clientComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WithdrawalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoUltraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseBankAccountComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentReferenceUltraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WithdrawalDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel Withdrawal_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _InvoicePayment_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _InvoicePayment_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _InvoicePayment_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _InvoicePayment_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private BaseBankAccountComboEditor baseBankAccountComboEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor paymentReferenceUltraTextEditor1;
        /// <summary>
        /// Non-nullable date editor bound to TransactionDate and checked against the 1971 floor in
        /// saveChanges.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor WithdrawalDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor memoUltraTextEditor1;
        private System.Windows.Forms.BindingSource WithdrawalBindingSource;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        /// <summary>
        /// Its Visible state decides whether saveChanges and OnClosing run the detail-grid checks.
        /// </summary>
        private BankingDetails bankingDetails1;
        private Infragistics.Win.Misc.UltraLabel lblAmount;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtAmount;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ClientComboEditor clientComboEditor1;
        private Controls.WithdrawalPaymentsList withdrawalPaymentsList1;
    }
}
