/*
 * A form for creating or editing one client contact: the contact is bound to the editors through
 * the binding source, the window title and email button follow what is typed, and saving happens
 * from the ribbon's save tool or on close. On load it subscribes to the static contact update and
 * delete events, and on close it unsubscribes. An update to the same contact reloads the fields,
 * and a deletion closes the form without asking. Closing with unsaved changes asks the user and
 * stays open if the save fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win.UltraWinToolbars;

namespace symeTra.UI
{
  public partial class ClientContact : Form
  {
    /// <summary>
    /// Set only when this contact is deleted elsewhere, so OnClosing skips the unsaved-changes
    /// prompt.
    /// </summary>
    private bool overrideSave;
    private veldeLio.Objects.Client myClient;
    private veldeLio.Objects.ClientContact myClientContact;
    /// <summary>
    /// Filled only by the editing constructor; stays null for a new contact.
    /// </summary>
    private List<veldeLio.Objects.ClientContact.ClientContactListItem> myClientContacts;
    public long ClientContactID { get { return myClientContact.ID; } }

    /// <summary>
    /// Used for the creation of a new client contact
    /// </summary>
    public ClientContact(veldeLio.Objects.Client client)
    {
      InitializeComponent();
      myClient = client;
      myClientContact = veldeLio.Objects.ClientContact.Create(myClient);
    }

    /// <summary>
    /// Used for editing existing contacts
    /// </summary>
    public ClientContact(veldeLio.Objects.ClientContact clientContact)
    {
      InitializeComponent();
      myClient = clientContact.Client;
      myClientContact = clientContact;
      myClientContacts = veldeLio.Objects.ClientContact.List(myClient);
    }

    protected override void OnLoad(EventArgs e)
    {
      veldeLio.Objects.ClientContact.OnDeleted += new EventHandler(ClientContact_OnDeleted);
      veldeLio.Objects.ClientContact.OnUpdated += new EventHandler(ClientContact_OnUpdated);

      firstNameUltraTextEditor.TextChanged += new EventHandler(ClientContactNameTextEditor_TextChanged);
      lastNameUltraTextEditor.TextChanged += new EventHandler(ClientContactNameTextEditor_TextChanged);

      // bind fields
      clientContactBindingSource.DataSource = myClientContact;

      ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(ultraToolbarsManager1_ToolClick);

      txtEmailAddress.TextChanged += new EventHandler(txtEmailAddress_TextChanged);
      // Run once by hand so the email button's visibility matches the value loaded by the binding
      // above.
      txtEmailAddress_TextChanged(null, null);

      txtEmailAddress.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(txtEmailAddress_EditorButtonClick);

      base.OnLoad(e);
    }


    void txtEmailAddress_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
    {
      // The button is visible only while IsEmail accepts the text, so the link is built from the
      // text as typed.
      veldeLio.Functions.openURL("mailto:" + txtEmailAddress.Text);
    }

    void txtEmailAddress_TextChanged(object sender, EventArgs e)
    {
      txtEmailAddress.ButtonsRight["email"].Visible = veldeLio.Functions.IsEmail(txtEmailAddress.Text);
    }

    void ClientContactNameTextEditor_TextChanged(object sender, EventArgs e)
    {
      // For example, client "North", first "Ann" and last "Lee" give "Contact North - Ann Lee".
      Text = string.Format("Contact {0} - {1} {2}", myClient.Name, firstNameUltraTextEditor.Text, lastNameUltraTextEditor.Text);
    }

    private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
    {
      // Only the "save" key is handled; other tool keys do nothing.
      switch (e.Tool.Key)
      {
        case "save":
          saveChanges();
          break;
      }
    }

    protected override void OnClosed(EventArgs e)
    {
      // The events are static, so without this they would keep holding this closed form and
      // calling its handlers.
      veldeLio.Objects.ClientContact.OnDeleted -= new EventHandler(ClientContact_OnDeleted);
      veldeLio.Objects.ClientContact.OnUpdated -= new EventHandler(ClientContact_OnUpdated);
      base.OnClosed(e);
    }

    private void ClientContact_OnUpdated(object sender, EventArgs e)
    {
      var o = sender as veldeLio.Objects.ClientContact;
      // Events from other contacts are ignored by comparing IDs.
      if (o.ID == myClientContact.ID)
      {
        myClientContact.Refresh();
        // Pushes the reloaded object values back into the bound editors.
        clientContactBindingSource.CurrencyManager.Refresh();
      }
    }

    private void ClientContact_OnDeleted(object sender, EventArgs e)
    {
      var o = sender as veldeLio.Objects.ClientContact;
      if (o.ID == myClientContact.ID)
      {
        overrideSave = true;
        this.Close();
      }
    }

    protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
    {
      if (!overrideSave)
      {
        // Commits values still in an editor to the object so that HasChanges sees the latest
        // typing.
        clientContactBindingSource.EndEdit(); // fix for text bug

        if (myClientContact.HasChanges())
        {
          if (Functions.Question(string.Format(Language.HasChanges, this.Text)) == System.Windows.Forms.DialogResult.Yes)
          {
            if (!saveChanges())
            {
              // The user chose to save but the save failed, so the form stays open rather than
              // losing the edits; answering No closes and discards.
              e.Cancel = true;
              return;
            }
          }
        }
      }

      base.OnClosing(e);
    }

    private bool saveChanges()
    {
      // Despite its name, true means a required field is empty.
      bool filledMandatory = false;

      clientContactBindingSource.EndEdit(); // fix for text bug

      // Clears marks from an earlier attempt; only an empty first name blocks the save.
      errorProvider1.Clear();
      if (firstNameUltraTextEditor.Text.Length == 0)
      {
        errorProvider1.SetError(firstNameUltraTextEditor, Language.Required);
        filledMandatory = true;
      }
      if (filledMandatory) return false;

      return myClientContact.SaveChanges();
    }
  }
}
