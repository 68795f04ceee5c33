/*
 * A Windows Forms editor for one client record, with a contacts grid, physical and postal address
 * fields, notes and three transaction tabs that are set up the first time each is opened. The
 * constructors choose the client (a new one, an existing one, or a new one with a given name) and
 * its contact list. OnLoad then hooks static model events and control events, fills the state and
 * suburb lists and runs the tab and button handlers once. Edits reach myClient through data
 * binding. saveChanges commits pending edits, checks the name and saves, and both the close prompt
 * and Add Contact reuse it. Static Client and ClientContact events keep the form in step with
 * changes raised elsewhere, and OnClosed removes those subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using veldeLio.Objects;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace symeTra.UI
{
    public class Client : Form
    {
        #region Variables
        /// <summary>
        /// When true, OnClosing skips the unsaved-changes prompt; it is set only in
        /// Client_OnDeleted, so a deleted client's form closes without offering to save it.
        /// </summary>
        bool overrideSave = false;

        /// <summary>
        /// The client object this form edits; OnLoad points clientBindingSource at it, so every
        /// bound editor writes into it.
        /// </summary>
        private veldeLio.Objects.Client myClient;//This Client

        /// <summary>
        /// Backing list for clientContactListItemBindingSource; the contact event handlers search
        /// it by ID, while adds and removes go through the binding source so the grid is notified.
        /// </summary>
        private System.Collections.Generic.List<veldeLio.Objects.ClientContact.ClientContactListItem> myClientContacts;//This clients contacts

        /// <summary>
        /// Reads through to myClient on each get rather than caching the value.
        /// </summary>
        public long ClientID
        {
            get { return myClient.ID; }
        }

        #endregion

        #region Contructors
        /// <summary>
        /// New-client form: creates an unsaved Client, gives it a default State and binds an empty
        /// contact list instead of loading one.
        /// </summary>
        public Client()
        {

            // Must run first, because the binding sources and editors used below are created
            // there.
            InitializeComponent();
            myClient = veldeLio.Objects.Client.Create();
            // Default state; OnLoad uses it to fill the physical suburb list before the user picks
            // a state.
            myClient.State = "QLD";
            myClientContacts = new List<veldeLio.Objects.ClientContact.ClientContactListItem>();
            clientContactListItemBindingSource.DataSource = myClientContacts;
        }

        /// <summary>
        /// Existing-client form: contacts are loaded once here through ClientContact.List, and
        /// later changes arrive through the static contact events.
        /// </summary>
        public Client(veldeLio.Objects.Client Client)
        {
            InitializeComponent();
            myClient = Client;
            myClientContacts = veldeLio.Objects.ClientContact.List(myClient);
            clientContactListItemBindingSource.DataSource = myClientContacts;
        }

        /// <summary>
        /// Same setup as the parameterless constructor plus a Name; it is set before OnLoad binds
        /// the object, so the name editor shows it on load.
        /// </summary>
        public Client(string clientName)
        {
            InitializeComponent();
            myClient = veldeLio.Objects.Client.Create();
            myClient.State = "QLD";
            myClientContacts = new List<veldeLio.Objects.ClientContact.ClientContactListItem>();
            clientContactListItemBindingSource.DataSource = myClientContacts;
            myClient.Name = clientName;
        }
        #endregion

        #region Form Events

        /// <summary>
        /// Hooks events and sets data sources here rather than in the constructors, so all three
        /// constructors share it. TextChanged on the name editor is hooked before the binding
        /// source gets myClient, so the name loaded by binding can reach the window caption.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            veldeLio.Objects.Client.OnDeleted += Client_OnDeleted;
            veldeLio.Objects.Client.OnUpdated += Client_OnUpdated;

            clientNameTextEditor.TextChanged += ClientNameTextEditor_TextChanged;
            // Replaces the type the designer assigned as DataSource with the actual object, which
            // is when the editors first show its values.
            clientBindingSource.DataSource = myClient;
            ultraToolbarsManager1.ToolClick += ultraToolbarsManager1_ToolClick;

            //Physical
            stateComboEditor.DataSource = PostCodes.ListState();
            // Suburb choices depend on a state, so the list is only filled when one is set, such
            // as the default from the new-client constructors.
            if (!string.IsNullOrWhiteSpace(myClient.State))
            {
                suburbComboEditor.DataSource = PostCodes.ListSuburb(myClient.State);
            }
            postalStateComboEditor2.DataSource = PostCodes.ListState();
            stateComboEditor.BeforeExitEditMode += stateComboEditor_BeforeExitEditMode;
            suburbComboEditor.BeforeExitEditMode += suburbComboEditor_BeforeExitEditMode;

            //Postal
            if (!string.IsNullOrWhiteSpace(myClient.PostalState))
            {
                postalSuburbComboEditor1.DataSource = PostCodes.ListSuburb(myClient.PostalState);
            }
            postalStateComboEditor2.BeforeExitEditMode += postalStateComboEditor2_BeforeExitEditMode;
            postalSuburbComboEditor1.BeforeExitEditMode += postalSuburbComboEditor1_BeforeExitEditMode;

            //Contact
            gridClientContacts.ActiveRow = null;
            // These contact events are static and fire for contacts of any client, so each handler
            // filters by ID or ClientLink before touching the list.
            veldeLio.Objects.ClientContact.OnAdded += ClientContact_OnAdded;
            veldeLio.Objects.ClientContact.OnDeleted += ClientContact_OnDeleted;
            veldeLio.Objects.ClientContact.OnUpdated += ClientContact_OnUpdated;
            gridClientContacts.AfterSelectChange += gridClientContacts_AfterSelectChange;

            ultraTabControl1.ActiveTabChanged += ultraTabControl1_ActiveTabChanged;

            gridClientContacts.DoubleClickRow += gridClientContacts_DoubleClickRow;

            // Called once by hand with null arguments; the handler reads the tab control directly,
            // so this aligns the ribbon group and any lazy tab with whichever tab is active at
            // load.
            ultraTabControl1_ActiveTabChanged(null, null);

            // Sets Edit and Delete from the grid's active row, which was cleared just above.
            updateButtons();

            postalPostCodeTextEditor1.AfterExitEditMode += postalPostCodeTextEditor1_AfterExitEditMode;
            postcodeTextEditor.AfterExitEditMode += postcodeTextEditor_AfterExitEditMode;
            emailAddrssTextEditor.EditorButtonClick += emailAddrssTextEditor_EditorButtonClick;
            webAddressTextEditor.EditorButtonClick += webAddressTextEditor_EditorButtonClick;
            emailAddrssTextEditor.TextChanged += emailAddrssTextEditor_TextChanged;
            webAddressTextEditor.TextChanged += webAddressTextEditor_TextChanged;

            // Run once so the open and email buttons match the loaded values before the user types
            // anything.
            emailAddrssTextEditor_TextChanged(null, null);
            webAddressTextEditor_TextChanged(null, null);

            // Called last, so Load subscribers see a fully wired form.
            base.OnLoad(e);
        }
        #endregion
        #region Text Changed/Button Clicks
        /// <summary>
        /// Runs on every text change; the open button shows only while the text passes
        /// IsWebAddress.
        /// </summary>
        void webAddressTextEditor_TextChanged(object sender, EventArgs e)
        {
            if (veldeLio.Functions.IsWebAddress(webAddressTextEditor.Text))
            {
                webAddressTextEditor.ButtonsRight["open"].Visible = true;
            }
            else
            {
                webAddressTextEditor.ButtonsRight["open"].Visible = false;
            }
        }

        /// <summary>
        /// Same rule for the email button, using IsEmail.
        /// </summary>
        void emailAddrssTextEditor_TextChanged(object sender, EventArgs e)
        {
            if (veldeLio.Functions.IsEmail(emailAddrssTextEditor.Text))
            {
                emailAddrssTextEditor.ButtonsRight["email"].Visible = true;
            }
            else
            {
                emailAddrssTextEditor.ButtonsRight["email"].Visible = false;
            }
        }

        void webAddressTextEditor_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            string webAddress = webAddressTextEditor.Text;

            if (!webAddress.StartsWith("http"))
            {
                webAddress = "http://" + webAddress;
            }

            veldeLio.Functions.openURL(webAddress);
        }

        void emailAddrssTextEditor_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            string emailAddress = string.Format("mailto:{0}", emailAddrssTextEditor.Text);
            veldeLio.Functions.openURL(emailAddress);
        }

        /// <summary>
        /// After the user leaves the physical post code box, the suburb, state and post code as
        /// currently typed are passed to PostCodes.QuickAdd, taken from the editors rather than
        /// from myClient.
        /// </summary>
        void postcodeTextEditor_AfterExitEditMode(object sender, EventArgs e)
        {
            PostCodes.QuickAdd(suburbComboEditor.Text, stateComboEditor.Text, postcodeTextEditor.Text);
        }

        /// <summary>
        /// Postal counterpart of the handler above.
        /// </summary>
        void postalPostCodeTextEditor1_AfterExitEditMode(object sender, EventArgs e)
        {
            PostCodes.QuickAdd(postalSuburbComboEditor1.Text, postalStateComboEditor2.Text, postalPostCodeTextEditor1.Text);
        }
        /// <summary>
        /// Runs before the postal suburb editor leaves edit mode; a non-blank code from GetPostCode
        /// is written to both myClient and the editor, while a blank result keeps whatever code the
        /// user already entered.
        /// </summary>
        void postalSuburbComboEditor1_BeforeExitEditMode(object sender, Infragistics.Win.BeforeExitEditModeEventArgs e)
        {
            string PostCode = PostCodes.GetPostCode(postalSuburbComboEditor1.Text, postalStateComboEditor2.Text);
            if (!string.IsNullOrWhiteSpace(PostCode))
            {
                myClient.PostalPostCode = PostCode;
                postalPostCodeTextEditor1.Text = PostCode;
            }
        }

        /// <summary>
        /// Reloads postal suburb choices for the state being left, so the suburb list matches the
        /// state just chosen.
        /// </summary>
        void postalStateComboEditor2_BeforeExitEditMode(object sender, Infragistics.Win.BeforeExitEditModeEventArgs e)
        {
            postalSuburbComboEditor1.DataSource = veldeLio.Objects.PostCodes.ListSuburb(postalStateComboEditor2.Text);
        }

        void projectList1_AfterSelectedChanged(object sender, EventArgs e)
        {
            updateButtons();
        }

        void correspondence1_AfterSelectedChanged(object sender, EventArgs e)
        {
            updateButtons();
        }
        #endregion

        #region Contact
        void gridClientContacts_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            editContact();
        }

        /// <summary>
        /// Each transaction control gets Init once, the first time its tab becomes active; the
        /// Initialized check stops repeat Init calls when the user returns to the tab. Tabs without
        /// a case only affect the ribbon line below.
        /// </summary>
        void ultraTabControl1_ActiveTabChanged(object sender, Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventArgs e)
        {
            switch (ultraTabControl1.ActiveTab.Key)
            {
                case "tabInvoices":
                    if (!invoiceTransactions.Initialized)
                    {
                        invoiceTransactions.Init(symeTra.Controls.Transactions.TransactionMode.Invoices, myClient);
                    }
                    break;
                case "tabPurchases":
                    if (!purchaseTransactions.Initialized)
                    {
                        purchaseTransactions.Init(symeTra.Controls.Transactions.TransactionMode.Purchases, myClient);
                    }
                    break;
                case "tabBills":
                    if (!billTransactions.Initialized)
                    {
                        billTransactions.Init(symeTra.Controls.Transactions.TransactionMode.Bills, myClient);
                    }
                    break;
            }

            // Shows the Client Contact ribbon group (Edit, Delete) only while the Contacts tab is
            // active.
            ultraToolbarsManager1.Ribbon.Tabs[0].Groups["clientContact"].Visible = ultraTabControl1.Tabs["tabContacts"].Active;
        }

        void gridClientContacts_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            updateButtons();
        }

        /// <summary>
        /// Needs an active grid row. The row holds only a list item, so the full ClientContact is
        /// loaded again by ID before its editor opens as an MDI child.
        /// </summary>
        private void editContact()
        {
            var item = gridClientContacts.ActiveRow.ListObject as veldeLio.Objects.ClientContact.ClientContactListItem;
            var oClientContact = new veldeLio.Objects.ClientContact(item.ID);

            ClientContact myClientContact = new ClientContact(oClientContact);
            Functions.ShowMDIChild(myClientContact, oClientContact.ID, "ClientContactID");
        }

        /// <summary>
        /// Asks for confirmation by display name, then deletes. The grid row is not removed here;
        /// the list only changes in ClientContact_OnDeleted.
        /// </summary>
        private void deleteContact()
        {
            var item = gridClientContacts.ActiveRow.ListObject as veldeLio.Objects.ClientContact.ClientContactListItem;

            if (Functions.Question(string.Format(Language.ConfirmDelete, item.DisplayName)) == DialogResult.Yes)
            {
                var oContact = new veldeLio.Objects.ClientContact(item.ID);
                try
                {
                    oContact.Delete();
                }
                catch (veldeLio.Objects.ClientContact.ClientContactInUseException)
                {
                    // A contact that is still in use is not deleted; the exception becomes a
                    // notice and the row stays.
                    Functions.DialogNotice(string.Format(Language.inUseDelete, oContact.DisplayName));
                }
            }
        }

        /// <summary>
        /// The client is saved first; when saveChanges returns false (blank name, duplicate name or
        /// a save that returns false), no contact window opens.
        /// </summary>
        private void addContact()
        {
            if (!saveChanges())
            {
                return;
            }

            // The new contact form gets the client itself; 0 and a null key are passed here,
            // whereas editContact passes the contact's ID and "ClientContactID".
            var myClientContact = new ClientContact(myClient);
            Functions.ShowMDIChild(myClientContact, 0, null);
        }

        /// <summary>
        /// Edit and Delete need a selected contact, so both follow whether the grid has an active
        /// row. It is called after load, on selection change and after a contact is removed.
        /// </summary>
        private void updateButtons()
        {
            bool contactSelected = gridClientContacts.ActiveRow != null;
            ultraToolbarsManager1.Tools["editContact"].SharedProps.Enabled = contactSelected;
            ultraToolbarsManager1.Tools["deleteContact"].SharedProps.Enabled = contactSelected;
        }

        /// <summary>
        /// Sender is the updated contact; if its ID is in this form's list, the list item copies
        /// the new values through Update. SingleOrDefault needs IDs in the list to be unique, which
        /// ClientContact_OnAdded preserves.
        /// </summary>
        private void ClientContact_OnUpdated(object sender, EventArgs e)
        {
            var item = sender as veldeLio.Objects.ClientContact;
            var inList = myClientContacts.SingleOrDefault(a => a.ID == item.ID);
            if (inList != null)
            {
                inList.Update(item);
            }
        }

        private void ClientContact_OnDeleted(object sender, EventArgs e)
        {
            var item = sender as veldeLio.Objects.ClientContact;
            var inList = myClientContacts.SingleOrDefault(a => a.ID == item.ID);

            if (inList != null)
            {
                // Removing through the binding source rather than the list notifies the grid;
                // updateButtons then re-reads the active row.
                clientContactListItemBindingSource.Remove(inList);
                updateButtons();
            }
        }

        /// <summary>
        /// A new contact belongs here only if its ClientLink equals this client's ID, e.g. a
        /// contact linked to client 12 is ignored by a form showing client 7. The Any check skips
        /// an ID already listed, so the lookups above never meet duplicates.
        /// </summary>
        private void ClientContact_OnAdded(object sender, EventArgs e)
        {
            var item = sender as veldeLio.Objects.ClientContact;
            if (item.ClientLink == myClient.ID)
            {
                if (!myClientContacts.Any(a => a.ID == item.ID))
                {
                    clientContactListItemBindingSource.Add(item.ListItem());
                }
            }
        }
        #endregion

        #region Address
        /// <summary>
        /// Reloads physical suburb choices for the state as typed when the state editor is left.
        /// </summary>
        private void stateComboEditor_BeforeExitEditMode(object sender, Infragistics.Win.BeforeExitEditModeEventArgs e)
        {
            suburbComboEditor.DataSource = veldeLio.Objects.PostCodes.ListSuburb(stateComboEditor.Text);
        }

        /// <summary>
        /// Physical counterpart of the postal suburb handler: a blank lookup result keeps the
        /// user's post code.
        /// </summary>
        private void suburbComboEditor_BeforeExitEditMode(object sender, Infragistics.Win.BeforeExitEditModeEventArgs e)
        {

            string PostCode = PostCodes.GetPostCode(suburbComboEditor.Text, stateComboEditor.Text);
            if (!string.IsNullOrWhiteSpace(PostCode))
            {
                myClient.PostCode = PostCode;
                postcodeTextEditor.Text = PostCode;
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// The window caption follows the name editor, e.g. name "Example" gives "Client -
        /// Example".
        /// </summary>
        void ClientNameTextEditor_TextChanged(object sender, EventArgs e)
        {
            this.Text = string.Format("Client - {0}", clientNameTextEditor.Text);
        }
        

        /// <summary>
        /// The ribbon buttons and the grid's shortcut menu use the same tool keys, so both route
        /// here. The result of the save is not checked; validation errors appear through
        /// errorProvider1.
        /// </summary>
        void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "save":
                    saveChanges();
                    break;
                case "addContact":
                    addContact();
                    break;
                case "editContact":
                    editContact();
                    break;
                case "deleteContact":
                    deleteContact();
                    break;


            }
        }

        #endregion

        #region ClientChanged
        /// <summary>
        /// Unhooks all five static model events hooked in OnLoad; since they are static, the closed
        /// form would otherwise still be referenced and keep reacting to them.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            veldeLio.Objects.Client.OnDeleted -= Client_OnDeleted;
            veldeLio.Objects.Client.OnUpdated -= Client_OnUpdated;
            veldeLio.Objects.ClientContact.OnAdded -= ClientContact_OnAdded;
            veldeLio.Objects.ClientContact.OnDeleted -= ClientContact_OnDeleted;
            veldeLio.Objects.ClientContact.OnUpdated -= ClientContact_OnUpdated;
            base.OnClosed(e);
        }

        /// <summary>
        /// Reacts only when the updated client has this form's ID; Refresh reloads myClient and the
        /// currency manager pushes the new values into the bound editors.
        /// </summary>
        private void Client_OnUpdated(object sender, EventArgs e)
        {
            var item = sender as veldeLio.Objects.Client;
            if (item.ID == myClient.ID)
            {
                myClient.Refresh();
                clientBindingSource.CurrencyManager.Refresh();
            }
        }

        private void Client_OnDeleted(object sender, EventArgs e)
        {
            var Client = sender as veldeLio.Objects.Client;
            if (Client.ID == myClient.ID)
            {
                // Must be set before Close, because OnClosing runs during Close and would
                // otherwise prompt to save the deleted client.
                overrideSave = true;
                this.Close();
            }
        }
        #endregion
        #region Save Item changes

        /// <summary>
        /// EndEdit commits the editor being typed in, so HasChanges sees it. With changes, the user
        /// is asked; on Yes a failed save cancels the close so the user can correct it, and on No
        /// the form closes without saving.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (!overrideSave)
            {
                clientBindingSource.EndEdit();

                if (myClient.HasChanges())
                {
                    if (Functions.Question(string.Format(Language.HasChanges, this.Text)) == DialogResult.Yes)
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
        /// Returns true only when the name check passes and myClient.SaveChanges returns true. The
        /// name is the only required field and is checked by length, so a name of one space (length
        /// 1) passes.
        /// </summary>
        private bool saveChanges()
        {
            bool hasErrors = false;
            // Pushes pending editor values into myClient before validating and saving.
            clientBindingSource.EndEdit();

            // Clears earlier markers so a corrected field loses its error icon.
            errorProvider1.Clear();
            if (clientNameTextEditor.Text.Length == 0)
            {
                errorProvider1.SetError(clientNameTextEditor, Language.Required);
                hasErrors = true;
            }


            if (hasErrors)
            {
                return false;
            }

            bool ret = false;
            try
            {
                ret = myClient.SaveChanges();
            }
            catch (veldeLio.Objects.Client.ClientWithThisNameAlreadyExistsException)
            {
                // A duplicate name is shown on the name editor and returns false, so OnClosing
                // cancels the close and addContact opens nothing.
                errorProvider1.SetError(clientNameTextEditor, string.Format(Language.AlreadyExists, myClient.Name));
                return false;
            }

            return ret;
        }
        #endregion

        #region Postal
        /// <summary>
        /// Copies the physical address to the postal fields on the object, then refreshes the
        /// currency manager so the bound postal editors show the copied values.
        /// </summary>
        private void btnCopyFromPhyiscal(object sender, EventArgs e)
        {
            myClient.CopyPhyiscalAddressToPostal();
            clientBindingSource.CurrencyManager.Refresh();
            this.Invalidate();

            // The postal suburb list normally reloads only when the postal state editor is left,
            // which this copy bypasses, so it is refilled here for the copied state.
            if (!string.IsNullOrWhiteSpace(myClient.PostalState))
            {
                postalSuburbComboEditor1.DataSource = PostCodes.ListSuburb(myClient.PostalState);
            }
        }
        #endregion

        #region Generated Code
        #region Windows Form Designer generated code

        /// <summary>
        /// When disposing, also disposes the components container, which holds the binding sources,
        /// toolbars manager, error provider and tooltip manager created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Grid columns bind by name to ClientContactListItem properties (ID
        /// hidden), and editors bind to Client properties through clientBindingSource. The tab keys
        /// and tool keys set here are the strings that ActiveTabChanged, ToolClick and
        /// updateButtons look up, so renaming one here breaks those lookups. The Address tab has no
        /// key.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ClientContactListItem", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Position");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Telephone");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EmailAddress");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("open");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("email");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ribClient");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("clientOptions");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addContact");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("clientContact");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("editContact");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("deleteContact");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addContact");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("editContact");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("deleteContact");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("clientContactsShortCutMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addContact");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("editContact");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("deleteContact");
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridClientContacts = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.clientContactListItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.postalPostCodeTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.clientBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.postalSuburbComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.postalStateComboEditor2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.postalAddressTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.postcodeTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.suburbComboEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.stateComboEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.address1TextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.notesTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.invoiceTransactions = new symeTra.Controls.Transactions();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.purchaseTransactions = new symeTra.Controls.Transactions();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.billTransactions = new symeTra.Controls.Transactions();
            this.User_Fill_Panel = new System.Windows.Forms.Panel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.webAddressTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.emailAddrssTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.telephoneTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.clientNameTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._User_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._User_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._User_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._User_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridClientContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientContactListItemBindingSource)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.postalPostCodeTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.postalSuburbComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.postalStateComboEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.postalAddressTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.postcodeTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.suburbComboEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateComboEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.address1TextEditor)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notesTextEditor)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            this.User_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.webAddressTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailAddrssTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.telephoneTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNameTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            this.ultraTabPageControl2.Controls.Add(this.gridClientContacts);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(831, 255);
            this.ultraToolbarsManager1.SetContextMenuUltra(this.gridClientContacts, "clientContactsShortCutMenu");
            this.gridClientContacts.DataSource = this.clientContactListItemBindingSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridClientContacts.DisplayLayout.Appearance = appearance1;
            this.gridClientContacts.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 198;
            ultraGridColumn2.Header.Caption = "Name";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 180;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 159;
            ultraGridColumn4.Header.Caption = "Telephone(s)";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 213;
            ultraGridColumn5.Header.Caption = "Email";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 277;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.gridClientContacts.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridClientContacts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridClientContacts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridClientContacts.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridClientContacts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridClientContacts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridClientContacts.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridClientContacts.DisplayLayout.MaxColScrollRegions = 1;
            this.gridClientContacts.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridClientContacts.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridClientContacts.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gridClientContacts.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridClientContacts.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridClientContacts.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridClientContacts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridClientContacts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gridClientContacts.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridClientContacts.DisplayLayout.Override.CellAppearance = appearance8;
            this.gridClientContacts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridClientContacts.DisplayLayout.Override.CellPadding = 0;
            this.gridClientContacts.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gridClientContacts.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.gridClientContacts.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gridClientContacts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridClientContacts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gridClientContacts.DisplayLayout.Override.RowAppearance = appearance11;
            this.gridClientContacts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridClientContacts.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridClientContacts.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridClientContacts.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridClientContacts.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gridClientContacts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridClientContacts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridClientContacts.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.gridClientContacts.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridClientContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridClientContacts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridClientContacts.Location = new System.Drawing.Point(0, 0);
            this.gridClientContacts.Name = "gridClientContacts";
            this.gridClientContacts.Size = new System.Drawing.Size(831, 255);
            this.gridClientContacts.TabIndex = 0;
            this.gridClientContacts.Text = "ultraGrid1";
            this.clientContactListItemBindingSource.DataSource = typeof(veldeLio.Objects.ClientContact.ClientContactListItem);
            this.ultraTabPageControl3.Controls.Add(this.ultraButton1);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel3);
            this.ultraTabPageControl3.Controls.Add(this.postalPostCodeTextEditor1);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel10);
            this.ultraTabPageControl3.Controls.Add(this.postalSuburbComboEditor1);
            this.ultraTabPageControl3.Controls.Add(this.postalStateComboEditor2);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel11);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel12);
            this.ultraTabPageControl3.Controls.Add(this.postalAddressTextEditor2);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel9);
            this.ultraTabPageControl3.Controls.Add(this.postcodeTextEditor);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel8);
            this.ultraTabPageControl3.Controls.Add(this.suburbComboEditor);
            this.ultraTabPageControl3.Controls.Add(this.stateComboEditor);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel7);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl3.Controls.Add(this.address1TextEditor);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(831, 255);
            this.ultraButton1.Location = new System.Drawing.Point(608, 109);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(120, 23);
            this.ultraButton1.TabIndex = 35;
            this.ultraButton1.Text = "Copy from Physical";
            this.ultraButton1.Click += new System.EventHandler(this.btnCopyFromPhyiscal);
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance13;
            this.ultraLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::symeTra.Properties.Settings.Default, "lblPostCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraLabel3.Location = new System.Drawing.Point(454, 169);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(58, 17);
            this.ultraLabel3.TabIndex = 34;
            this.ultraLabel3.Text = global::symeTra.Properties.Settings.Default.lblPostCode;
            this.postalPostCodeTextEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.clientBindingSource, "PostalPostCode", true));
            this.postalPostCodeTextEditor1.Location = new System.Drawing.Point(518, 165);
            this.postalPostCodeTextEditor1.MaxLength = 20;
            this.postalPostCodeTextEditor1.Name = "postalPostCodeTextEditor1";
            this.postalPostCodeTextEditor1.Size = new System.Drawing.Size(84, 21);
            this.postalPostCodeTextEditor1.TabIndex = 30;
            this.postalPostCodeTextEditor1.Text = "ultraTextEditor3";
            this.clientBindingSource.DataSource = typeof(veldeLio.Objects.Client);
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance14;
            this.ultraLabel10.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::symeTra.Properties.Settings.Default, "lblSuburb", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraLabel10.Location = new System.Drawing.Point(240, 169);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(46, 17);
            this.ultraLabel10.TabIndex = 33;
            this.ultraLabel10.Text = global::symeTra.Properties.Settings.Default.lblSuburb;
            this.postalSuburbComboEditor1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.postalSuburbComboEditor1.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.StartsWith;
            this.postalSuburbComboEditor1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.postalSuburbComboEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.clientBindingSource, "PostalSuburb", true));
            this.postalSuburbComboEditor1.Location = new System.Drawing.Point(292, 165);
            this.postalSuburbComboEditor1.MaxLength = 100;
            this.postalSuburbComboEditor1.Name = "postalSuburbComboEditor1";
            this.postalSuburbComboEditor1.Size = new System.Drawing.Size(156, 21);
            this.postalSuburbComboEditor1.TabIndex = 29;
            this.postalSuburbComboEditor1.Text = "TXTSUBURB";
            this.postalStateComboEditor2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.postalStateComboEditor2.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.StartsWith;
            this.postalStateComboEditor2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.postalStateComboEditor2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.clientBindingSource, "PostalState", true));
            this.postalStateComboEditor2.Location = new System.Drawing.Point(117, 165);
            this.postalStateComboEditor2.MaxLength = 20;
            this.postalStateComboEditor2.Name = "postalStateComboEditor2";
            this.postalStateComboEditor2.Size = new System.Drawing.Size(117, 21);
            this.postalStateComboEditor2.TabIndex = 28;
            this.postalStateComboEditor2.Text = "TXTSTATE";
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance15;
            this.ultraLabel11.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::symeTra.Properties.Settings.Default, "lblState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraLabel11.Location = new System.Drawing.Point(12, 169);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel11.TabIndex = 32;
            this.ultraLabel11.Text = global::symeTra.Properties.Settings.Default.lblState;
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance16;
            this.ultraLabel12.Location = new System.Drawing.Point(12, 115);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel12.TabIndex = 31;
            this.ultraLabel12.Text = "Postal";
            this.postalAddressTextEditor2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.clientBindingSource, "PostalAddress", true));
            this.postalAddressTextEditor2.Location = new System.Drawing.Point(117, 111);
            this.postalAddressTextEditor2.MaxLength = 150;
            this.postalAddressTextEditor2.Multiline = true;
            this.postalAddressTextEditor2.Name = "postalAddressTextEditor2";
            this.postalAddressTextEditor2.Size = new System.Drawing.Size(485, 48);
            this.postalAddressTextEditor2.TabIndex = 27;
            this.postalAddressTextEditor2.Text = "ultraTextEditor1";
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance17;
            this.ultraLabel9.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::symeTra.Properties.Settings.Default, "lblPostCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraLabel9.Location = new System.Drawing.Point(454, 73);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(58, 17);
            this.ultraLabel9.TabIndex = 26;
            this.ultraLabel9.Text = global::symeTra.Properties.Settings.Default.lblPostCode;
            this.postcodeTextEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.clientBindingSource, "PostCode", true));
            this.postcodeTextEditor.Location = new System.Drawing.Point(518, 69);
            this.postcodeTextEditor.MaxLength = 20;
            this.postcodeTextEditor.Name = "postcodeTextEditor";
            this.postcodeTextEditor.Size = new System.Drawing.Size(84, 21);
            this.postcodeTextEditor.TabIndex = 22;
            this.postcodeTextEditor.Text = "ultraTextEditor3";
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance18;
            this.ultraLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::symeTra.Properties.Settings.Default, "lblSuburb", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraLabel8.Location = new System.Drawing.Point(240, 73);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(46, 17);
            this.ultraLabel8.TabIndex = 25;
            this.ultraLabel8.Text = global::symeTra.Properties.Settings.Default.lblSuburb;
            this.suburbComboEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.suburbComboEditor.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.StartsWith;
            this.suburbComboEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.suburbComboEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.clientBindingSource, "Suburb", true));
            this.suburbComboEditor.Location = new System.Drawing.Point(292, 69);
            this.suburbComboEditor.MaxLength = 100;
            this.suburbComboEditor.Name = "suburbComboEditor";
            this.suburbComboEditor.Size = new System.Drawing.Size(156, 21);
            this.suburbComboEditor.TabIndex = 21;
            this.suburbComboEditor.Text = "TXTSUBURB";
            this.stateComboEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.stateComboEditor.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.StartsWith;
            this.stateComboEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.stateComboEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.clientBindingSource, "State", true));
            this.stateComboEditor.Location = new System.Drawing.Point(117, 69);
            this.stateComboEditor.MaxLength = 20;
            this.stateComboEditor.Name = "stateComboEditor";
            this.stateComboEditor.Size = new System.Drawing.Size(117, 21);
            this.stateComboEditor.TabIndex = 20;
            this.stateComboEditor.Text = "TXTSTATE";
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance19;
            this.ultraLabel7.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::symeTra.Properties.Settings.Default, "lblState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraLabel7.Location = new System.Drawing.Point(12, 73);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel7.TabIndex = 24;
            this.ultraLabel7.Text = global::symeTra.Properties.Settings.Default.lblState;
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance20;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 19);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel2.TabIndex = 23;
            this.ultraLabel2.Text = "Physical";
            this.address1TextEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.clientBindingSource, "Address", true));
            this.address1TextEditor.Location = new System.Drawing.Point(117, 15);
            this.address1TextEditor.MaxLength = 150;
            this.address1TextEditor.Multiline = true;
            this.address1TextEditor.Name = "address1TextEditor";
            this.address1TextEditor.Size = new System.Drawing.Size(485, 48);
            this.address1TextEditor.TabIndex = 19;
            this.address1TextEditor.Text = "ultraTextEditor1";
            this.ultraTabPageControl1.Controls.Add(this.notesTextEditor);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(823, 247);
            this.notesTextEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.clientBindingSource, "Notes", true));
            this.notesTextEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notesTextEditor.Location = new System.Drawing.Point(0, 0);
            this.notesTextEditor.MaxLength = 65356;
            this.notesTextEditor.Multiline = true;
            this.notesTextEditor.Name = "notesTextEditor";
            this.notesTextEditor.Size = new System.Drawing.Size(823, 247);
            this.notesTextEditor.TabIndex = 0;
            this.notesTextEditor.Text = "ultraTextEditor6";
            this.ultraTabPageControl4.Controls.Add(this.invoiceTransactions);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(823, 247);
            this.invoiceTransactions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.invoiceTransactions.Location = new System.Drawing.Point(0, 0);
            this.invoiceTransactions.Name = "invoiceTransactions";
            this.invoiceTransactions.Size = new System.Drawing.Size(823, 247);
            this.invoiceTransactions.TabIndex = 0;
            this.ultraTabPageControl5.Controls.Add(this.purchaseTransactions);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(823, 247);
            this.purchaseTransactions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.purchaseTransactions.Location = new System.Drawing.Point(0, 0);
            this.purchaseTransactions.Name = "purchaseTransactions";
            this.purchaseTransactions.Size = new System.Drawing.Size(823, 247);
            this.purchaseTransactions.TabIndex = 0;
            this.ultraTabPageControl6.Controls.Add(this.billTransactions);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(823, 247);
            this.billTransactions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.billTransactions.Location = new System.Drawing.Point(0, 0);
            this.billTransactions.Name = "billTransactions";
            this.billTransactions.Size = new System.Drawing.Size(823, 247);
            this.billTransactions.TabIndex = 0;
            this.User_Fill_Panel.Controls.Add(this.ultraTabControl1);
            this.User_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.User_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.User_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.User_Fill_Panel.Location = new System.Drawing.Point(4, 158);
            this.User_Fill_Panel.Name = "User_Fill_Panel";
            this.User_Fill_Panel.Size = new System.Drawing.Size(835, 430);
            this.User_Fill_Panel.TabIndex = 0;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl6);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 149);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(835, 281);
            this.ultraTabControl1.TabIndex = 1;
            ultraTab8.Key = "tabContacts";
            ultraTab8.TabPage = this.ultraTabPageControl2;
            ultraTab8.Text = "Contacts";
            ultraTab9.TabPage = this.ultraTabPageControl3;
            ultraTab9.Text = "Address";
            ultraTab2.Key = "tabNotes";
            ultraTab2.TabPage = this.ultraTabPageControl1;
            ultraTab2.Text = "Notes";
            ultraTab10.Key = "tabInvoices";
            ultraTab10.TabPage = this.ultraTabPageControl4;
            ultraTab10.Text = "Invoices";
            ultraTab3.Key = "tabPurchases";
            ultraTab3.TabPage = this.ultraTabPageControl5;
            ultraTab3.Text = "Purchases";
            ultraTab4.Key = "tabBills";
            ultraTab4.TabPage = this.ultraTabPageControl6;
            ultraTab4.Text = "Bills";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab8,
            ultraTab9,
            ultraTab2,
            ultraTab10,
            ultraTab3,
            ultraTab4});
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(831, 255);
            this.ultraGroupBox1.Controls.Add(this.ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.webAddressTextEditor);
            this.ultraGroupBox1.Controls.Add(this.emailAddrssTextEditor);
            this.ultraGroupBox1.Controls.Add(this.telephoneTextEditor);
            this.ultraGroupBox1.Controls.Add(this.clientNameTextEditor);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(835, 149);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Details";
            this.ultraTextEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.clientBindingSource, "BPayReference", true));
            this.ultraTextEditor1.Location = new System.Drawing.Point(416, 56);
            this.ultraTextEditor1.MaxLength = 20;
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            this.ultraTextEditor1.Size = new System.Drawing.Size(187, 21);
            this.ultraTextEditor1.TabIndex = 2;
            this.ultraTextEditor1.Text = "ultraTextEditor3";
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance21;
            this.ultraLabel13.Location = new System.Drawing.Point(311, 60);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel13.TabIndex = 13;
            this.ultraLabel13.Text = "BPay Reference";
            this.ultraCheckEditor1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance22.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor1.Appearance = appearance22;
            this.ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor1.DataBindings.Add(new System.Windows.Forms.Binding("CheckedValue", this.clientBindingSource, "Active", true));
            this.ultraCheckEditor1.Location = new System.Drawing.Point(756, 30);
            this.ultraCheckEditor1.Name = "ultraCheckEditor1";
            this.ultraCheckEditor1.Size = new System.Drawing.Size(73, 20);
            this.ultraCheckEditor1.TabIndex = 9;
            this.ultraCheckEditor1.Text = "Active";
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance23;
            this.ultraLabel6.Location = new System.Drawing.Point(13, 87);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel6.TabIndex = 12;
            this.ultraLabel6.Text = "Email Address";
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance24;
            this.ultraLabel5.Location = new System.Drawing.Point(13, 114);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel5.TabIndex = 11;
            this.ultraLabel5.Text = "Web Address";
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance25;
            this.ultraLabel4.Location = new System.Drawing.Point(13, 60);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel4.TabIndex = 10;
            this.ultraLabel4.Text = "Telephone";
            editorButton1.Key = "open";
            editorButton1.Text = "open";
            this.webAddressTextEditor.ButtonsRight.Add(editorButton1);
            this.webAddressTextEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.clientBindingSource, "WebAddress", true));
            this.webAddressTextEditor.Location = new System.Drawing.Point(118, 110);
            this.webAddressTextEditor.MaxLength = 150;
            this.webAddressTextEditor.Name = "webAddressTextEditor";
            this.webAddressTextEditor.Size = new System.Drawing.Size(485, 21);
            this.webAddressTextEditor.TabIndex = 4;
            this.webAddressTextEditor.Text = "ultraTextEditor5";
            editorButton2.Key = "email";
            editorButton2.Text = "email";
            this.emailAddrssTextEditor.ButtonsRight.Add(editorButton2);
            this.emailAddrssTextEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.clientBindingSource, "EmailAddress", true));
            this.emailAddrssTextEditor.Location = new System.Drawing.Point(118, 83);
            this.emailAddrssTextEditor.MaxLength = 150;
            this.emailAddrssTextEditor.Name = "emailAddrssTextEditor";
            this.emailAddrssTextEditor.Size = new System.Drawing.Size(485, 21);
            this.emailAddrssTextEditor.TabIndex = 3;
            this.emailAddrssTextEditor.Text = "ultraTextEditor4";
            this.telephoneTextEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.clientBindingSource, "Telephone", true));
            this.telephoneTextEditor.Location = new System.Drawing.Point(118, 56);
            this.telephoneTextEditor.MaxLength = 20;
            this.telephoneTextEditor.Name = "telephoneTextEditor";
            this.telephoneTextEditor.Size = new System.Drawing.Size(187, 21);
            this.telephoneTextEditor.TabIndex = 1;
            this.telephoneTextEditor.Text = "ultraTextEditor3";
            this.clientNameTextEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.clientBindingSource, "Name", true));
            this.clientNameTextEditor.Location = new System.Drawing.Point(118, 29);
            this.clientNameTextEditor.MaxLength = 150;
            this.clientNameTextEditor.Name = "clientNameTextEditor";
            this.clientNameTextEditor.Size = new System.Drawing.Size(485, 21);
            this.clientNameTextEditor.TabIndex = 0;
            this.clientNameTextEditor.Text = "ultraTextEditor1";
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance26;
            this.ultraLabel1.Location = new System.Drawing.Point(13, 33);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Name";
            this._User_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._User_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._User_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._User_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._User_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 4;
            this._User_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 158);
            this._User_Toolbars_Dock_Area_Left.Name = "_User_Toolbars_Dock_Area_Left";
            this._User_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(4, 430);
            this._User_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            ribbonTab1.Caption = "Client";
            ribbonGroup1.Caption = "Client";
            buttonTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool2.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2});
            ribbonGroup2.Caption = "Client Contact";
            buttonTool3.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool4.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1,
            ribbonGroup2});
            this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.ultraToolbarsManager1.Ribbon.Visible = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            appearance27.Image = Icons.save;
            buttonTool5.SharedPropsInternal.AppearancesLarge.Appearance = appearance27;
            buttonTool5.SharedPropsInternal.Caption = "Save";
            appearance28.Image = Icons.contactAdd;
            buttonTool6.SharedPropsInternal.AppearancesLarge.Appearance = appearance28;
            appearance29.Image = Icons.contactAdd;
            buttonTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance29;
            buttonTool6.SharedPropsInternal.Caption = "Add Contact";
            appearance30.Image = Icons.contactEdit;
            buttonTool7.SharedPropsInternal.AppearancesLarge.Appearance = appearance30;
            appearance31.Image = Icons.contactEdit;
            buttonTool7.SharedPropsInternal.AppearancesSmall.Appearance = appearance31;
            buttonTool7.SharedPropsInternal.Caption = "Edit";
            appearance32.Image = Icons.contactDelete;
            buttonTool8.SharedPropsInternal.AppearancesLarge.Appearance = appearance32;
            appearance33.Image = Icons.contactDelete;
            buttonTool8.SharedPropsInternal.AppearancesSmall.Appearance = appearance33;
            buttonTool8.SharedPropsInternal.Caption = "Delete";
            popupMenuTool1.SharedPropsInternal.Caption = "clientContactsShortCutMenu";
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9,
            buttonTool10,
            buttonTool11});
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            popupMenuTool1});
            this._User_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._User_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._User_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._User_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._User_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 4;
            this._User_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(839, 158);
            this._User_Toolbars_Dock_Area_Right.Name = "_User_Toolbars_Dock_Area_Right";
            this._User_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(4, 430);
            this._User_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            this._User_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._User_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._User_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._User_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._User_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._User_Toolbars_Dock_Area_Top.Name = "_User_Toolbars_Dock_Area_Top";
            this._User_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(843, 158);
            this._User_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            this._User_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._User_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._User_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._User_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._User_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 4;
            this._User_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 588);
            this._User_Toolbars_Dock_Area_Bottom.Name = "_User_Toolbars_Dock_Area_Bottom";
            this._User_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(843, 4);
            this._User_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            this.errorProvider1.ContainerControl = this;
            this.ultraToolTipManager1.ContainingControl = this;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(843, 592);
            this.Controls.Add(this.User_Fill_Panel);
            this.Controls.Add(this._User_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._User_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._User_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._User_Toolbars_Dock_Area_Top);
            this.Name = "Client";
            this.Text = "Client";
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridClientContacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientContactListItemBindingSource)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.postalPostCodeTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.postalSuburbComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.postalStateComboEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.postalAddressTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.postcodeTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.suburbComboEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateComboEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.address1TextEditor)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notesTextEditor)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl6.ResumeLayout(false);
            this.User_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.webAddressTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailAddrssTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.telephoneTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNameTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel User_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Top;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor clientNameTextEditor;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        /// <summary>
        /// Bound to myClient in OnLoad; EndEdit on it commits editor values before saves and the
        /// close check.
        /// </summary>
        private System.Windows.Forms.BindingSource clientBindingSource;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor webAddressTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor emailAddrssTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor telephoneTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
        /// <summary>
        /// Feeds gridClientContacts; contact adds and removes go through it so the grid updates.
        /// </summary>
        private System.Windows.Forms.BindingSource clientContactListItemBindingSource;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor notesTextEditor;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridClientContacts;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor postcodeTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor suburbComboEditor;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor stateComboEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor address1TextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor postalPostCodeTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor postalSuburbComboEditor1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor postalStateComboEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor postalAddressTextEditor2;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        /// <summary>
        /// Set up by ActiveTabChanged the first time the Invoices tab is active, as are the
        /// purchase and bill controls below.
        /// </summary>
        private symeTra.Controls.Transactions invoiceTransactions;
        private symeTra.Controls.Transactions purchaseTransactions;
        private symeTra.Controls.Transactions billTransactions;
        #endregion

        #endregion

    }
}
