/*
 * A Windows Forms editor for one purchase return object, either newly created or passed in by the
 * caller. OnLoad binds the object to the form's BindingSource, wires the client, tab and ribbon
 * controls, and subscribes to static events on PurchaseReturn and PurchaseReturnApplication;
 * OnClosed removes those static subscriptions again. Saving runs through saveChanges, from the
 * ribbon "save" tool or from the prompt in OnClosing. saveChanges checks the fields first and only
 * then calls the object's SaveChanges. The overrideSave flag links the deletion handler to
 * OnClosing so a deleted record closes without a prompt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using veldeLio;
using veldeLio.Objects;
using symeTra.Controls;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabbedMdi;

namespace symeTra.UI
{
    public class PurchaseReturn : Form
    {
        /// <summary>
        /// Only PurchaseReturn_OnDeleted sets this to true, so OnClosing skips the unsaved-changes
        /// prompt for a record that no longer exists.
        /// </summary>
        private Boolean overrideSave = false;
        /// <summary>
        /// The record being edited; OnLoad makes it the BindingSource data, so every bound editor
        /// reads and writes it.
        /// </summary>
        private veldeLio.Objects.PurchaseReturn myPurchaseReturn;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel User_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Top;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.BindingSource PurchaseReturnBindingSource;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor notesTextEditor;
        private Infragistics.Win.Misc.UltraLabel lblPurchaseReturnNumber;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private symeTra.Controls.ClientComboEditor clientComboEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor4;
        private symeTra.Controls.PurchaseReturnTransactionDetails PurchaseReturnTransactionDetails1;
        private symeTra.Controls.ClientContactComboEditor clientContactComboEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private symeTra.Controls.PurchaseReturnApplicationsList PurchaseReturnPaymentsList1;
        public long PurchaseReturnID { get { return myPurchaseReturn.ID; } }

        /// <summary>
        /// For a new record the contact combo is not initialised here;
        /// clientComboEditor1_ValueChanged initialises it once a client is picked.
        /// </summary>
        public PurchaseReturn()
        {
            InitializeComponent();
            myPurchaseReturn = veldeLio.Objects.PurchaseReturn.Create();
            myPurchaseReturn.Date = DateTime.Today;
            clientComboEditor1.Init(ClientComboEditor.ClientComboButtons.All, myPurchaseReturn.IsNew, "Select ...");
        }

        /// <summary>
        /// For an existing record the contact combo starts with the record's own client and no
        /// buttons.
        /// </summary>
        public PurchaseReturn(veldeLio.Objects.PurchaseReturn PurchaseReturn)
        {
            InitializeComponent();
            myPurchaseReturn = PurchaseReturn;
            updatePurchaseReturnNumber();
            clientComboEditor1.Init(ClientComboEditor.ClientComboButtons.All, myPurchaseReturn.IsNew, "Select ...");
            clientContactComboEditor1.Init(myPurchaseReturn.Client, ClientContactComboEditor.ClientContactComboButtons.None, true, "Select...");
            updateButtons();
        }

        private void updatePurchaseReturnNumber()
        {
            lblPurchaseReturnNumber.Text = String.Format("PurchaseReturn #{0}", myPurchaseReturn.Number);
        }

        protected override void OnLoad(EventArgs e)
        {
            // These events are static, so every open editor hears about every return; the handlers
            // filter by ID, and OnClosed must remove each subscription or the closed form would
            // stay referenced.
            veldeLio.Objects.PurchaseReturn.OnDeleted += PurchaseReturn_OnDeleted;
            veldeLio.Objects.PurchaseReturn.OnUpdated += PurchaseReturn_OnUpdated;

            veldeLio.Objects.PurchaseReturnApplication.PurchaseReturnApplicationAdded +=
                new System.EventHandler(PurchaseReturnApplication_PurchaseReturnApplicationAdded);
            veldeLio.Objects.PurchaseReturnApplication.PurchaseReturnApplicationDeleted +=
                new System.EventHandler(PurchaseReturnApplication_PurchaseReturnApplicationDeleted);

            clientComboEditor1.TextChanged += PurchaseReturnNameTextEditor_TextChanged;

            // At design time DataSource is only the type; setting the instance here is what makes
            // the bindings made in InitializeComponent work on this record.
            PurchaseReturnBindingSource.DataSource = this.myPurchaseReturn;
            ultraToolbarsManager1.ToolClick += ultraToolbarsManager1_ToolClick;

            ultraTabControl1.ActiveTabChanged += ultraTabControl1_ActiveTabChanged;
            // Runs the tab logic once for whichever tab is active at load; the handler reads
            // ActiveTab itself, so null arguments are fine.
            ultraTabControl1_ActiveTabChanged(null, null);

            // The details control is initialised at load, while the applications list waits until
            // its tab is first shown.
            PurchaseReturnTransactionDetails1.Init(myPurchaseReturn);
            clientComboEditor1.TextChanged      += clientComboEditor1_TextChanged;
            clientComboEditor1.SelectionChanged += clientComboEditor1_ValueChanged;

            PurchaseReturnTransactionDetails1.Enter += PurchaseReturnTransactionDetails1_Enter;

            updateButtons();
            updateTitle();
            // base.OnLoad runs last, so the Load event fires after the record is bound and the
            // handlers are wired.
            base.OnLoad(e);
        }

        void PurchaseReturnApplication_PurchaseReturnApplicationDeleted(object sender, EventArgs e)
        {
            // Only applications whose PurchaseReturnLink equals this record's ID cause a refresh
            // here.
            veldeLio.Objects.PurchaseReturnApplication PurchaseReturnApplication = sender as veldeLio.Objects.PurchaseReturnApplication;
            if (PurchaseReturnApplication.PurchaseReturnLink == myPurchaseReturn.ID)
            {
                updateButtons();
            }
        }

        void PurchaseReturnApplication_PurchaseReturnApplicationAdded(object sender, EventArgs e)
        {
            veldeLio.Objects.PurchaseReturnApplication PurchaseReturnApplication = sender as veldeLio.Objects.PurchaseReturnApplication;
            if (PurchaseReturnApplication.PurchaseReturnLink == myPurchaseReturn.ID)
            {
                updateButtons();
            }
        }

        /// <summary>
        /// Passes focus on to the inner editor when focus enters the details control.
        /// </summary>
        void PurchaseReturnTransactionDetails1_Enter(object sender, EventArgs e)
        {
            PurchaseReturnTransactionDetails1.SetFocus();
        }

        /// <summary>
        /// A picked client either initialises the contact combo the first time or resets it to that
        /// client later; clearing the client clears the contact list.
        /// </summary>
        void clientComboEditor1_ValueChanged(object sender, EventArgs e)
        {
            if (clientComboEditor1.ClientLink != null)
            {
                if (clientContactComboEditor1.IsInitialised == false)
                    clientContactComboEditor1.Init(clientComboEditor1.Client, ClientContactComboEditor.ClientContactComboButtons.All, true, "");
                else
                    clientContactComboEditor1.Reset(clientComboEditor1.Client);
            }
            else
                clientContactComboEditor1.Clear();

            updateTitle();
            // The contact link is cleared after every client change, including clearing the
            // client, so a contact chosen under the earlier client is not kept.
            myPurchaseReturn.ClientContactLink = null;
        }

        void clientComboEditor1_TextChanged(object sender, EventArgs e)
        {
            updateTitle();
        }

        /// <summary>
        /// Example: a new record with client text "Acme" gives "Purchase Return Acme"; a saved
        /// record numbered 12 gives "Purchase Return #12 Acme".
        /// </summary>
        void updateTitle()
        {
            if (myPurchaseReturn.IsNew)
                this.Text = String.Format("Purchase Return {0}", clientComboEditor1.Text);
            else
                this.Text = String.Format("Purchase Return #{0} {1}", myPurchaseReturn.Number, clientComboEditor1.Text);
        }

        private void projectList1_AfterSelectedChanged(object sender, EventArgs e)
        {
            updateButtons();
        }

        private void correspondence1_AfterSelectedChanged(object sender, EventArgs e)
        {
            updateButtons();
        }

        /// <summary>
        /// The IsInitialized guard means the applications list is initialised only on the first
        /// visit to its tab, not on every switch back to it.
        /// </summary>
        void ultraTabControl1_ActiveTabChanged(object sender, ActiveTabChangedEventArgs e)
        {
            switch (ultraTabControl1.ActiveTab.Key)
            {
                case "tabApplications":
                    {
                        if (PurchaseReturnPaymentsList1.IsInitialized == false)
                            PurchaseReturnPaymentsList1.Init(myPurchaseReturn);
                        break;
                    }
            }
        }

        void updateButtons()
        {
        }

        void PurchaseReturnNameTextEditor_TextChanged(object sender, EventArgs e)
        {
            updateTitle();
        }

        /// <summary>
        /// Only the "save" key is handled here; the bool result is not used, because failures are
        /// shown through errorProvider1.
        /// </summary>
        void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "save":

                    saveChanges();
                    break;
            }
        }

        /// <summary>
        /// These removals mirror the subscriptions in OnLoad; a new EventHandler with the same
        /// target and method counts as equal, so each one removes the handler added there.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            veldeLio.Objects.PurchaseReturn.OnDeleted -= PurchaseReturn_OnDeleted;
            veldeLio.Objects.PurchaseReturn.OnUpdated -= PurchaseReturn_OnUpdated;
            veldeLio.Objects.PurchaseReturnApplication.PurchaseReturnApplicationAdded -=
                new System.EventHandler(PurchaseReturnApplication_PurchaseReturnApplicationAdded);
            veldeLio.Objects.PurchaseReturnApplication.PurchaseReturnApplicationDeleted -=
                new System.EventHandler(PurchaseReturnApplication_PurchaseReturnApplicationDeleted);
            base.OnClosed(e);
        }

        /// <summary>
        /// Refresh reloads this instance, and CurrencyManager.Refresh then pushes the new values to
        /// the bound editors.
        /// </summary>
        private void PurchaseReturn_OnUpdated(object sender, EventArgs e)
        {
            veldeLio.Objects.PurchaseReturn PurchaseReturn = sender as veldeLio.Objects.PurchaseReturn;
            if (PurchaseReturn.ID == myPurchaseReturn.ID)
            {
                this.myPurchaseReturn.Refresh();
                PurchaseReturnBindingSource.CurrencyManager.Refresh();
            }
        }

        /// <summary>
        /// Closes this editor when its own record is deleted elsewhere, with the save prompt
        /// suppressed.
        /// </summary>
        private void PurchaseReturn_OnDeleted(object sender, EventArgs e)
        {
            veldeLio.Objects.PurchaseReturn PurchaseReturn = sender as veldeLio.Objects.PurchaseReturn;
            if (PurchaseReturn.ID == myPurchaseReturn.ID)
            {
                overrideSave = true;
                this.Close();
            }
        }

        /// <summary>
        /// EndEdit commits values still pending in the bound editors, so HasChanges can see them.
        /// The &amp;&amp; chain asks only when there are changes and saves only on Yes. Closing is
        /// cancelled only when that save fails; any other answer lets the form close and drops the
        /// edits.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (overrideSave == false)
            {
                PurchaseReturnBindingSource.EndEdit();
                this.PurchaseReturnTransactionDetails1.HasErrors();

                if (myPurchaseReturn.HasChanges() == true &&
                    Functions.Question(String.Format(Language.HasChanges, this.Text)) == DialogResult.Yes &&
                    saveChanges() == false)
                {
                    e.Cancel = true;
                    return;
                }
            }
            base.OnClosing(e);
        }

        /// <summary>
        /// Every check runs, even after one fails, so all the error markers show at once; the save
        /// is attempted only when none failed.
        /// </summary>
        private Boolean saveChanges()
        {
            Boolean hasErrors = false;
            PurchaseReturnBindingSource.EndEdit();

            // Removes the markers left by an earlier attempt before checking again.
            errorProvider1.Clear();

            if (clientComboEditor1.SelectedItem == null)
            {
                errorProvider1.SetError(clientComboEditor1, Language.Required);
                hasErrors = true;
            }

            // A date before 1 January 1971 counts as missing, so a default such as
            // DateTime.MinValue is rejected.
            if (ultraDateTimeEditor1.Value == null ||
                ultraDateTimeEditor1.DateTime < new DateTime(1971, 1, 1))
            {
                errorProvider1.SetError(ultraDateTimeEditor1, Language.Required);
                hasErrors = true;
            }

            if (PurchaseReturnTransactionDetails1.HasErrors() == true)
            {
                // Switches to the Details tab so the user can see the errors reported by the
                // details control.
                ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["tabDetails"];
                hasErrors = true;
            }

            if (hasErrors == true)
                return false;

            // Two known exceptions become a message on the client combo and a false result; any
            // other exception reaches the caller.
            Boolean result = false;
            try
            {
                result = myPurchaseReturn.SaveChanges();
            }
            catch (veldeLio.Objects.PurchaseReturn.CanNotModifyPurchaseReturnToLessThanAlreadyAppliedException)
            {
                errorProvider1.SetError(clientComboEditor1, Language.OverPaid);
                return false;
            }
            catch (veldeLio.Objects.BaseTransaction.TranasctionCanNotChangeClientWithAssociatedTransactionsException)
            {
                errorProvider1.SetError(clientComboEditor1, Language.CanNotChangeClient);
                return false;
            }

            // After a successful save the label and title are rebuilt from the record's Number as
            // it now stands.
            if (result == true)
            {
                updatePurchaseReturnNumber();
                updateTitle();
            }

            return result;
        }

        /// <summary>
        /// Disposes the designer container, which owns the binding source, the toolbars manager,
        /// the error provider and the tooltip manager.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Code elsewhere in this class looks up the tab keys "tabDetails" and
        /// "tabApplications" and the tool key "save", so renaming any of them breaks that lookup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTab tabDetails = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tabComments = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tabNotes = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tabApplications = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ribPurchaseReturn");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("PurchaseReturnOptions");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.PurchaseReturnTransactionDetails1 = new symeTra.Controls.PurchaseReturnTransactionDetails();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTextEditor4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.PurchaseReturnBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.notesTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.PurchaseReturnPaymentsList1 = new symeTra.Controls.PurchaseReturnApplicationsList();
            this.User_Fill_Panel = new System.Windows.Forms.Panel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.clientContactComboEditor1 = new symeTra.Controls.ClientContactComboEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.clientComboEditor1 = new symeTra.Controls.ClientComboEditor();
            this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPurchaseReturnNumber = new Infragistics.Win.Misc.UltraLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseReturnBindingSource)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notesTextEditor)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            this.User_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clientContactComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.PurchaseReturnTransactionDetails1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(976, 286);
            // 
            // PurchaseReturnTransactionDetails1
            // 
            this.PurchaseReturnTransactionDetails1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PurchaseReturnTransactionDetails1.IsInitiazed = false;
            this.PurchaseReturnTransactionDetails1.Location = new System.Drawing.Point(0, 0);
            this.PurchaseReturnTransactionDetails1.Name = "PurchaseReturnTransactionDetails1";
            this.PurchaseReturnTransactionDetails1.Size = new System.Drawing.Size(976, 286);
            this.PurchaseReturnTransactionDetails1.TabIndex = 0;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ultraTextEditor4);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(976, 286);
            // 
            // ultraTextEditor4
            // 
            this.ultraTextEditor4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.PurchaseReturnBindingSource, "Comments", true));
            this.ultraTextEditor4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTextEditor4.Location = new System.Drawing.Point(0, 0);
            this.ultraTextEditor4.MaxLength = 65356;
            this.ultraTextEditor4.Multiline = true;
            this.ultraTextEditor4.Name = "ultraTextEditor4";
            this.ultraTextEditor4.Size = new System.Drawing.Size(976, 286);
            this.ultraTextEditor4.TabIndex = 0;
            this.ultraTextEditor4.Text = "ultraTextEditor6";
            // 
            // PurchaseReturnBindingSource
            // 
            this.PurchaseReturnBindingSource.DataSource = typeof(veldeLio.Objects.PurchaseReturn);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.notesTextEditor);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(976, 286);
            // 
            // notesTextEditor
            // 
            this.notesTextEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.PurchaseReturnBindingSource, "Notes", true));
            this.notesTextEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notesTextEditor.Location = new System.Drawing.Point(0, 0);
            this.notesTextEditor.MaxLength = 65356;
            this.notesTextEditor.Multiline = true;
            this.notesTextEditor.Name = "notesTextEditor";
            this.notesTextEditor.Size = new System.Drawing.Size(976, 286);
            this.notesTextEditor.TabIndex = 0;
            this.notesTextEditor.Text = "ultraTextEditor6";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.PurchaseReturnPaymentsList1);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(976, 286);
            // 
            // PurchaseReturnPaymentsList1
            // 
            this.PurchaseReturnPaymentsList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PurchaseReturnPaymentsList1.Location = new System.Drawing.Point(0, 0);
            this.PurchaseReturnPaymentsList1.Name = "PurchaseReturnPaymentsList1";
            this.PurchaseReturnPaymentsList1.Size = new System.Drawing.Size(976, 286);
            this.PurchaseReturnPaymentsList1.TabIndex = 0;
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
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 110);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(980, 312);
            this.ultraTabControl1.TabIndex = 1;
            tabDetails.Key = "tabDetails";
            tabDetails.TabPage = this.ultraTabPageControl2;
            tabDetails.Text = "Details";
            tabComments.Key = "tabComments";
            tabComments.TabPage = this.ultraTabPageControl3;
            tabComments.Text = "Comments";
            tabNotes.Key = "tabNotes";
            tabNotes.TabPage = this.ultraTabPageControl1;
            tabNotes.Text = "Notes";
            tabApplications.Key = "tabApplications";
            tabApplications.TabPage = this.ultraTabPageControl4;
            tabApplications.Text = "Applications";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            tabDetails,
            tabComments,
            tabNotes,
            tabApplications});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(976, 286);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.clientContactComboEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.ultraTextEditor3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.clientComboEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.lblPurchaseReturnNumber);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(980, 110);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Details";
            // 
            // clientContactComboEditor1
            // 
            this.clientContactComboEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.PurchaseReturnBindingSource, "ClientContactLink", true));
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
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance2;
            this.ultraLabel9.Location = new System.Drawing.Point(35, 84);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(77, 17);
            this.ultraLabel9.TabIndex = 42;
            this.ultraLabel9.Text = "Description";
            // 
            // ultraTextEditor3
            // 
            this.ultraTextEditor3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.PurchaseReturnBindingSource, "Description", true));
            this.ultraTextEditor3.Location = new System.Drawing.Point(118, 80);
            this.ultraTextEditor3.MaxLength = 150;
            this.ultraTextEditor3.Name = "ultraTextEditor3";
            this.ultraTextEditor3.Size = new System.Drawing.Size(485, 21);
            this.ultraTextEditor3.TabIndex = 6;
            this.ultraTextEditor3.Text = "ultraTextEditor1";
            // 
            // ultraLabel7
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance3;
            this.ultraLabel7.Location = new System.Drawing.Point(35, 30);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(77, 17);
            this.ultraLabel7.TabIndex = 38;
            this.ultraLabel7.Text = "Supplier";
            // 
            // clientComboEditor1
            // 
            this.clientComboEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.PurchaseReturnBindingSource, "ClientLink", true));
            this.clientComboEditor1.Location = new System.Drawing.Point(118, 26);
            this.clientComboEditor1.Name = "clientComboEditor1";
            this.clientComboEditor1.Size = new System.Drawing.Size(485, 21);
            this.clientComboEditor1.TabIndex = 0;
            this.clientComboEditor1.Text = "clientComboEditor1";
            // 
            // ultraDateTimeEditor1
            // 
            this.ultraDateTimeEditor1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraDateTimeEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.PurchaseReturnBindingSource, "Date", true));
            this.ultraDateTimeEditor1.Location = new System.Drawing.Point(868, 53);
            this.ultraDateTimeEditor1.MaskInput = "{date}";
            this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            this.ultraDateTimeEditor1.Size = new System.Drawing.Size(106, 21);
            this.ultraDateTimeEditor1.TabIndex = 7;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.Location = new System.Drawing.Point(826, 57);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(36, 17);
            this.ultraLabel2.TabIndex = 35;
            this.ultraLabel2.Text = "Date";
            // 
            // lblPurchaseReturnNumber
            // 
            this.lblPurchaseReturnNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            this.lblPurchaseReturnNumber.Appearance = appearance5;
            this.lblPurchaseReturnNumber.Location = new System.Drawing.Point(789, 30);
            this.lblPurchaseReturnNumber.Name = "lblPurchaseReturnNumber";
            this.lblPurchaseReturnNumber.Size = new System.Drawing.Size(185, 17);
            this.lblPurchaseReturnNumber.TabIndex = 3;
            this.lblPurchaseReturnNumber.Text = "Purchase Return #: Awaiting Save";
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
            ribbonTab1.Caption = "Purchase Return";
            ribbonGroup1.Caption = "Purchase Return";
            buttonTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1});
            this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.ultraToolbarsManager1.Ribbon.Visible = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            appearance6.Image = Icons.save;
            buttonTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance6;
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
            // PurchaseReturn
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
            this.Name = "PurchaseReturn";
            this.Text = "PurchaseReturn";
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseReturnBindingSource)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.clientContactComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
