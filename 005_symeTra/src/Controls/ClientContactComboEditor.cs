/*
 * A drop-down editor that lists the contacts of one client by display name and stores the contact
 * ID as its value. Init reloads that client's contacts on every call, but does the behaviour
 * setup, event subscriptions and buttons only on the first call. Reset switches to another client
 * and rebinds. The contact event handlers keep the list current, and new contacts appear only if
 * they belong to the current client. Optional buttons add, view or clear.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using symeTra.Properties;
using veldeLio.Objects;

namespace symeTra.Controls
{
  public class ClientContactComboEditor : UltraComboEditor
  {
    #region Properties

    public ClientContact ClientContact
    {
      get
      {
        // Needs a selected item, while ClientContactLink below only needs a non-null Value, so
        // typed text can give a link but no contact.
        if (base.SelectedItem != null)
          return new ClientContact(Convert.ToInt64(Value));
        else
          return null;
      }
    }

    public long? ClientContactLink
    {
      get
      {
        if (Value != null)
          return Convert.ToInt64(Value);

        return null;
      }
    }

    #endregion

    #region Methods

    public bool IsInitialised;
    List<ClientContact.ClientContactListItem> myList;
    /// <summary>
    /// Set on the first Init and by Reset, and compared with each added contact's ClientLink.
    /// </summary>
    Client myClient;
    BindingSource mySource;

    public void Init(Client client, ClientContactComboButtons buttonsToAdd = ClientContactComboButtons.None, Boolean isNullable = true, string nullText = "Select...")
    {
      // Runs on every call, so a repeated Init rebinds to the given client's contacts, but
      // myClient keeps the client from the first Init.
      myList = ClientContact.List(client);
      mySource = new BindingSource(myList, "");
      DataSource = mySource;

      // Only this block is guarded, so buttons and event handlers are attached once.
      if (!IsInitialised)
      {
        // Behaviour
        DropDownStyle = DropDownStyle.Default;
        LimitToList = true;

        if (Settings.Default.useContainsAutoSuggestMode)
        {
          this.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
        }
        else
        {
          this.AutoSuggestFilterMode = AutoSuggestFilterMode.StartsWith;
        }

        this.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

        this.DisplayMember = "DisplayName";
        this.ValueMember = "ID";

        this.NullText = nullText;
        this.Nullable = isNullable;

        myClient = client;

        // Data source
        LimitToList = true;
        ItemNotInList += ClientContactComboEditor_ItemNotInList;

        ClientContact.OnAdded += ClientContact_OnAdded;
        ClientContact.OnDeleted += ClientContact_OnDeleted;
        ClientContact.OnUpdated += ClientContact_OnUpdated;

        // Buttons
        if ((buttonsToAdd & ClientContactComboButtons.Add) > 0)
        {
          var myAddButton = new EditorButton("add") { Text = "add" };
          this.ButtonsRight.Add(myAddButton);
          myAddButton.Click += myAddButton_Click;
        }

        if ((buttonsToAdd & ClientContactComboButtons.View) > 0)
        {
          var myViewButton = new EditorButton("view") { Text = "view" };
          this.ButtonsRight.Add(myViewButton);
          myViewButton.Click += myViewButton_Click;
        }

        if ((buttonsToAdd & ClientContactComboButtons.Clear) > 0)
        {
          var myClearButton = new EditorButton("clear") { Text = "clear" };
          this.ButtonsRight.Add(myClearButton);
          myClearButton.Click += myClearButton_Click;
        }

        IsInitialised = true;
      }
    }

    /// <summary>
    /// Loads the new client's contacts and clears the value first when the editor is nullable, so a
    /// contact from the previous client is not kept as the value.
    /// </summary>
    public void Reset(Client client)
    {
      myClient = client;
      myList = ClientContact.List(client);
      mySource = new BindingSource(myList, "");

      if (Nullable)
      {
        Value = null;
      }

      // Binding happens last, after the value has been cleared.
      DataSource = mySource;
    }

    void myViewButton_Click(Object sender, EditorButtonEventArgs e)
    {
      if (Value != null)
      {
        try
        {
          var myForm = new UI.ClientContact(ClientContact);
          UI.Functions.ShowMDIChild(myForm, ClientContactLink.Value, "ClientContactID");
        }
        catch
        {
        }
      }
    }

    void myClearButton_Click(Object sender, EditorButtonEventArgs e)
    {
      Value = null;
      this.Text = null;
    }

    void myAddButton_Click(Object sender, EditorButtonEventArgs e)
    {
      // The new contact form gets the current client, so the contact it creates passes the client
      // check in ClientContact_OnAdded.
      var myForm = new UI.ClientContact(myClient);

      UI.Functions.ShowMDIChild(myForm, 0L, null);
    }

    void ClientContactComboEditor_ItemNotInList(Object sender, ValidationErrorEventArgs e)
    {
      // Blank text clears the value when the editor is nullable and releases focus; other
      // unmatched text shows a notice naming it.
      if (String.IsNullOrWhiteSpace(e.InvalidText))
      {
        if (Nullable)
        {
          Value = null;
        }
        e.RetainFocus = false;
      }
      else
      {
        UI.Functions.DialogNotice(String.Format(Language.ItemNotInListRequired, e.InvalidText));
      }
    }

    void ClientContact_OnUpdated(Object sender, EventArgs e)
    {
      ClientContact myClientContact = sender as ClientContact;

      ClientContact.ClientContactListItem myListItem = myList.SingleOrDefault(a => a.ID == myClientContact.ID);
      if (myListItem != null)
        myListItem.Update(myClientContact);
    }

    void ClientContact_OnDeleted(Object sender, EventArgs e)
    {
      ClientContact myClientContact = sender as ClientContact;

      var myListItem = myList.SingleOrDefault(a => a.ID == myClientContact.ID);
      // Clears the selection if it is the deleted contact, then removes the item through the
      // binding source.
      if (this.SelectedItem != null && this.SelectedItem.ListObject == myListItem)
      {
        this.SelectedItem = null;
      }

      if (myListItem != null) mySource.Remove(myListItem);
    }

    void ClientContact_OnAdded(Object sender, EventArgs e)
    {
      ClientContact myClientContact = sender as ClientContact;

      // Contacts of other clients are ignored; e.g. with client 7 loaded, a contact whose
      // ClientLink is 9 is not added.
      if (myClientContact.ClientLink == myClient.ID)
      {
        // The ID check stops a contact from being listed twice.
        if (!myList.Any(a => a.ID == myClientContact.ID))
        {
          mySource.Add(myClientContact.ListItem());
        }
      }
    }

    protected override void Dispose(bool disposing)
    {
      // Detaches the Init handlers, so later contact notifications no longer reach this disposed
      // control.
      ClientContact.OnAdded -= ClientContact_OnAdded;
      ClientContact.OnDeleted -= ClientContact_OnDeleted;
      ClientContact.OnUpdated -= ClientContact_OnUpdated;

      base.Dispose(disposing);
    }

    /// <summary>
    /// Bit mask for Init; All (0xFF) includes every button bit.
    /// </summary>
    [Flags]
    public enum ClientContactComboButtons
    {
      None = 0x00,
      Add = 0x01,
      Clear = 0x02,
      View = 0x04,
      All = 0xFF
    }
    #endregion
  }
}
