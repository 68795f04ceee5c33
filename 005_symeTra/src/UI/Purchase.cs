/*
 * Edits a single purchase, either newly created or passed in, through controls bound to it via
 * PurchaseBindingSource. The constructors create or store the purchase and set up the combos.
 * OnLoad binds the object, subscribes to the static Purchase OnDeleted and OnUpdated events and
 * wires the control handlers; OnClosed removes the two static subscriptions. Supplier selection
 * fills the contact list and copies the supplier's address into the shipping fields. Every toolbar
 * action goes through saveChanges before any document is produced. OnClosing asks to save unsaved
 * changes unless the purchase was deleted elsewhere.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using veldeLio;
using System.IO;
using System.ComponentModel;
using Infragistics.Win;
using symeTra.UI.Tools;

namespace symeTra.UI
{
    public partial class Purchase : Form
    {
        /// <summary>
        /// Set only by Purchase_OnDeleted, so that OnClosing skips the save prompt for a purchase
        /// that no longer exists.
        /// </summary>
        bool overrideSave = false;

        public long PurchaseID
        {
            get { return myPurchase.ID; }
        }

        /// <summary>
        /// Shared by every handler here; the bound controls read it and write to it once OnLoad
        /// makes it the binding source's data.
        /// </summary>
        veldeLio.Objects.Purchase myPurchase;

        /// <summary>
        /// New purchase: dated today, with no contact combo set up yet.
        /// clientComboEditor1_ValueChanged calls Init on the contact combo the first time a
        /// supplier is picked. lblPurchaseNumber keeps its designer text until a save succeeds.
        /// </summary>
        public Purchase()
        {
            InitializeComponent();

            myPurchase = veldeLio.Objects.Purchase.Create();
            myPurchase.Date = DateTime.Today;
            clientComboEditor1.Init(symeTra.Controls.ClientComboEditor.ClientComboButtons.All, myPurchase.IsNew, "Select ...");
            templatesComboEditor1.Init(Utility.Templates.TemplateType.Purchases);

            // Assigned before OnLoad binds the object, so the template combo shows this default as
            // soon as binding starts.
            myPurchase.Template = Properties.Settings.Default.defaultPurchaseTemplate;

        }

        /// <summary>
        /// Existing purchase: the number label is filled at once, and the contact combo is set up
        /// for the purchase's current client with no buttons.
        /// </summary>
        public Purchase(veldeLio.Objects.Purchase Purchase)
        {
            InitializeComponent();
            myPurchase = Purchase;
            updatePurchaseNumber();

            clientComboEditor1.Init(symeTra.Controls.ClientComboEditor.ClientComboButtons.All, myPurchase.IsNew, "Select ...");
            clientContactComboEditor1.Init(myPurchase.Client, symeTra.Controls.ClientContactComboEditor.ClientContactComboButtons.None, true, "Select...");
            templatesComboEditor1.Init(Utility.Templates.TemplateType.Purchases);



        }

       

        private void updatePurchaseNumber()
        {
            // For example, Number 42 gives "Purchase #42".
            lblPurchaseNumber.Text = string.Format("Purchase #{0}", myPurchase.Number);
        }

        protected override void OnLoad(EventArgs e)
        {


            veldeLio.Objects.Purchase.OnDeleted += new EventHandler(Purchase_OnDeleted);
            veldeLio.Objects.Purchase.OnUpdated += new EventHandler(Purchase_OnUpdated);

            clientComboEditor1.TextChanged += new EventHandler(PurchaseNameTextEditor_TextChanged);
            // Replaces the designer's type-only data source with this instance, so every bound
            // field now shows and edits myPurchase.
            PurchaseBindingSource.DataSource = myPurchase;

            stateComboEditor.DataSource = veldeLio.Objects.PostCodes.ListState();
            // The suburb list is loaded here only when a state is already stored. Otherwise it is
            // filled when the state editor leaves edit mode.
            if (!string.IsNullOrWhiteSpace(myPurchase.ShippingState))
            {
                suburbComboEditor.DataSource = veldeLio.Objects.PostCodes.ListSuburb(myPurchase.ShippingState);
            }

            stateComboEditor.BeforeExitEditMode += new BeforeExitEditModeEventHandler(stateComboEditor_BeforeExitEditMode);
            suburbComboEditor.BeforeExitEditMode += new BeforeExitEditModeEventHandler(suburbComboEditor_BeforeExitEditMode);

            ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(ultraToolbarsManager1_ToolClick);

            ultraTabControl1.ActiveTabChanged += new Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventHandler(ultraTabControl1_ActiveTabChanged);
            // Runs the tab logic once for whichever tab is active at load. The handler reads
            // ActiveTab itself and ignores both arguments, so nulls are fine.
            ultraTabControl1_ActiveTabChanged(null, null);

            PurchaseTransactionDetails1.Init(myPurchase);
            // Together with the handler added above, a change in the supplier text refreshes the
            // title.
            this.clientComboEditor1.TextChanged += new EventHandler(clientComboEditor1_TextChanged);
            this.clientComboEditor1.SelectionChanged += new EventHandler(clientComboEditor1_ValueChanged);
            PurchaseTransactionDetails1.Enter += new EventHandler(PurchaseTransactionDetails1_Enter);
            updateButtons();
            updateTitle();

            base.OnLoad(e);
        }

        void PurchaseTransactionDetails1_Enter(object sender, EventArgs e)
        {
            PurchaseTransactionDetails1.SetFocus();
        }

        /// <summary>
        /// When a supplier is chosen, the contact combo is set up once and reset on later changes.
        /// The supplier's address, suburb, state and postcode then overwrite the shipping fields,
        /// including any typed by hand. With no supplier, the contact list is cleared.
        /// </summary>
        void clientComboEditor1_ValueChanged(object sender, EventArgs e)
        {
           
            if (clientComboEditor1.ClientLink.HasValue)
            {
                if (!clientContactComboEditor1.IsInitialised)
                {
                    clientContactComboEditor1.Init(clientComboEditor1.Client, symeTra.Controls.ClientContactComboEditor.ClientContactComboButtons.All, true, "");
                }
                else
                {
                    clientContactComboEditor1.Reset(clientComboEditor1.Client);
                }

                veldeLio.Objects.Client c = clientComboEditor1.Client;

                myPurchase.ShippingAddress = c.Address;
                myPurchase.ShippingSuburb = c.Suburb;
                myPurchase.ShippingState = c.State;
                myPurchase.ShippingPostCode = c.PostCode;
            }
            else
            {
                clientContactComboEditor1.Clear();
            }

            updateTitle();
            // The contact link is cleared on every supplier change, including reselecting the same
            // supplier, so a contact from the old supplier cannot stay attached.
            myPurchase.ClientContactLink = null;

        }

        void clientComboEditor1_TextChanged(object sender, EventArgs e)
        {
            updateTitle();
        }

        /// <summary>
        /// A new purchase with supplier text "Acme" gives "Purchase Acme"; a saved one with Number
        /// 7 gives "Purchase #7 Acme".
        /// </summary>
        private void updateTitle()
        {
            if (myPurchase.IsNew)
            {
                Text = string.Format("Purchase {0}", clientComboEditor1.Text);
            }
            else
            {
                Text = string.Format("Purchase #{0} {1}", myPurchase.Number, clientComboEditor1.Text);
            }
        }

        void projectList1_AfterSelectedChanged(object sender, EventArgs e)
        {
            updateButtons();
        }

        void correspondence1_AfterSelectedChanged(object sender, EventArgs e)
        {
            updateButtons();
        }

        /// <summary>
        /// Only the payments tab is loaded lazily. The IsInitialized check makes the first visit
        /// load the payments list, and later visits do not reload it.
        /// </summary>
        void ultraTabControl1_ActiveTabChanged(object sender, Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventArgs e)
        {
            switch (ultraTabControl1.ActiveTab.Key)
            {
                case "tabPayments":
                    if (!PurchasePaymentsList1.IsInitialized)
                    {
                        PurchasePaymentsList1.Init(myPurchase);
                    }
                    break;
            }
        }

        void gridPurchaseContacts_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            updateButtons();
        }

        private void updateButtons()
        {

        }
     
        /// <summary>
        /// Reloads the suburb choices from the state text as the user leaves the state editor, so
        /// the suburb suggestions match the state just entered.
        /// </summary>
        void stateComboEditor_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
        {
            suburbComboEditor.DataSource = veldeLio.Objects.PostCodes.ListSuburb(stateComboEditor.Text);
        }

        /// <summary>
        /// Looks up the postcode by suburb and state. The stored postcode is replaced only when the
        /// lookup returns a non-blank value. The object and the editor are both set so the screen
        /// matches without waiting for a binding refresh.
        /// </summary>
        void suburbComboEditor_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
        {
            string postCode = veldeLio.Objects.PostCodes.GetPostCode(suburbComboEditor.Text, stateComboEditor.Text);
            if (!string.IsNullOrWhiteSpace(postCode))
            {
                myPurchase.ShippingPostCode = postCode;
                postcodeTextEditor.Text = postCode;
            }
        }

        void PurchaseNameTextEditor_TextChanged(object sender, EventArgs e)
        {
            updateTitle();
        }

        /// <summary>
        /// Save, print, PDF and email all call saveChanges first. If validation or the save fails,
        /// no document is created or sent.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "printToScreen":
                    if (saveChanges())
                    {
                        veldeLio.DocumentCreation.CreatePurchase(myPurchase, veldeLio.DocumentCreation.OutputType.Screen, Utility.Templates.FullFilePath(Utility.Templates.TemplateType.Purchases), null);
                    }
                    break;
                case "printToPrinter":
                    if (saveChanges())
                    {
                        veldeLio.DocumentCreation.CreatePurchase(myPurchase, veldeLio.DocumentCreation.OutputType.Print, Utility.Templates.FullFilePath(Utility.Templates.TemplateType.Purchases), null);
                    }
                    break;
                case "printToPDF":
                    if (saveChanges())
                    {
                        using (SaveFileDialog sfd = new SaveFileDialog())
                        {
                            sfd.DefaultExt = "pdf";
                            sfd.AddExtension = true;
                            sfd.Filter = "PDF Files (*.pdf) | *.pdf";

                            // Invalid file-name characters become underscores. For example, ID 15
                            // with client "A/B Pty" suggests "Purchase_15_A_B Pty".
                            string strName = string.Format("Purchase_{0}_{1}", myPurchase.ID, myPurchase.Client.Name); ;
                            foreach (char c in System.IO.Path.GetInvalidFileNameChars())
                            {
                                strName = strName.Replace(c, '_');
                            }
                            sfd.FileName = strName;

                            if (sfd.ShowDialog() == DialogResult.OK)
                            {
                                veldeLio.DocumentCreation.CreatePurchase(myPurchase, veldeLio.DocumentCreation.OutputType.PDF, Utility.Templates.FullFilePath(Utility.Templates.TemplateType.Purchases), sfd.FileName);
                            }
                        }
                    }
                    break;
                case "save":
                    saveChanges();
                    break;
                case "email":
                    if (saveChanges())
                    {
                        // Both values start empty. Name stays empty unless a contact is set, and
                        // the email is filled from the contact or the client below.
                        string clientEmail = "";
                        string Name = "";

                        string filevalue = string.Format("Purchase_{0}_{1}", myPurchase.ID, myPurchase.Client.Name);
                        foreach (char c in System.IO.Path.GetInvalidFileNameChars())
                        {
                            filevalue = filevalue.Replace(c, '_');
                        }
                        // The PDF is written under the system temp folder, and that path is handed
                        // to the Email form as the attachment.
                        string dir = Path.GetTempPath();  //get system temp path
                        String fileFullName = String.Format(@"{0}\{1}.pdf", dir, filevalue);

                        veldeLio.DocumentCreation.CreatePurchase(myPurchase, veldeLio.DocumentCreation.OutputType.PDF, Utility.Templates.FullFilePath(Utility.Templates.TemplateType.Purchases), fileFullName);

                        if (myPurchase.ClientContact != null)
                        {
                            clientEmail = myPurchase.ClientContact.EmailAddress;
                            Name = myPurchase.ClientContact.FirstName;
                        }

                        // The contact's address is preferred. The client's address is used when
                        // there is no contact or the contact's address is blank.
                        if (string.IsNullOrWhiteSpace(clientEmail))
                        {
                            clientEmail = myPurchase.Client.EmailAddress;
                        }

                        Functions.ShowMDIChild(new UI.Tools.Email(clientEmail, Name, string.Format("Purchase #{0}", myPurchase.Number), "Purchase", fileFullName) { Text = string.Format("Email To: {0}", clientEmail) });

                    }
                    break;

            }
        }



        /// <summary>
        /// Removes the handlers added in OnLoad from the static events, so a closed form stops
        /// reacting to updates or deletions of purchases.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            veldeLio.Objects.Purchase.OnDeleted -= new EventHandler(Purchase_OnDeleted);
            veldeLio.Objects.Purchase.OnUpdated -= new EventHandler(Purchase_OnUpdated);

            base.OnClosed(e);
        }

        

        /// <summary>
        /// Raised for any purchase, so only the one with a matching ID is handled. That object is
        /// reloaded, and the currency manager refresh redraws the bound controls with the reloaded
        /// values.
        /// </summary>
        void Purchase_OnUpdated(object sender, EventArgs e)
        {
            veldeLio.Objects.Purchase i = sender as veldeLio.Objects.Purchase;
            if (i.ID == myPurchase.ID)
            {
                myPurchase.Refresh();

                PurchaseBindingSource.CurrencyManager.Refresh();


            }
        }

        /// <summary>
        /// When the edited purchase is deleted elsewhere, the form closes without a save prompt.
        /// </summary>
        void Purchase_OnDeleted(object sender, EventArgs e)
        {
            veldeLio.Objects.Purchase i = sender as veldeLio.Objects.Purchase;
            if (i.ID == myPurchase.ID)
            {
                overrideSave = true;

                Close();
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {

            if (!overrideSave)
            {
                // EndEdit pushes any pending edits in the bound controls into myPurchase, so
                // HasChanges also sees edits not yet committed.
                PurchaseBindingSource.EndEdit();
                PurchaseTransactionDetails1.HasErrors();

                if (myPurchase.HasChanges())
                {
                    // Answering Yes saves the changes, and a failed save cancels the close so the
                    // error markers stay visible. Any other answer closes the form without saving.
                    if (Functions.Question(string.Format(Language.HasChanges, Text)) == DialogResult.Yes)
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

        /// <summary>
        /// All three checks run before any return, so every missing field gets its error marker in
        /// one pass. Returns true only when the purchase's SaveChanges reports success.
        /// </summary>
        bool saveChanges()
        {
            bool boolError = false;
            PurchaseBindingSource.EndEdit();
            errorProvider1.Clear();

            if (clientComboEditor1.SelectedItem == null)
            {
                errorProvider1.SetError(clientComboEditor1, Language.Required);
                boolError = true;
            }

            // A null date, or any date before 1 Jan 1971, counts as missing. For example,
            // DateTime.MinValue fails the check.
            if (ultraDateTimeEditor1.Value == null || ultraDateTimeEditor1.DateTime < new DateTime(1971, 1, 1))
            {
                errorProvider1.SetError(ultraDateTimeEditor1, Language.Required);
                boolError = true;
            }

            if (PurchaseTransactionDetails1.HasErrors())
            {                
                // Switches to the Details tab so the user sees the transaction lines that hold the
                // errors.
                ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["tabDetails"];
                boolError = true;
            }

            if (boolError)
            {
                return false;
            }

            bool dataSaved = false;

            try
            {
                // The two exception types caught below are shown as an error on the supplier combo
                // and return false. Any other exception is not caught here and reaches the caller.
                dataSaved = myPurchase.SaveChanges();
            }
            catch (veldeLio.Objects.Purchase.CanNotModifyPurchaseToLessThanAlreadyPaidException)
            {
                errorProvider1.SetError(clientComboEditor1, Language.OverPaid);
                return false;
            }
            catch (veldeLio.Objects.BaseTransaction.TranasctionCanNotChangeClientWithAssociatedTransactionsException)
            {
                errorProvider1.SetError(clientComboEditor1, Language.CanNotChangeClient);
                return false;
            }

            // After a successful save, the label and title are rebuilt from the saved object, so a
            // newly assigned number shows on screen.
            if (dataSaved)
            {
                updatePurchaseNumber();
                updateTitle();
            }

            return dataSaved;

        }
    }
}
