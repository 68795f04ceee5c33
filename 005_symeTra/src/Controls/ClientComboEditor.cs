/*
 * A drop-down editor that lists clients by name and stores the client ID as its value. Init runs
 * its setup once, loading the list and subscribing to the client added, updated and deleted
 * events. The handlers keep the list in step with changes made elsewhere. Optional buttons add a
 * client, view the selected one or clear the selection. A new client is selected automatically
 * when it arrives while the value is empty.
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
  public class ClientComboEditor : UltraComboEditor
  {
    private List<Client.ClientListItem> myList;
    private BindingSource mySource;

    #region Properties

    public Client Client
    {
      get
      {
        // Builds a new Client from the ID on every read.
        return ClientLink != null ? new Client(ClientLink.Value) : null;
      }
    }

    public long? ClientLink
    {
      get
      {
        // An ID is returned only while an item is selected; typed text that matches no item gives
        // null.
        if (this.SelectedItem != null)
          return Convert.ToInt64(Value);
        return null;
      }
    }

    public bool IsInitialised { get; private set; }

    #endregion

    #region Methods

    public void Init(ClientComboButtons buttonsToAdd = ClientComboButtons.None, bool activeOnly = false, string nullText = "n/a")
    {
      // Later calls do nothing, so the list is not reloaded and handlers are not attached twice.
      if (!IsInitialised)
      {
        // Behaviour
        this.DropDownStyle = DropDownStyle.Default;
        LimitToList = true;

        // The settings flag picks matching anywhere in the name or only at its start.
        if (Settings.Default.useContainsAutoSuggestMode)
        {
          this.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
        }
        else
        {
          this.AutoSuggestFilterMode = AutoSuggestFilterMode.StartsWith;
        }

        this.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

        this.DisplayMember = "Name";
        this.ValueMember = "ID";

        this.Nullable = true;
        this.NullText = nullText;

        // Data source
        myList = Client.List(activeOnly);
        mySource = new BindingSource(myList, "");
        DataSource = mySource;

        LimitToList = true;
        ItemNotInList += ClientComboEditor_ItemNotInList;

        Client.OnAdded += Client_OnAdded;
        Client.OnDeleted += Client_OnDeleted;
        Client.OnUpdated += Client_OnUpdated;

        // Buttons
        if ((buttonsToAdd & ClientComboButtons.Add) > 0)
        {
          var myAddButton = new EditorButton("add") { Text = "add" };
          this.ButtonsRight.Add(myAddButton);
          myAddButton.Click += myAddButton_Click;
        }

        if ((buttonsToAdd & ClientComboButtons.View) > 0)
        {
          var myViewButton = new EditorButton("view") { Text = "view" };
          this.ButtonsRight.Add(myViewButton);
          myViewButton.Click += myViewButton_Click;
        }

        if ((buttonsToAdd & ClientComboButtons.Clear) > 0)
        {
          var myClearButton = new EditorButton("clear") { Text = "clear" };
          this.ButtonsRight.Add(myClearButton);
          myClearButton.Click += myClearButton_Click;
        }

        IsInitialised = true;
      }
    }

    void myViewButton_Click(Object sender, EditorButtonEventArgs e)
    {
      if (Value != null)
      {
        try
        {
          var myForm = new UI.Client(Client);
          UI.Functions.ShowMDIChild(myForm, ClientLink.Value, "ClientID");
        }
        catch
        {
        }
      }
    }

    void myClearButton_Click(Object sender, EditorButtonEventArgs e)
    {
      Value = null;
    }

    void myAddButton_Click(Object sender, EditorButtonEventArgs e)
    {
      // The typed text is passed to the new client form, and the value is cleared so
      // Client_OnAdded can select the client once it is added.
      var myForm = new UI.Client(this.Text);
      Value = null;

      // Shown with ID 0 and no key field.
      UI.Functions.ShowMDIChild(myForm, 0L, null);
    }

    void ClientComboEditor_ItemNotInList(Object sender, ValidationErrorEventArgs e)
    {
      // Empty text or text equal to NullText is accepted and focus released; anything else shows a
      // notice naming it.
      if (String.IsNullOrWhiteSpace(this.Text) || this.Text == NullText)
      {
        e.RetainFocus = false;
      }
      else
      {
        UI.Functions.DialogNotice(String.Format(Language.ItemNotInListRequired, e.InvalidText));
      }
    }

    void Client_OnUpdated(Object sender, EventArgs e)
    {
      Client myClient = sender as Client;

      Client.ClientListItem myListItem = myList.SingleOrDefault(a => a.ID == myClient.ID);
      if (myListItem != null)
        myListItem.Update(myClient);
    }

    void Client_OnDeleted(Object sender, EventArgs e)
    {
      Client myClient = sender as Client;

      Client.ClientListItem myListItem = myList.SingleOrDefault(a => a.ID == myClient.ID);
      // Clears the selection if it is the deleted client, then removes the item through the
      // binding source, which also removes it from myList.
      if (this.SelectedItem != null && this.SelectedItem.ListObject == myListItem)
      {
        this.SelectedItem = null;
      }

      if (myListItem != null) mySource.Remove(myListItem);
    }

    void Client_OnAdded(Object sender, EventArgs e)
    {
      Client myClient = sender as Client;

      // The ID check stops a client from being listed twice.
      if (!myList.Any(a => a.ID == myClient.ID))
      {
        mySource.Add(myClient.ListItem());
        // Any instance whose value is empty at this moment selects the new client.
        if (Value == null)
        {
          Value = myClient.ID;
        }
      }
    }

    protected override void Dispose(bool disposing)
    {
      // Detaches the Init handlers, so later client notifications no longer reach this disposed
      // control.
      Client.OnAdded -= Client_OnAdded;
      Client.OnDeleted -= Client_OnDeleted;
      Client.OnUpdated -= Client_OnUpdated;

      base.Dispose(disposing);
    }
    #endregion

    [Flags]
    public enum ClientComboButtons
    {
      None = 0x00,
      Add = 0x01,
      Clear = 0x02,
      View = 0x04,
      All = 0xFF
    }
  }
}
