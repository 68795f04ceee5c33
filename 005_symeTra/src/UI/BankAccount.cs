using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolbars;
using veldeLio.Objects;
using System;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace symeTra.UI
{
    /// <summary>
    /// BankAccount class - contains all the user interface code 
    /// </summary>
    public partial class BankAccount : System.Windows.Forms.Form
    {
        #region Properties
        /// <summary>
        /// Set only when the account is deleted elsewhere, so that closing skips the save prompt
        /// for a record that no longer exists.
        /// </summary>
        private Boolean overrideSave = false;

        private veldeLio.Objects.BankAccount myBankAccount;

        public long BankAccountID { get { return myBankAccount.ID; } }

        /// <summary>
        /// Stores the current opening balance so that it can be used to detect changes
        /// </summary>
        private decimal currentOpeningBalance;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor, needed as this is a form
        /// </summary>
        public BankAccount()
        {
            InitializeComponent();

            myBankAccount = veldeLio.Objects.BankAccount.Create();
        }

        /// <summary>
        /// Constructor - let the parent specify which BankAccount that we should be showing in this instance.
        /// </summary>
        public BankAccount(veldeLio.Objects.BankAccount BankAccount)
        {
            InitializeComponent();
            myBankAccount = BankAccount;
            // Baseline for saveChanges; the default constructor leaves it at 0, so a new account
            // saved with any nonzero opening balance counts as a change.
            currentOpeningBalance = myBankAccount.OpeningBalance;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Setup any necessary event handlers and update the form
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // These events are static, so they must be removed in OnClosed; otherwise the static
            // event keeps this form alive and its handlers keep running after close.
            veldeLio.Objects.BankAccount.OnBankAccountDeleted += BankAccount_OnDeleted;
            veldeLio.Objects.BankAccount.OnBankAccountUpdated += BankAccount_OnUpdated;

            BankAccountNameTextEditor.TextChanged += BankAccountNameTextEditor_TextChanged;

            this.BankAccountBindingSource.DataSource = myBankAccount;

            ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(ultraToolbarsManager1_ToolClick);

            ultraTabControl1.ActiveTabChanged += new Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventHandler(ultraTabControl1_ActiveTabChanged);
            // Called by hand because the handler ignores its arguments; it loads the transactions
            // if that tab is already active when the form opens.
            ultraTabControl1_ActiveTabChanged(null, null);

            updateButtons();
            updateTitle();
            base.OnLoad(e);
        }

        private void BankAccountNameTextEditor_TextChanged(object sender, EventArgs e)
        {
            updateTitle();
        }

        /// <summary>
        /// Update the title bar of the window dependant upon whether the data is new or an existing bank account
        /// </summary>
        private void updateTitle()
        {
            if (string.IsNullOrWhiteSpace(BankAccountNameTextEditor.Text))
                this.Text = "New Bank Account";
            else
                this.Text = string.Format("Bank Account: {0}", BankAccountNameTextEditor.Text);
        }

        /// <summary>
        /// Active tab has changed - defer loading of the controls until needed to keep some performance.
        /// </summary>
        private void ultraTabControl1_ActiveTabChanged(object sender, Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventArgs e)
        {
            switch (ultraTabControl1.ActiveTab.Key)
            {
                case "tabTransactions":
                    // Init runs once per form, so switching back to this tab does not reload the
                    // list.
                    if (!bankingListItems1.Initialized)
                        bankingListItems1.Init(myBankAccount);
                    break;
            }
        }

        /// <summary>
        /// Update the status of each button and action depending upon the changes made to the form.
        /// </summary>
        private void updateButtons()
        {
           
        }

        /// <summary>
        /// Handle all of the button clicks
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "save":
                    saveChanges();
                    break;
            }
        }

        /// <summary>
        /// The form has closed, stop listening for changes to bank accounts
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            veldeLio.Objects.BankAccount.OnBankAccountDeleted -= BankAccount_OnDeleted;
            veldeLio.Objects.BankAccount.OnBankAccountUpdated -= BankAccount_OnUpdated;
            base.OnClosed(e);
        }

        /// <summary>
        /// Automatically refresh this data instance should the BankAccount entity be saved from anywhere else in the program.
        /// </summary>
        private void BankAccount_OnUpdated(object sender, System.EventArgs e)
        {
            veldeLio.Objects.BankAccount o = sender as veldeLio.Objects.BankAccount;
            // The events fire for every bank account in the program, so only react to the one
            // shown here.
            if (o.ID == myBankAccount.ID)
            {
                myBankAccount.Refresh();
                // The entity is reloaded first, then the currency manager, so that the bound
                // editors show the reloaded values.
                this.BankAccountBindingSource.CurrencyManager.Refresh();
            }
        }

        /// <summary>
        /// Close the form should the entity be deleted from the database from anywhere else in the program.
        /// </summary>
        private void BankAccount_OnDeleted(object sender, System.EventArgs e)
        {
            veldeLio.Objects.BankAccount o = sender as veldeLio.Objects.BankAccount;
            if (o.ID == myBankAccount.ID)
            {
                // Must be set before Close, which raises OnClosing.
                overrideSave = true;
                Close();
            }
        }

        /// <summary>
        /// Handle the forms closing events to ensure that the user is asked if they wish to save any changes
        /// made to the entity since opening this form. 
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (!overrideSave)
            {
                // Pushes the pending edit from the focused editor into the entity, or HasChanges
                // would miss it.
                this.BankAccountBindingSource.EndEdit();

                // Answering No closes without saving; closing is cancelled only when the user
                // chose to save and the save failed.
                if (myBankAccount.HasChanges() && Functions.Question(String.Format(Language.HasChanges, this.Text)) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (!saveChanges())
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }

            base.OnClosing(e);
        }

        /// <summary>
        /// Attempt to save the data to the database
        /// </summary>
        private bool saveChanges()
        {
            // Forcibly save all of the changes in the BankAccountBindingSource
            this.BankAccountBindingSource.EndEdit();

            bool wasSuccessful = false;
            bool haveErrors = false;
            errorProvider1.Clear();

            if (BankAccountNameTextEditor.Text.Length == 0)
            {
                errorProvider1.SetError(this.BankAccountNameTextEditor, Language.Required);
                haveErrors = true;
            }

            if (haveErrors)
                return false;

            try
            {
                if ((wasSuccessful = myBankAccount.SaveChanges()))
                {
                    // Skipped while the transactions tab has never been opened. For example,
                    // changing the opening balance from 100 to 250 recalculates the list from 250.
                    if (bankingListItems1.Initialized && currentOpeningBalance != myBankAccount.OpeningBalance)
                    {
                        bankingListItems1.RecalculateBalance(true, myBankAccount.OpeningBalance);
                    }

                    // Updated only after a successful save, so a failed save still triggers the
                    // recalculation on the next attempt.
                    currentOpeningBalance = myBankAccount.OpeningBalance;
                }
            }
            catch (veldeLio.Objects.BaseBankAccount.BankAccountWithThisNameAlreadyExistsException)
            {
                // A false return here also cancels closing in OnClosing.
                errorProvider1.SetError(this.BankAccountNameTextEditor, String.Format(Language.AlreadyExists, myBankAccount.Description));
                return false;
            }

            return wasSuccessful;
        }


        #endregion
    }
}
