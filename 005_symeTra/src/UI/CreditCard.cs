/*
 * Edits one credit card record in a form whose designer-built editors are bound through
 * CreditCardBindingSource to the record held in myCreditCard. OnLoad attaches the record to the
 * binding source and subscribes to static update and delete events, which OnClosed removes again.
 * Saving, from the ribbon's save tool or from the close prompt, commits pending edits, checks the
 * description, saves the record, and has the transactions list recalculate balances when the
 * opening balance changed. The transactions list is initialized only when its tab first becomes
 * active.
 */
#region

using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

#endregion

namespace symeTra.UI
{
    public partial class CreditCard : Form
    {
        /// <summary>
        /// Set when this card is deleted elsewhere, so closing skips the unsaved-changes prompt and
        /// save.
        /// </summary>
        private bool overrideSave;

        private veldeLio.Objects.CreditCard myCreditCard;

        /// <summary>
        /// Opening balance as of load or the last successful save; saveChanges compares against it
        /// to decide whether transaction balances must be recalculated.
        /// </summary>
        private decimal currentOpeningBalance;

        #region Init and Load

        public long CreditCardID
        {
            get { return myCreditCard.ID; }
        }

        public CreditCard()
        {
            InitializeComponent();
            // A new card leaves currentOpeningBalance at its default of 0.
            myCreditCard = veldeLio.Objects.CreditCard.Create();
        }

        public CreditCard(veldeLio.Objects.CreditCard CreditCard)
        {
            InitializeComponent();

            myCreditCard = CreditCard;
            currentOpeningBalance = myCreditCard.OpeningBalance;
        }

        protected override void OnLoad(EventArgs e)
        {
            // These static events hold a reference to this form until OnClosed removes the
            // handlers.
            veldeLio.Objects.CreditCard.OnCreditCardDeleted += CreditCard_OnDeleted;
            veldeLio.Objects.CreditCard.OnCreditCardUpdated += CreditCard_OnUpdated;

            CreditCardNameTextEditor.TextChanged += CreditCardNameTextEditor_TextChanged;

            CreditCardBindingSource.DataSource = myCreditCard;

            ultraToolbarsManager1.ToolClick += ultraToolbarsManager1_ToolClick;
            ultraTabControl1.ActiveTabChanged += ultraTabControl1_ActiveTabChanged;

            // Called directly because the handler reads only ActiveTab, so the transactions list
            // is set up if that tab is already active at load.
            ultraTabControl1_ActiveTabChanged(null, null);
            updateButtons();
            updateTitle();
            base.OnLoad(e);
        }

        private void CreditCardNameTextEditor_TextChanged(object sender, EventArgs e)
        {
            updateTitle();
        }

        private void updateTitle()
        {
            if (string.IsNullOrWhiteSpace(CreditCardNameTextEditor.Text))
                Text = "New Credit Card";
            else
                Text = string.Format("Credit Card: {0}", CreditCardNameTextEditor.Text);
        }

        #endregion

        #region Events

        private void ultraTabControl1_ActiveTabChanged(object sender, Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventArgs e)
        {
            switch (ultraTabControl1.ActiveTab.Key)
            {
                case "tabTransactions":
                    // Init runs once per form; later visits to the tab reuse the loaded list.
                    if (!bankingListItems1.Initialized)
                    {
                        bankingListItems1.Init(myCreditCard);
                    }
                    break;
            }
        }

        private void updateButtons()
        {
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "save":
                    saveChanges();
                    break;
            }
        }

        #endregion

        #region Util

        protected override void OnClosed(EventArgs e)
        {
            veldeLio.Objects.CreditCard.OnCreditCardDeleted -= CreditCard_OnDeleted;
            veldeLio.Objects.CreditCard.OnCreditCardUpdated -= CreditCard_OnUpdated;
            base.OnClosed(e);
        }

        private void CreditCard_OnUpdated(object sender, EventArgs e)
        {
            var thisCreditCard = sender as veldeLio.Objects.CreditCard;
            // The events fire for every card, so only the card shown here reloads and repaints its
            // bound editors.
            if (thisCreditCard.ID == myCreditCard.ID)
            {
                myCreditCard.Refresh();
                CreditCardBindingSource.CurrencyManager.Refresh();
            }
        }

        private void CreditCard_OnDeleted(object sender, EventArgs e)
        {
            var thisCreditCard = sender as veldeLio.Objects.CreditCard;
            if (thisCreditCard.ID == myCreditCard.ID)
            {
                // Set before Close so OnClosing does not offer to save a record that no longer
                // exists.
                overrideSave = true;
                Close();
            }
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (!overrideSave)
            {
                // Commits the value still in the focused editor so HasChanges sees it.
                CreditCardBindingSource.EndEdit();

                if (myCreditCard.HasChanges())
                    if (Functions.Question(string.Format(Language.HasChanges, Text)) == DialogResult.Yes)
                    {
                        //SaveChanges
                        if (!saveChanges())
                        {
                            // Keeps the form open after a failed validation or save so the error
                            // marks stay visible.
                            e.Cancel = true;
                            return;
                        }
                    }
            }
            base.OnClosing(e);
        }

        private bool saveChanges()
        {
            var errorCount = 0;

            CreditCardBindingSource.EndEdit();

            errorProvider1.Clear();

            // Only an empty description fails here; text of spaces passes this check.
            if (CreditCardNameTextEditor.Text.Length == 0)
            {
                errorProvider1.SetError(CreditCardNameTextEditor, Language.Required);
                errorCount++;
            }

            if (errorCount > 0)
            {
                return false;
            }

            var saveResult = false;
            try
            {
                saveResult = myCreditCard.SaveChanges();
                if (saveResult)
                {
                    if (bankingListItems1.Initialized)
                    {
                        // Example: opening balance changed from 100 to 150 gives
                        // RecalculateBalance(true, 150); an unchanged balance or an uninitialized
                        // list skips it.
                        if (currentOpeningBalance != myCreditCard.OpeningBalance)
                        {
                            bankingListItems1.RecalculateBalance(true, myCreditCard.OpeningBalance);
                        }
                    }
                    currentOpeningBalance = myCreditCard.OpeningBalance;
                }
            }
            catch (veldeLio.Objects.BaseBankAccount.BankAccountWithThisNameAlreadyExistsException)
            {
                // A duplicate name is shown on the description editor instead of propagating, and
                // the save reports failure.
                errorProvider1.SetError(CreditCardNameTextEditor,
                                        string.Format(Language.AlreadyExists, myCreditCard.Description));
                return false;
            }

            // When SaveChanges returns false, currentOpeningBalance is left unchanged.
            return saveResult;
        }

        #endregion
    }
}
