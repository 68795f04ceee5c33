/*
 * Edits one bill: the bill object is bound to the header editors through BillBindingSource and
 * handed to the transaction-details and payments controls. While the form is open it listens to
 * the static Bill update and delete events, reloading or closing when they concern this bill.
 * Saving first commits pending edits, then checks the required fields, then calls SaveChanges and
 * maps its known exceptions to error marks. Closing asks to save unsaved changes, unless the bill
 * was deleted elsewhere.
 */
using veldeLio.Objects;
using symeTra.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace symeTra.UI
{
    public partial class Bill : Form
    {
        /// <summary>
        /// Set only by Bill_OnDeleted, so that OnClosing skips the unsaved-changes prompt for a
        /// bill that no longer exists.
        /// </summary>
        private bool overrideSave = false;
        private veldeLio.Objects.Bill myBill;
        public long BillID
        {
            get => myBill.ID;
        }

        #region Constructors

        public Bill()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // A new bill gets today's date. The contact combo is not initialised here;
            // clientComboEditor1_ValueChanged initialises it when a client is first chosen.
            myBill = veldeLio.Objects.Bill.Create();
            // Initial Values
            myBill.Date = DateTime.Today;


            // Preload Data
            clientComboEditor1.Init(ClientComboEditor.ClientComboButtons.All, myBill.IsNew, "Select ...");
        }

        /// <summary>
        /// For an existing bill, the contact combo is initialised at once with the bill's client
        /// and no buttons.
        /// </summary>
        public Bill(veldeLio.Objects.Bill Bill)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            myBill = Bill;

            // Preload Data
            clientComboEditor1.Init(ClientComboEditor.ClientComboButtons.All, myBill.IsNew, "Select ...");
            clientContactComboEditor1.Init(myBill.Client, ClientContactComboEditor.ClientContactComboButtons.None, true, "Select...");
        }

        #endregion


        protected override void OnLoad(EventArgs e)
        {
            // These are static events, so they hold a reference to this form until OnClosed
            // removes the handlers.
            veldeLio.Objects.Bill.OnDeleted += Bill_OnDeleted;
            veldeLio.Objects.Bill.OnUpdated += Bill_OnUpdated;
            txtReference.TextChanged += BillNameTextEditor_TextChanged;
            // Replaces the design-time type with this instance, so the bound editors show and
            // write myBill's values.
            BillBindingSource.DataSource = myBill;
            ultraToolbarsManager1.ToolClick += ultraToolbarsManager1_ToolClick;

            ultraTabControl1.ActiveTabChanged += ultraTabControl1_ActiveTabChanged;
            // The handler ignores its arguments and reads ActiveTab, so passing nulls initialises
            // the payments list if that tab is active at load.
            ultraTabControl1_ActiveTabChanged(null, null); // Load Defaults
            BillTransactionDetails1.Init(myBill);
            clientComboEditor1.TextChanged += clientComboEditor1_TextChanged;
            clientComboEditor1.SelectionChanged += clientComboEditor1_ValueChanged;
            BillTransactionDetails1.Enter += BillTransactionDetails1_Enter;

            updateButtons();
            updateTitle();

            base.OnLoad(e);
        }

        private void BillTransactionDetails1_Enter(object sender, EventArgs e)
        {
            BillTransactionDetails1.SetFocus();
        }

        /// <summary>
        /// The contact combo is initialised on the first client selection and reset on later ones.
        /// If no client is selected, it is cleared. In every case the stored contact is then set to
        /// null, because a contact chosen for the previous client does not apply to the new one.
        /// </summary>
        void clientComboEditor1_ValueChanged(object sender, EventArgs e)
        {
            if (clientComboEditor1.ClientLink != null)
            {
                if (!clientContactComboEditor1.IsInitialised)
                    clientContactComboEditor1.Init(clientComboEditor1.Client, ClientContactComboEditor.ClientContactComboButtons.All, true, "");
                else
                    clientContactComboEditor1.Reset(clientComboEditor1.Client);
            }
            else
            {
                clientContactComboEditor1.Clear();
            }

            updateTitle();

            // Clear Contact
            myBill.ClientContactLink = null;
        }

        private void clientComboEditor1_TextChanged(object sender, EventArgs e)
        {
            updateTitle();
        }

        private void updateTitle()
        {
            // For example, a reference of "123" and a client text of "North" give the title "Bill
            // #123 North".
            this.Text = string.Format("Bill #{0} {1}", txtReference.Text, clientComboEditor1.Text);
        }

        private void projectList1_AfterSelectedChanged(object sender, EventArgs e)
        {
            updateButtons();
        }

        private void correspondence1_AfterSelectedChanged(object sender, EventArgs e)
        {
            updateButtons();
        }

        private void ultraTabControl1_ActiveTabChanged(object sender, Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventArgs e)
        {
            // Only the payments tab is loaded lazily. The IsInitialized check stops Init from
            // running again on every switch back to the tab.
            switch (ultraTabControl1.ActiveTab.Key)
            {
                case "tabPayments":
                    {
                        if (!BillPaymentsList1.IsInitialized)
                            BillPaymentsList1.Init(myBill);
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        private void gridBillContacts_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            updateButtons();
        }

        void updateButtons()
        {

        }

        private void BillNameTextEditor_TextChanged(object sender, EventArgs e)
        {
            updateTitle();
        }

        /// <summary>
        /// The keys match the ribbon tools created in InitializeComponent.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "save":
                    {
                        saveChanges(); break;
                    }
                case "makeRecurring":
                    {
                        // Builds a recurring bill from the current in-memory bill and opens it in
                        // the RecurringBill form as an MDI child. The bill itself is not saved
                        // first.
                        veldeLio.Objects.RecurringBill newRecurring = veldeLio.Objects.RecurringBill.Create(myBill);
                        RecurringBill clientProject = new RecurringBill(newRecurring);
                        Functions.ShowMDIChild(clientProject, 0L, null);
                        break; }
                default: { break; }
            }
        }

        protected override void OnClosed(EventArgs e)
        {

            veldeLio.Objects.Bill.OnDeleted -= Bill_OnDeleted;
            veldeLio.Objects.Bill.OnUpdated -= Bill_OnUpdated;

            base.OnClosed(e);
        }

        /// <summary>
        /// The event fires for every Bill, so comparing IDs limits the reload to this form's bill.
        /// CurrencyManager.Refresh then pushes the reloaded values back into the editors.
        /// </summary>
        void Bill_OnUpdated(object sender, EventArgs e)
        {
            var pro = sender as veldeLio.Objects.Bill;
            if (pro.ID == myBill.ID)
            {
                myBill.Refresh();
                BillBindingSource.CurrencyManager.Refresh();
            }
        }

        void Bill_OnDeleted(object sender, EventArgs e)
        {
            var pro = sender as veldeLio.Objects.Bill;
            if (pro.ID == myBill.ID)
            {
                // The flag must be set before Close, because Close runs OnClosing.
                overrideSave = true;
                this.Close();
            }
        }

        /// <summary>
        /// EndEdit commits a value still in an editor so that HasChanges sees it. If the user
        /// answers Yes and the save fails, the form stays open; answering No closes it without
        /// saving.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (!overrideSave)
            {
                // Complete binding
                BillBindingSource.EndEdit();
                BillTransactionDetails1.HasErrors();
                if (myBill.HasChanges() && Functions.Question(String.Format(Language.HasChanges, Text)) == DialogResult.Yes)
                {
                    if (!saveChanges())
                    { e.Cancel = true; return; }
                }
            }

            base.OnClosing(e);
        }

        /// <summary>
        /// Every check runs before returning, so all failing fields are marked at once. The method
        /// returns false on any validation error or mapped exception; otherwise it returns
        /// SaveChanges' result.
        /// </summary>
        private bool saveChanges()
        {
            bool errorFound = false;

            // Complete binding
            BillBindingSource.EndEdit();

            // Removes marks left by a previous attempt, so fields that have since been fixed lose
            // their error.
            errorProvider1.Clear();

            // Check Required Fields
            if (clientComboEditor1.SelectedItem == null)
            {
                errorProvider1.SetError(clientComboEditor1, Language.Required);
                errorFound = true;
            }

            // A date earlier than 1 January 1971 counts as missing, so a date of 1 January 1900
            // fails this check.
            if (ultraDateTimeEditor1.Value == null || ultraDateTimeEditor1.DateTime < new DateTime(1971, 1, 1))
            {
                errorProvider1.SetError(ultraDateTimeEditor1, Language.Required);
                errorFound = true;
            }

            if (string.IsNullOrWhiteSpace(txtReference.Text))
            {
                errorProvider1.SetError(txtReference, Language.Required);
                errorFound = true;
            }
            if (BillTransactionDetails1.HasErrors())
            {
                // Transaction errors are shown inside the details control, so its tab is brought
                // to the front.
                ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["tabDetails"];
                errorFound = true;
            }
            if (errorFound)
                return false;
            // Save Changes
            bool saved = false;

            try
            {
                saved = myBill.SaveChanges();
            }
            catch (veldeLio.Objects.Bill.CanNotModifyBillToLessThanAlreadyPaidException)
            {
                // Both known save failures are reported on the supplier combo.
                errorProvider1.SetError(clientComboEditor1, Language.OverPaid);
                return false;
            }
            catch (BaseTransaction.TranasctionCanNotChangeClientWithAssociatedTransactionsException)
            {
                errorProvider1.SetError(clientComboEditor1, Language.CanNotChangeClient);
                return false;
            }
            return saved;
        }
    }
}
