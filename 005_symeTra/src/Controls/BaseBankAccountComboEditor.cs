/*
 * A drop-down editor that lists bank accounts and credit cards by description and stores the
 * selected account ID as its value. Init loads the list, wraps it in a BindingSource and
 * subscribes to the account added, updated and deleted events. Those handlers keep the shown list
 * in step with account changes made elsewhere. Optional buttons can open the selected account's
 * form or clear the selection. Dispose detaches the event handlers.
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
  public class BaseBankAccountComboEditor : UltraComboEditor
  {
    #region Properties

    public bool IsInitialized;
    /// <summary>
    /// Loaded by Init; it also backs mySource, so adds and removes made through mySource change
    /// this list.
    /// </summary>
    private List<BaseBankAccount.BankAccountListItem> myList;
    private BindingSource mySource;

    public BaseBankAccount BaseBankAccount
    {
      get
      {
        // Builds a new BaseBankAccount from the ID on every read, or returns null when Value holds
        // no readable ID.
        return BaseBankAccountLink != null ? new BaseBankAccount(BaseBankAccountLink.Value) : null;
      }
    }

    public void SetToBankAccount(Int64 bankAccountID)
    {
      // Only IDs in the loaded list are applied; an unknown ID leaves the current value unchanged.
      if (myList.Any(a => a.ID == bankAccountID))
        this.Value = bankAccountID;
    }

    public Int64? BaseBankAccountLink
    {
      get
      {
        var myID = new Int64();
        // A null Value becomes an empty string, fails to parse and gives null; a Value of 42
        // parses to 42.
        if (Int64.TryParse(Convert.ToString(Value), out myID)) return myID;

        return null;
      }
    }

    #endregion

    #region Methods

    public void Init(BaseBankAccountComboButtons buttonsToAdd = BaseBankAccountComboButtons.None, bool activeOnly = false, Boolean isNullable = true, string nullText = "n/a")
    {
      // Behaviour
      DropDownStyle = DropDownStyle.Default;
      LimitToList = true;
      AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
      AutoCompleteMode = AutoCompleteMode.SuggestAppend;

      DisplayMember = "Description";
      ValueMember = "ID";

      NullText = nullText;
      Nullable = isNullable;

      // Data source
      myList = BaseBankAccount.List(activeOnly);

      mySource = new BindingSource(myList, "");
      DataSource = mySource;

      LimitToList = true;
      ItemNotInList += BaseBankAccountComboEditor_ItemNotInList;

      BaseBankAccount.OnAdded += BaseBankAccount_OnAdded;
      BaseBankAccount.OnDeleted += BaseBankAccount_OnDeleted;
      BaseBankAccount.OnUpdated += BaseBankAccount_OnUpdated;

      // buttonsToAdd is a bit mask: All (0xFF) & View (0x04) gives 4, so the view button is added,
      // while None gives 0 and adds no button.
      if ((buttonsToAdd & BaseBankAccountComboButtons.View) > 0)
      {
        var myViewButton = new EditorButton("view") { Text = "view" };
        this.ButtonsRight.Add(myViewButton);
        myViewButton.Click += myViewButton_Click;
      }

      if ((buttonsToAdd & BaseBankAccountComboButtons.Clear) > 0)
      {
        var myClearButton = new EditorButton("clear") { Text = "clear" };
        this.ButtonsRight.Add(myClearButton);
        myClearButton.Click += myClearButton_Click;
      }

      IsInitialized = true;
    }

    void myViewButton_Click(Object sender, EditorButtonEventArgs e)
    {
      if (Value != null)
      {
        try
        {
          // The type comes from the BaseBankAccount property, which builds the account from the
          // selected ID; other types open nothing, and any exception is swallowed.
          switch (BaseBankAccount.Type)
          {
            case BaseBankAccount.BankAccountType.BankAccount:
              var myForm = new UI.BankAccount(new BankAccount(BaseBankAccountLink.Value));
              UI.Functions.ShowMDIChild(myForm, BaseBankAccountLink.Value, "BankAccountID");
              break;

            case BaseBankAccount.BankAccountType.CreditCard:
              var myCCForm = new UI.CreditCard(new CreditCard(BaseBankAccountLink.Value));
              UI.Functions.ShowMDIChild(myCCForm, BaseBankAccountLink.Value, "CreditCardID");
              break;

            default:
              break;
          }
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

    void BaseBankAccountComboEditor_ItemNotInList(Object sender, ValidationErrorEventArgs e)
    {
      // Blank text clears the value when the editor is nullable and releases focus; other
      // unmatched text shows a notice naming it.
      if (String.IsNullOrWhiteSpace(e.InvalidText))
      {
        if (this.Nullable)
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

    void BaseBankAccount_OnUpdated(Object sender, EventArgs e)
    {
      BaseBankAccount myBaseBankAccount = sender as BaseBankAccount;

      // The loaded item with the changed account's ID, if any, is updated in place.
      BaseBankAccount.BankAccountListItem myListItem = myList.SingleOrDefault(a => a.ID == myBaseBankAccount.ID);
      if (myListItem != null)
        myListItem.Update(myBaseBankAccount);
    }

    void BaseBankAccount_OnDeleted(Object sender, EventArgs e)
    {
      BaseBankAccount myBaseBankAccount = sender as BaseBankAccount;

      var myListItem = myList.SingleOrDefault(a => a.ID == myBaseBankAccount.ID);
      // When the deleted account is the current selection, the selection is cleared before the
      // item is removed through the binding source.
      if (this.SelectedItem != null && this.SelectedItem.ListObject == myListItem)
      {
        this.SelectedItem = null;
      }

      if (myListItem != null) mySource.Remove(myListItem);
    }

    void BaseBankAccount_OnAdded(Object sender, EventArgs e)
    {
      BaseBankAccount myBaseBankAccount = sender as BaseBankAccount;

      // The ID check stops an account from being listed twice.
      if (!myList.Any(a => a.ID == myBaseBankAccount.ID))
      {
        mySource.Add(myBaseBankAccount.ListItem());
      }
    }

    protected override void Dispose(bool disposing)
    {
      // Detaches the Init handlers, so later account notifications no longer reach this disposed
      // control.
      BaseBankAccount.OnAdded -= BaseBankAccount_OnAdded;
      BaseBankAccount.OnDeleted -= BaseBankAccount_OnDeleted;
      BaseBankAccount.OnUpdated -= BaseBankAccount_OnUpdated;

      base.Dispose(disposing);
    }
    #endregion

    [Flags]
    public enum BaseBankAccountComboButtons
    {
      None = 0x00,
      Clear = 0x02,
      View = 0x04,
      All = 0xFF
    }
  }
}
