/*
 * Edits one credit record on a form. The first constructor creates a new credit dated today with
 * the default template, and the second wraps an existing credit. OnLoad then binds the record to
 * CreditBindingSource, subscribes to static data events and starts the tab and customer handlers.
 * Toolbar clicks and closing go through saveChanges, which checks the customer, the date and the
 * transaction details before calling the record's own save, and printing only continues after a
 * successful save. Static handlers added in OnLoad are removed in OnClosed.
 */
using System;
using System.IO;
using System.Windows.Forms;
using veldeLio;
using veldeLio.Objects;
using symeTra.Controls;
using Infragistics.Win.UltraWinToolbars;
using symeTra.Utility;

namespace symeTra.UI
{
    public partial class Credit : Form
    {
        /// <summary>
        /// Set only when this credit is deleted elsewhere, so that OnClosing skips EndEdit and the
        /// unsaved-changes prompt for a record that no longer exists.
        /// </summary>
        private bool overrideSave = false;
        /// <summary>
        /// The record every bound control edits; it becomes the binding source's data in OnLoad,
        /// not in the constructors.
        /// </summary>
        private veldeLio.Objects.Credit myCredit;
        public Int64 CreditID { get { return myCredit.ID; } }
        /// <summary>
        /// The contact combo is not set up here; it is first initialised when a customer is
        /// committed in clientComboEditor1_ValueChanged.
        /// </summary>
        public Credit()
        {
            InitializeComponent();
            myCredit = veldeLio.Objects.Credit.Create();
            myCredit.Date = DateTime.Today;

            clientComboEditor1.Init(ClientComboEditor.ClientComboButtons.All, myCredit.IsNew, "Select ...");
            templatesComboEditor1.Init(Templates.TemplateType.Credits);
            myCredit.Template = symeTra.Properties.Settings.Default.defaultCreditTemplate;
        }

        /// <summary>
        /// For an over-payment credit, the transaction details are disabled and the customer combo
        /// is read-only with view buttons only; any other credit gets the full buttons. The contact
        /// combo is loaded from the credit's current client.
        /// </summary>
        public Credit(veldeLio.Objects.Credit Credit)
        {
            InitializeComponent();
            myCredit = Credit;
            updateCreditNumber();
            templatesComboEditor1.Init(Templates.TemplateType.Credits);

            if (myCredit.IsOverPayment)
            {
                this.CreditTransactionDetails1.Enabled = false;
                this.clientComboEditor1.ReadOnly = true;
                clientComboEditor1.Init(ClientComboEditor.ClientComboButtons.View, false, "Select ...");
            }
            else
            {
                clientComboEditor1.Init(ClientComboEditor.ClientComboButtons.All, myCredit.IsNew, "Select ...");
            }

            clientContactComboEditor1.Init(myCredit.Client, ClientContactComboEditor.ClientContactComboButtons.None, true, "Select...");
            updateButtons();
        }

        /// <summary>
        /// Replaces the designer text "Awaiting Save"; it runs when an existing credit is opened
        /// and after each successful save.
        /// </summary>
        private void updateCreditNumber()
        {
            lblCreditNumber.Text = string.Format("Credit #{0}", myCredit.Number);
        }
        /// <summary>
        /// The binding source gets myCredit before the tab handler is called by hand with nulls, so
        /// the tab that is already active is set up the same way as one the user switches to.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            veldeLio.Objects.Credit.OnDeleted += new EventHandler(Credit_OnDeleted);
            veldeLio.Objects.Credit.OnUpdated += new EventHandler(Credit_OnUpdated);
            veldeLio.Objects.CreditApplication.CreditApplicationAdded += new EventHandler(CreditApplication_CreditApplicationAdded);
            veldeLio.Objects.CreditApplication.CreditApplicationDeleted += new EventHandler(CreditApplication_CreditApplicationDeleted);

            clientComboEditor1.TextChanged += new EventHandler(CreditNameTextEditor_TextChanged);
            this.CreditBindingSource.DataSource = myCredit;
            ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(ultraToolbarsManager1_ToolClick);
            this.ultraTabControl1.ActiveTabChanged += new Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventHandler(ultraTabControl1_ActiveTabChanged);
            this.ultraTabControl1_ActiveTabChanged(null, null);

            CreditTransactionDetails1.Init(myCredit);

            clientComboEditor1.TextChanged += new EventHandler(clientComboEditor1_TextChanged);
            clientComboEditor1.SelectionChangeCommitted += new EventHandler(clientComboEditor1_ValueChanged);

            CreditTransactionDetails1.Enter += new EventHandler(CreditTransactionDetails1_Enter);

