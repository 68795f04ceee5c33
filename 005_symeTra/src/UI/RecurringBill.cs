/*
 * Edits one recurring bill in a form. The bill object is bound through a BindingSource to the
 * header editors and is also handed to the transaction details control. OnLoad fills the period
 * list, connects the binding and event handlers, and subscribes to the bill type's static update
 * and delete events; OnClosed removes those subscriptions. Choosing a client in the box labelled
 * Supplier rebuilds the contact list. Saving, from the ribbon or when closing with changes, checks
 * the required fields before calling SaveChanges on the bill.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using veldeLio;
using veldeLio.Objects;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace symeTra.UI
{
  public partial class RecurringBill : System.Windows.Forms.Form
  {


    /// <summary>
    /// Set to true only when this bill is deleted elsewhere, so that OnClosing closes the form
    /// without offering to save.
    /// </summary>
    bool overrideSave;
    /// <summary>
    /// The bill being edited; the binding source, the details control, and the save and refresh
    /// handlers all work on this one object.
    /// </summary>
    veldeLio.Objects.RecurringBill myRecurringBill;

    public long RecurringBillID
    {
      get { return this.myRecurringBill.ID; }
    }

    #region " constructor "
    public RecurringBill()
    {
      #region " Designer defined"
      InitializeComponent();
      #endregion
      #region " Required Init "
      // A new bill starts with today's date; the client, contacts and details are filled in by the
      // user.
      this.myRecurringBill = veldeLio.Objects.RecurringBill.Create();
      this.myRecurringBill.Date = DateTime.Today;


      clientComboEditor1.Init(symeTra.Controls.ClientComboEditor.ClientComboButtons.All, this.myRecurringBill.IsNew, "Select ...");

      #endregion
    }
    public RecurringBill(veldeLio.Objects.RecurringBill RecurringBill)
    {
      #region " Designer defined"
      InitializeComponent();
      #endregion

      #region " Required Init "

      this.myRecurringBill = RecurringBill;

      clientComboEditor1.Init(symeTra.Controls.ClientComboEditor.ClientComboButtons.All, myRecurringBill.IsNew, "Select ...");
      // Contacts are set up here only when the bill already has a client; otherwise the first
      // client selection sets them up in clientComboEditor1_ValueChanged.
      if (this.myRecurringBill.ClientLink.HasValue)
      {
        clientContactComboEditor1.Init(this.myRecurringBill.Client, symeTra.Controls.ClientContactComboEditor.ClientContactComboButtons.None, true, "Select...");
      }
        #endregion

    }


    protected override void OnLoad(EventArgs e)
    {
      // These events are static, so they are removed again in OnClosed. Removing with a new
      // delegate works because delegate equality compares the target and the method.
      veldeLio.Objects.RecurringBill.OnDeleted += new EventHandler(RecurringBill_OnDeleted);
      veldeLio.Objects.RecurringBill.OnUpdated += new EventHandler(RecurringBill_OnUpdated);

      // The period list is filled before the binding source gets the bill, so the bound
      // RecurringPeriodLink value has items to match by ID.
      this.periodComboEditor.DataSource = veldeLio.Functions.GetEnumerationList(typeof(RecurringDetails.PeriodType));
      this.periodComboEditor.DisplayMember = "Description";
      this.periodComboEditor.ValueMember = "ID";

      // The designer only sets the bound type; the actual bill is attached here.
      this.RecurringBillBindingSource.DataSource = this.myRecurringBill;
      this.ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(ultraToolbarsManager1_ToolClick);

      this.RecurringBillTransactionDetails1.Init(myRecurringBill);

      this.clientComboEditor1.TextChanged += new EventHandler(clientComboEditor1_TextChanged);
      this.clientComboEditor1.SelectionChanged += new EventHandler(clientComboEditor1_ValueChanged);
      RecurringBillTransactionDetails1.Enter += new EventHandler(RecurringBillTransactionDetails1_Enter);
      updateButtons();
      updateTitle();

      base.OnLoad(e);
    }


    private void RecurringBillTransactionDetails1_Enter(object sender, EventArgs e)
    {
      RecurringBillTransactionDetails1.SetFocus();
    }

    /// <summary>
    /// The first client choice sets up the contact box with all buttons; later choices reset it to
    /// the new client; clearing the client empties it.
    /// </summary>
    private void clientComboEditor1_ValueChanged(object sender, EventArgs e)
    {
      if (clientComboEditor1.ClientLink != null)
      {
        if (!clientContactComboEditor1.IsInitialised)
        {
          clientContactComboEditor1.Init(clientComboEditor1.Client, symeTra.Controls.ClientContactComboEditor.ClientContactComboButtons.All, true, "");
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
      // The contact link is cleared after every client change, so a contact from the previous
      // client is not kept.
      myRecurringBill.ClientContactLink = null;
    }


    private void clientComboEditor1_TextChanged(object sender, EventArgs e)
    {
      updateTitle();
    }

    private void updateTitle()
    {
      this.Text = String.Format("Recurring Bill {0}", clientComboEditor1.Text);
    }

    private void projectList1_AfterSelectedChanged(object sender, EventArgs e)
    {
      updateButtons();
    }

    private void correspondence1_AfterSelectedChanged(object sender, EventArgs e)
    {
      updateButtons();
    }

    private void gridRecurringBillContacts_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
    {
      updateButtons();
    }

    private void updateButtons()
    {

    }

    private void RecurringBillNameTextEditor_TextChanged(object sender, EventArgs e)
    {
      updateTitle();
    }

    #endregion
    #region " events "


    private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
    {
      switch (e.Tool.Key)
      {
        case "save":
          saveChanges();
          break;

        default:
          break;
      }
    }
    protected override void OnClosed(EventArgs e)
    {
      veldeLio.Objects.RecurringBill.OnDeleted -= new EventHandler(RecurringBill_OnDeleted);
      veldeLio.Objects.RecurringBill.OnUpdated -= new EventHandler(RecurringBill_OnUpdated);

      base.OnClosed(e);
    }



    private void RecurringBill_OnUpdated(object sender, EventArgs e)
    {
      veldeLio.Objects.RecurringBill RecurringBill = sender as veldeLio.Objects.RecurringBill;

      // Only the bill open in this form matters. It is reloaded, then the bound controls are
      // refreshed to show the new values.
      if (RecurringBill.ID == this.myRecurringBill.ID)
      {
        myRecurringBill.Refresh();
        RecurringBillBindingSource.CurrencyManager.Refresh();
      }
    }



    private void RecurringBill_OnDeleted(object sender, EventArgs e)
    {
      veldeLio.Objects.RecurringBill RecurringBill = sender as veldeLio.Objects.RecurringBill;

      if (RecurringBill.ID == this.myRecurringBill.ID)
      {
        overrideSave = true;
        this.Close();
      }
    }

    /// <summary>
    /// If the user answers Yes and the save fails, closing is cancelled so the form stays open with
    /// the errors marked; answering No closes the form and drops the edits.
    /// </summary>
    protected override void OnClosing(CancelEventArgs e)
    {
      if (overrideSave == false)
      {
        // Pending edits in the bound controls are pushed into the bill first, so that HasChanges
        // sees them.
        this.RecurringBillBindingSource.EndEdit();
        this.RecurringBillTransactionDetails1.HasErrors();

        if (this.myRecurringBill.HasChanges() && Functions.Question(String.Format(Language.HasChanges, this.Text)) == DialogResult.Yes)
        {
          if (saveChanges() == false)
          {
            e.Cancel = true;
            return;
          }
        }
      }
      base.OnClosing(e);
    }

    /// <summary>
    /// All checks run before the method returns, so every missing field is marked at once. The
    /// result is false on any validation error; otherwise it is the bill's own SaveChanges result.
    /// </summary>
    private bool saveChanges()
    {
      bool HasErrors = false;
      this.RecurringBillBindingSource.EndEdit();
      // Error marks from an earlier save attempt are removed before the checks run again.
      errorProvider1.Clear();

      if (clientComboEditor1.SelectedItem == null)
      {
        errorProvider1.SetError(clientComboEditor1, Language.Required);
        HasErrors = true;
      }

      if (RecurringBillTransactionDetails1.HasErrors())
      {


        // The details control does not use errorProvider1, so the Details tab is selected to bring
        // its errors into view.
        ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["tabDetails"];
        HasErrors = true;
      }

      if (nextDueUltraDateTimeEditor2.Value == null)
      {
        errorProvider1.SetError(nextDueUltraDateTimeEditor2, Language.Required);
        HasErrors = true;
      }
      if (string.IsNullOrWhiteSpace(txtDescription.Text))
      {
        errorProvider1.SetError(txtDescription, Language.Required);
        HasErrors = true;
      }



      if (HasErrors == true)
      {
        return false;
      }
      bool r = false;

      r = myRecurringBill.SaveChanges();

      return r;
    }

    #endregion
  }
}
