/*
 * Edits one recurring invoice in this form. A constructor either creates a new object, dated today
 * with the default invoice template, or takes an existing one. OnLoad binds that object through
 * RecurringInvoiceBindingSource, fills the period and state lists, wires the handlers and passes
 * the same object to the transaction details control. Choosing a client copies its address into
 * the shipping fields, and leaving the state or suburb editor refills the suburbs or looks up a
 * postcode. Saving checks the client, the next due date and the details control before calling
 * SaveChanges, and closing offers to save whenever the object reports changes. The static
 * OnUpdated and OnDeleted events are subscribed in OnLoad and removed in OnClosed; they refresh
 * the form or close it when the event's invoice has the same ID.
 */
using Infragistics.Win.UltraWinGrid;
using veldeLio;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace symeTra.UI
{
    public partial class RecurringInvoice : Form
    {
        public long RecurringInvoiceID { get { return myRecurringInvoice.ID;} }


        /// <summary>
        /// Holds the invoice that every bound editor, handler and saveChanges works on; OnLoad
        /// hands it to the binding source and to the details control.
        /// </summary>
        private veldeLio.Objects.RecurringInvoice myRecurringInvoice;

        /// <summary>
        /// A new RecurringInvoice will be created
        /// </summary>
        public RecurringInvoice()
        {
            InitializeComponent();

            // Date and Template are set before OnLoad binds the object, so the editors show these
            // values as soon as the form opens.
            myRecurringInvoice = veldeLio.Objects.RecurringInvoice.Create();
            myRecurringInvoice.Date = DateTime.Today;
            clientComboEditor1.Init(symeTra.Controls.ClientComboEditor.ClientComboButtons.All, myRecurringInvoice.IsNew, "Select ...");
            templatesComboEditor1.Init(symeTra.Utility.Templates.TemplateType.Invoices);
            myRecurringInvoice.Template = Properties.Settings.Default.defaultInvoiceTemplate;
        }

        /// <summary>
        /// Set only by RecurringInvoice_OnDeleted, so that closing an invoice that was deleted
        /// elsewhere skips EndEdit, the change check and the save prompt.
        /// </summary>
        private bool overrideSave = false;
        /// <summary>
        /// An existing Recurring Invoice will be opened.
        /// </summary>
        public RecurringInvoice(veldeLio.Objects.RecurringInvoice RecurringInvoice)
        {
            InitializeComponent();

            myRecurringInvoice = RecurringInvoice;

            clientComboEditor1.Init(symeTra.Controls.ClientComboEditor.ClientComboButtons.All, myRecurringInvoice.IsNew, "Select ...");
            // The contact list is filled only when a client is already linked; otherwise it stays
            // uninitialised until clientComboEditor1_ValueChanged runs. Unlike the new-invoice
            // constructor, the stored date and template are kept.
            if (RecurringInvoice.ClientLink.HasValue)
                clientContactComboEditor1.Init(myRecurringInvoice.Client, symeTra.Controls.ClientContactComboEditor.ClientContactComboButtons.None, true, "Select...");
            templatesComboEditor1.Init(symeTra.Utility.Templates.TemplateType.Invoices);
        }
        protected override void OnLoad(EventArgs e)
        {
            // Lists the PeriodType enumeration, showing Description and storing ID into the bound
            // RecurringPeriodLink; this is set before the binding source receives the invoice
            // below.
            periodComboEditor.DataSource = veldeLio.Functions.GetEnumerationList(typeof(veldeLio.Objects.RecurringDetails.PeriodType));
            periodComboEditor.DisplayMember = "Description";
            periodComboEditor.ValueMember = "ID";

            veldeLio.Objects.RecurringInvoice.OnDeleted += new EventHandler(RecurringInvoice_OnDeleted);
            veldeLio.Objects.RecurringInvoice.OnUpdated += new EventHandler(RecurringInvoice_OnUpdated);

            clientComboEditor1.TextChanged += new EventHandler(RecurringInvoiceNameTextEditor_TextChanged);

            // Assigning the invoice pushes its values into every editor that the designer bound to
            // this source.
            RecurringInvoiceBindingSource.DataSource = myRecurringInvoice;

            stateComboEditor.DataSource = veldeLio.Objects.PostCodes.ListState();
            // With no shipping state the suburb list stays empty until the user leaves the state
            // editor.
            if(!string.IsNullOrWhiteSpace(myRecurringInvoice.ShippingState))
                suburbComboEditor.DataSource = veldeLio.Objects.PostCodes.ListSuburb(myRecurringInvoice.ShippingState);
            
            stateComboEditor.BeforeExitEditMode += new Infragistics.Win.BeforeExitEditModeEventHandler(stateComboEditor_BeforeExitEditMode);
            suburbComboEditor.BeforeExitEditMode += new Infragistics.Win.BeforeExitEditModeEventHandler(suburbComboEditor_BeforeExitEditMode);

            ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(ultraToolbarsManager1_ToolClick);
            clientComboEditor1.TextChanged += new EventHandler(clientComboEditor1_TextChanged);
            clientComboEditor1.SelectionChanged += new EventHandler(clientComboEditor1_ValueChanged);
            // The details control gets the same object, so line edits count toward HasChanges and
            // are saved along with the header.
            RecurringInvoiceTransactionDetails1.Init(myRecurringInvoice);
            updateButtons();
            updateTitle();

            base.OnLoad(e);
        }

        private void RecurringInvoiceTransactionDetails1_Enter(object sender, EventArgs e)
        {
            RecurringInvoiceTransactionDetails1.SetFocus();
        }

        private void clientComboEditor1_ValueChanged(object sender, EventArgs e)
        {
            // A null ClientLink means the client was cleared, so only the contact list is emptied
            // and the shipping fields are kept.
            if (clientComboEditor1.ClientLink.HasValue)
            {
                if (!clientContactComboEditor1.IsInitialised)
                    clientContactComboEditor1.Init(clientComboEditor1.Client, symeTra.Controls.ClientContactComboEditor.ClientContactComboButtons.All, true, "");
                else
                    clientContactComboEditor1.Reset(clientComboEditor1.Client);

                var client = clientComboEditor1.Client;
                // Overwrites any shipping address already entered with the client's address.
                myRecurringInvoice.ShippingAddress = client.Address;
                myRecurringInvoice.ShippingSuburb = client.Suburb;
                myRecurringInvoice.ShippingState = client.State;
                myRecurringInvoice.ShippingPostCode = client.PostCode;
                Invalidate();
            }
            else
            {
                clientContactComboEditor1.Clear();
            }
        }
        private void clientComboEditor1_TextChanged(object sender, EventArgs e)
        {
            updateTitle();
        }
        private void updateTitle()
        {
            Text = String.Format("Recurring Invoice {0}", clientComboEditor1.Text);
        }

        private void projectList1_AfterSelectedChanged(object sender, EventArgs e)
        {
            updateButtons();
        }

        private void correspondence1_AfterSelectedChanged(object sender, EventArgs e)
        {
            updateButtons();
        }

        private void gridRecurringInvoiceContacts_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            updateButtons();
        }

        private void updateButtons()
        {

        }

        private void stateComboEditor_BeforeExitEditMode(object sender, Infragistics.Win.BeforeExitEditModeEventArgs e)
        {
            // Runs each time the state editor leaves edit mode, even when the text is unchanged,
            // and uses the typed text rather than a selected item.
            suburbComboEditor.DataSource = veldeLio.Objects.PostCodes.ListSuburb(stateComboEditor.Text);
        }

        private void suburbComboEditor_BeforeExitEditMode(object sender, Infragistics.Win.BeforeExitEditModeEventArgs e)
        {
            // The postcode is looked up from the suburb and state text; an empty or whitespace
            // result leaves the current postcode as it is.
            var postcode = veldeLio.Objects.PostCodes.GetPostCode(suburbComboEditor.Text, stateComboEditor.Text);
            if (!string.IsNullOrWhiteSpace(postcode))
            {
                myRecurringInvoice.ShippingPostCode = postcode;
                // Setting the editor as well shows the new postcode at once, without waiting for a
                // binding refresh.
                postcodeTextEditor.Text = postcode;
            }
        }

        private void RecurringInvoiceNameTextEditor_TextChanged(object sender, EventArgs e)
        {
            updateTitle();
        }

        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Only the "save" key is handled; it matches the ButtonTool key defined in the
            // designer.
            switch (e.Tool.Key)
            {
                case "save":
                    saveChanges();
                    break;
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            // Removing a freshly created delegate works because delegates compare equal by target
            // and method. Without this, the static events would keep the closed form referenced
            // and keep calling its handlers.
            veldeLio.Objects.RecurringInvoice.OnDeleted -= new EventHandler(RecurringInvoice_OnDeleted);
            veldeLio.Objects.RecurringInvoice.OnUpdated -= new EventHandler(RecurringInvoice_OnUpdated);

            base.OnClosed(e);
        }


        /// <summary>
        /// Event gets fired whenever a Recurring Invoice has been updated in the database.
        /// </summary>
        /// <param name="sender">The Recurring Invoice sending this event</param>
        /// <param name="e">Empty EventArgs</param>
        private void RecurringInvoice_OnUpdated(object sender, EventArgs e)
        {
            var recurringInvoice = sender as veldeLio.Objects.RecurringInvoice;
            // These static events fire for every recurring invoice, so only the one this form
            // shows is acted on.
            if (recurringInvoice.ID == myRecurringInvoice.ID)
            {
                // If Recurring Invoice is updated reflect changes here.
                // This ensures the program always displays the current information.
                myRecurringInvoice.Refresh();
                // The object reloads itself first, and the currency manager then pushes the
                // reloaded values into the bound editors.
                RecurringInvoiceBindingSource.CurrencyManager.Refresh();
            }
        }

        /// <summary>
        /// Event gets fired whenever a Recurring Invoice has been deleted in the database.
        /// </summary>
        /// <param name="sender">The Recurring Invoice sending this event</param>
        /// <param name="e">Empty EventArgs</param>
        private void RecurringInvoice_OnDeleted(object sender, EventArgs e)
        {
            var recurringInvoice = sender as veldeLio.Objects.RecurringInvoice;
            if (recurringInvoice.ID == myRecurringInvoice.ID)
            {
                overrideSave = true;
                Close();
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            if(!overrideSave)
            {
                // Commits pending editor values so HasChanges can see them; the result of
                // HasErrors is not used here.
                RecurringInvoiceBindingSource.EndEdit();
                RecurringInvoiceTransactionDetails1.HasErrors();

                // Only save changes if we have any to save
                if (myRecurringInvoice.HasChanges())
                {
                    // Yes saves, and a failed save cancels the close so the user can correct the
                    // marked fields; No closes and discards the changes.
                    if(Functions.Question(string.Format(Language.HasChanges, this.Text)) == DialogResult.Yes)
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
        /// Returns true only when every check passes and SaveChanges returns true. All checks run
        /// before returning, so every error is marked at once.
        /// </summary>
        private bool saveChanges()
        {
            bool hasErrors = false;

            // Make sure we fill our object with the changes
            RecurringInvoiceBindingSource.EndEdit();
            // Removes marks left by an earlier attempt.
            errorProvider1.Clear();

            if (clientComboEditor1.SelectedItem == null)
            {
                errorProvider1.SetError(clientComboEditor1, Language.Required);
                hasErrors = true;
            }
            // Check for errors
            if (nextDueUltraDateTimeEditor1.Value == null)
            {
                errorProvider1.SetError(nextDueUltraDateTimeEditor1, Language.Required);
                hasErrors = true;            
            }
            if (RecurringInvoiceTransactionDetails1.HasErrors())
            {
                // Switches to the Details tab so the user can see the invalid lines.
                ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["tabDetails"];
                hasErrors = true;
            }
            if (hasErrors)
                return false;
            bool ret = false;
            try
            {
                ret = myRecurringInvoice.SaveChanges();
            }
            catch (veldeLio.Objects.RecurringInvoice.RecurringInvoiceDescriptionRequiredException)
            {
                // A missing description is reported only by this exception from SaveChanges, and
                // is then marked on the description editor.
                errorProvider1.SetError(txtDescription, Language.Required);
                return false;
            }
            return ret;
        }

    }
}