            updateButtons();
            updateTitle();
            base.OnLoad(e);
        }

        /// <summary>
        /// Reacts only to applications whose CreditLink matches this credit's ID, because the event
        /// is static and fires for every credit.
        /// </summary>
        void CreditApplication_CreditApplicationDeleted(object sender, EventArgs e)
        {
            veldeLio.Objects.CreditApplication CreditApplication = sender as veldeLio.Objects.CreditApplication;

            if (CreditApplication.CreditLink == myCredit.ID)
            {
                updateButtons();
            }
        }

        void CreditApplication_CreditApplicationAdded(object sender, EventArgs e)
        {
            veldeLio.Objects.CreditApplication CreditApplication = sender as veldeLio.Objects.CreditApplication;

            if (CreditApplication.CreditLink == myCredit.ID)
            {
                updateButtons();
            }
        }

        /// <summary>
        /// Moves focus into the details control whenever it is entered.
        /// </summary>
        private void CreditTransactionDetails1_Enter(object sender, EventArgs e)
        {
            CreditTransactionDetails1.SetFocus();
        }

        /// <summary>
        /// The first committed customer builds the contact combo with all buttons, and later
        /// customers only reset it. A null ClientLink clears the list. The contact link is cleared
        /// after this so that a contact from the previous customer is not kept.
        /// </summary>
        void clientComboEditor1_ValueChanged(object sender, EventArgs e)
        {
            if (clientComboEditor1.ClientLink != null)
            {
                if (!clientContactComboEditor1.IsInitialised)
                {
                    clientContactComboEditor1.Init(clientComboEditor1.Client, ClientContactComboEditor.ClientContactComboButtons.All, true, "");
                }
                else
                {
                    clientContactComboEditor1.Reset(clientComboEditor1.Client);
                }
            }
            else
            {
                clientContactComboEditor1.Clear();
            }
            updateTitle();
            myCredit.ClientContactLink = null;
        }

        void clientComboEditor1_TextChanged(object sender, EventArgs e)
        {
            updateTitle();
        }

        /// <summary>
        /// A new credit shows the customer text only. A saved credit also shows its number: number
        /// 42 with customer "North Depot" gives "Credit #42 North Depot".
        /// </summary>
        private void updateTitle()
        {
            if (myCredit.IsNew)
            {
                this.Text = string.Format("Credit {0}", this.clientComboEditor1.Text);
            }
            else
            {
                this.Text = string.Format("Credit #{0} {1}", myCredit.Number, this.clientComboEditor1.Text);
            }
        }

        private void projectList1_AfterSelectedChanged(object sender, EventArgs e)
        {
            this.updateButtons();
        }

        private void correspondence1_AfterSelectedChanged(object sender, EventArgs e)
        {
            this.updateButtons();
        }

        /// <summary>
        /// Reads ActiveTab itself and ignores its arguments, which lets OnLoad call it with nulls.
        /// The IsInitialized check means the applications list is only initialised the first time
        /// its tab is shown.
        /// </summary>
        private void ultraTabControl1_ActiveTabChanged(object sender, Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventArgs e)
        {
            switch (ultraTabControl1.ActiveTab.Key)
            {
                case "tabApplications":
                    if (!CreditPaymentsList1.IsInitialized)
                    {
                        CreditPaymentsList1.Init(myCredit);
                    }
                    break;

                default:
                    break;
            }
        }

        private void updateButtons()
        {
        }

        private void CreditNameTextEditor_TextChanged(object sender, EventArgs e)
        {
            updateTitle();
        }

        /// <summary>
        /// Each print choice saves first and stops if the save fails. Keys that no case matches do
        /// nothing here.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "printToScreen":
                    if (!saveChanges()) { return; }
                    DocumentCreation.CreateCredit(myCredit, DocumentCreation.OutputType.Screen, Templates.FullFilePath(Templates.TemplateType.Credits));
                    break;
                case "printToPrinter":
                    if (!saveChanges()) { return; }
                    DocumentCreation.CreateCredit(myCredit, DocumentCreation.OutputType.Print, Templates.FullFilePath(Templates.TemplateType.Credits));
                    break;
                case "printToPDF":
                    if (!saveChanges()) { return; }

                    using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                    {
                        saveFileDialog.DefaultExt = "pdf";
                        saveFileDialog.AddExtension = true;
                        saveFileDialog.Filter = "PDF Files (*.pdf) | *.pdf";

                        // The suggested name is "Credit_<ID>_<client name>", with every character
                        // that is invalid in a file name replaced by an underscore. For example,
                        // ID 7 and a client named "A/B" give "Credit_7_A_B".
                        string suggestedFileName = string.Format("Credit_{0}_{1}", myCredit.ID, myCredit.Client.Name);

                        foreach (char invalidChar in Path.GetInvalidFileNameChars())
                        {
                            suggestedFileName = suggestedFileName.Replace(invalidChar, '_');
                        }
                        saveFileDialog.FileName = suggestedFileName;
                        // The PDF is only written when the dialog returns OK.
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            DocumentCreation.CreateCredit(myCredit, DocumentCreation.OutputType.PDF, Templates.FullFilePath(Templates.TemplateType.Credits), saveFileDialog.FileName);
                        }
                    }
                    break;

                case "save":
                    {
                        saveChanges();
                        break;
                    }
            }
        }

        /// <summary>
        /// The removals use new delegates on the same method and target, which match the ones added
        /// in OnLoad. Without them, the static events would keep calling this closed form.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            veldeLio.Objects.Credit.OnDeleted -= new EventHandler(Credit_OnDeleted);
            veldeLio.Objects.Credit.OnUpdated -= new EventHandler(Credit_OnUpdated);
            veldeLio.Objects.CreditApplication.CreditApplicationAdded -= new EventHandler(CreditApplication_CreditApplicationAdded);
            veldeLio.Objects.CreditApplication.CreditApplicationDeleted -= new EventHandler(CreditApplication_CreditApplicationDeleted);
            base.OnClosed(e);
        }

        /// <summary>
        /// On an update to this credit, the record is reloaded and the currency manager is
        /// refreshed so that the bound controls show the new values.
        /// </summary>
        void Credit_OnUpdated(object sender, EventArgs e)
        {
            veldeLio.Objects.Credit Credit = sender as veldeLio.Objects.Credit;
            if (Credit.ID == myCredit.ID)
            {
                myCredit.Refresh();
                this.CreditBindingSource.CurrencyManager.Refresh();
            }
        }

        /// <summary>
        /// overrideSave is set before Close so that OnClosing does not offer to save a deleted
        /// record.
        /// </summary>
        void Credit_OnDeleted(object sender, EventArgs e)
        {
            veldeLio.Objects.Credit Credit = sender as veldeLio.Objects.Credit;

            if (Credit.ID == myCredit.ID)
            {
                this.overrideSave = true;
                this.Close();
            }
        }

        /// <summary>
        /// EndEdit pushes pending control edits into myCredit before HasChanges is checked. If the
        /// user answers Yes and the save fails, closing is cancelled; answering No closes the form
        /// and drops the changes.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (!overrideSave)
            {
                this.CreditBindingSource.EndEdit();
                CreditTransactionDetails1.HasErrors();

                if (myCredit.HasChanges() && Functions.Question(string.Format(Language.HasChanges, this.Text)) == DialogResult.Yes)
                {
                    if (!this.saveChanges())
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
            base.OnClosing(e);
        }

        /// <summary>
        /// Runs every check before returning, so each failing field gets its error marker at the
        /// same time. A date before 1 January 1971 counts as missing: 31 December 1970 fails.
        /// </summary>
        private bool saveChanges()
        {
            bool errors = false;
            this.CreditBindingSource.EndEdit();
            errorProvider1.Clear();

            if (clientComboEditor1.SelectedItem == null)
            {
                errorProvider1.SetError(clientComboEditor1, Language.Required);
                errors = true;
            }

            if (ultraDateTimeEditor1.Value == null || ultraDateTimeEditor1.DateTime < new DateTime(1971, 1, 1))
            {
                errorProvider1.SetError(ultraDateTimeEditor1, Language.Required);
                errors = true;
            }

            if (CreditTransactionDetails1.HasErrors())
            {
                // Switches to the Details tab so the user can see the transaction errors.
                ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["tabDetails"];
                errors = true;
            }

            if (errors)
            {
                return false;
            }
            // The two known save exceptions are shown as errors on the customer combo and return
            // false. Any other exception is not caught here.
            bool Result = false;
            try
            {
                Result = myCredit.SaveChanges();
            }
            catch (veldeLio.Objects.Credit.CanNotModifyCreditToLessThanAlreadyAppliedException)
            {
                errorProvider1.SetError(clientComboEditor1, Language.OverPaid);
                return false;
            }
            catch (BaseTransaction.TranasctionCanNotChangeClientWithAssociatedTransactionsException)
            {
                errorProvider1.SetError(clientComboEditor1, Language.CanNotChangeClient);
                return false;
            }

            // A new credit gets its number when it is saved, so the label and the title are
            // refreshed only after success.
            if (Result)
            {
                updateCreditNumber();
                updateTitle();
            }
            return Result;
        }
    }
}
