/*
 * Edits a single veldeLio time log entry, bound to the form's editors through
 * timeLogBindingSource. A constructor picks a new or existing entry, and OnLoad binds it, sets up
 * the combo editors and subscribes to the static update and delete events. Leaving the category or
 * description editor copies quick list defaults for rate, tax code and description into both the
 * entry and the editors. Toolbar buttons save, open the linked invoice, or memorise the current
 * values as a quick list item. On closing, pending changes are saved or the user is asked first,
 * depending on the flags below, and OnClosed removes the static subscriptions.
 */
using veldeLio.Objects;
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;

namespace symeTra.UI
{
    public partial class TimeLog : Form
    {
        /// <summary>
        /// The entry being edited; every handler reads or writes this one instance.
        /// </summary>
        private veldeLio.Objects.TimeLog myTimeLog;
        /// <summary>
        /// Set by TimeLog_OnUpdated on every update event, whichever entry raised it; once true,
        /// OnClosing saves changes without asking.
        /// </summary>
        private bool bgupdated = false;
        /// <summary>
        /// Set when this entry is deleted elsewhere, so OnClosing neither prompts nor saves.
        /// </summary>
        private bool overrideSave = false;

        #region ...Constructors...
        public long TimeLogID {
            get { return myTimeLog.ID; }
        }

        /// <summary>
        /// Used for creating new Time Log Entries
        /// </summary>
        public TimeLog()
        {
            InitializeComponent();
            // A new entry takes its minimum minute block size from the user settings; the editing
            // constructor keeps whatever the passed entry already has.
            myTimeLog = veldeLio.Objects.TimeLog.Create();
            myTimeLog.MinimumMinuteBlockSize = symeTra.Properties.Settings.Default.minimumMinuteBlock;
        }

        /// <summary>
        /// Used for editing the Time Log Entries
        /// </summary>
        /// <param name="timeLog"></param>
        public TimeLog(veldeLio.Objects.TimeLog timeLog)
        {
            InitializeComponent();
            // Keeps the caller's instance, so edits act on that same object, not a copy.
            myTimeLog = timeLog;
        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            // Switches the binding source from the type to this instance, so the bound editors now
            // show and edit this entry.
            timeLogBindingSource.DataSource = myTimeLog;
            clientComboEditor1.Init(symeTra.Controls.ClientComboEditor.ClientComboButtons.All, true, "Select ...");
            categoryQuickListItemComboEditor1.Init(veldeLio.Objects.QuickListItem.QuickListItemType.TimeLogEntry);
            // Leaving the category editor reloads the description choices and the defaults, so it
            // has to be wired before the user can edit.
            categoryQuickListItemComboEditor1.AfterExitEditMode += categoryQuickListItemComboEditor1_AfterExitEditMode;

            taxCodeComboEditor1.Init();
            taxCodeComboEditor1.SelectionChanged += taxCodeComboEditor1_SelectionChanged;

            descriptionQuickListItemExtensionComboEditor1.AfterExitEditMode += descriptionQuickListItemExtensionComboEditor1_AfterExitEditMode;

            // Set the Invoice Details.
            if (myTimeLog.Invoiced == true)
                grpInvoiceDetails.Visible = true;
            else
                grpInvoiceDetails.Visible = false;

            // Set Events
            veldeLio.Objects.TimeLog.OnUpdated += new EventHandler(TimeLog_OnUpdated);
            // These events are static, so this form hears about every time log and invoice; each
            // handler compares IDs and ignores the others.
            veldeLio.Objects.TimeLog.OnDeleted += new EventHandler(TimeLog_OnDeleted);
            veldeLio.Objects.Invoice.OnDeleted += new EventHandler(Invoice_OnDeleted);

            ultraToolbarsManager1.ToolClick += ultraToolbarsManager1_ToolClick;

            ultraDateTimeEditor2.EditorButtonClick += ultraDateTimeEditor2_EditorButtonClick;

            // This check runs after the Invoiced-based one and decides the group box's final
            // visibility; the else branch leaves the openInvoice button at its default visibility.
            if (myTimeLog.InvoiceLink == null)
            {
                ultraToolbarsManager1.Tools["openInvoice"].SharedProps.Visible = false;
                grpInvoiceDetails.Visible = false;
            }
            else
            {
                grpInvoiceDetails.Visible = true;
                this.lblInvoicedOn.Text = string.Format("Invoiced on Invoice #{0}",myTimeLog.Invoice.Number);
            }

            // Enables memorise only if category and description are both already filled in.
            this.updateButtons();
            base.OnLoad(e);
        }

        /// <summary>
        /// The Now button sets the entry's end time and then pushes the same value back into the
        /// editor.
        /// </summary>
        void ultraDateTimeEditor2_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            myTimeLog.EndTime = DateTime.Now;
            ultraDateTimeEditor2.DateTime = myTimeLog.EndTime;
        }

        /// <summary>
        /// Hides the invoice button and details when the deleted invoice is the one this entry
        /// links to; InvoiceLink on the entry stays as it is.
        /// </summary>
        private void Invoice_OnDeleted(object sender, EventArgs e)
        {
            if(myTimeLog.InvoiceLink != null)
            {
                veldeLio.Objects.Invoice inv = sender as veldeLio.Objects.Invoice;
                if (inv.ID == myTimeLog.InvoiceLink.Value)
                {
                    // Reset the form
                    ultraToolbarsManager1.Tools["openInvoice"].SharedProps.Visible = false;
                    grpInvoiceDetails.Visible = false;
                }
            }
        }

        /// <summary>
        /// An empty tax code, or one that GetTaxCode cannot find, leaves the current tax rate
        /// unchanged.
        /// </summary>
        private void taxCodeComboEditor1_SelectionChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(taxCodeComboEditor1.Text))
            {
                veldeLio.Objects.TaxCode taxCode = veldeLio.Objects.TaxCode.GetTaxCode(taxCodeComboEditor1.Text);
                if (taxCode != null)
                {
                    this.myTimeLog.TaxRate = taxCode.Rate;
                    this.taxRateNumericEditor2.Value = taxCode.Rate;
                }
            }
        }



        /// <summary>
        /// Memorise needs a category and a description that are not just whitespace.
        /// </summary>
        private void updateButtons()
        {
            if (string.IsNullOrWhiteSpace(descriptionQuickListItemExtensionComboEditor1.Text) || string.IsNullOrWhiteSpace(categoryQuickListItemComboEditor1.Text))
                ultraToolbarsManager1.Tools["memorise"].SharedProps.Enabled = false;
            else
                ultraToolbarsManager1.Tools["memorise"].SharedProps.Enabled = true;

        }

        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Tool keys match the names of the ribbon buttons: save, openInvoice, memorise.
            switch (e.Tool.Key)
            {
                case "save":
                    saveChanges();
                    break;
                case "openInvoice":
                    // This case dereferences InvoiceLink.Value, so it relies on the button being
                    // shown only while the entry links to an invoice.
                    Invoice inv = new Invoice(this.myTimeLog.Invoice);
                    Functions.ShowMDIChild(inv, myTimeLog.InvoiceLink.Value, "InvoiceID");
                    break;
                case "memorise":
                    // Save the values to the QuickListItem
                    string categoryName = categoryQuickListItemComboEditor1.Text;
                    string description = descriptionQuickListItemExtensionComboEditor1.Text;
                    veldeLio.Objects.QuickListItem qi = null;

                    // Finds or creates the quick list item named after the category. For example,
                    // category "Design" with no existing item gets a new TimeLogEntry item
                    // described "Design".
                    qi = veldeLio.Objects.QuickListItem.GetQuickListItem(categoryName, veldeLio.Objects.QuickListItem.QuickListItemType.TimeLogEntry);
                    if (qi == null)
                    {
                        qi = veldeLio.Objects.QuickListItem.Create(veldeLio.Objects.QuickListItem.QuickListItemType.TimeLogEntry);
                        qi.Description = categoryName;
                    }

                    veldeLio.Objects.TransactionQuickListExtension extension = null;
                    // Within that item, an extension is matched by exact description text; if none
                    // matches, a new one is added.
                    extension = qi.TransactionExtensions.FirstOrDefault(a => a.Description == description);

                    if (extension == null)
                    {
                        extension = new veldeLio.Objects.TransactionQuickListExtension();
                        extension.Description = description;
                        qi.AddQuickListItemExtension(extension);
                    }

                    // The memorised extension always records an hourly unit, the current rate and
                    // the tax code text, overwriting any earlier values.
                    extension.Price = this.ratePerHour.Value;
                    extension.Unit = "hour";
                    extension.TaxCode = taxCodeComboEditor1.Text;

                    // The quick list item is saved before the tax code check, so it stays saved
                    // even if creating the tax code fails.
                    qi.SaveChanges();

                    // Add the TaxCode
                    if (!string.IsNullOrWhiteSpace(extension.TaxCode))
                    {
                        var tc = TaxCode.GetTaxCode(extension.TaxCode);
                        // A tax code that does not exist yet is created with the rate now in the
                        // tax rate editor; an existing code keeps its stored rate.
                        if (tc == null)
                        {
                            tc = TaxCode.Create();
                            tc.Code = taxCodeComboEditor1.Text;
                            tc.Rate = Convert.ToDouble(this.taxRateNumericEditor2.Value);
                            tc.SaveChanges();
                        }
                    }

                    break;
            }
        }


        /// <summary>
        /// Unsubscribing from the static events stops them holding a reference to this closed form
        /// and calling into it.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            veldeLio.Objects.TimeLog.OnUpdated -= TimeLog_OnUpdated;
            veldeLio.Objects.TimeLog.OnDeleted -= TimeLog_OnDeleted;
            veldeLio.Objects.Invoice.OnDeleted -= Invoice_OnDeleted;
            base.OnClosed(e);
        }

        private void TimeLog_OnDeleted(object sender, EventArgs e)
        {
            var tl = sender as veldeLio.Objects.TimeLog;
            // Only a deletion of this same entry closes the form, and overrideSave makes sure the
            // deleted entry is not saved again.
            if (tl.ID == myTimeLog.ID)
            {
                overrideSave = true;
                Close();
            }
        }

        private void updateTitle()
        {
            // With a client chosen, the title reads "Time Log Entry for <client> from <start date>
            // <start time> to <end date> <end time>", using short date and time formats.
            if (!string.IsNullOrWhiteSpace(clientComboEditor1.Text))
            {
                Text = string.Format("Time Log Entry for {0} from {1} {2} to {3} {4}", clientComboEditor1.Text, ultraDateTimeEditor1.DateTime.ToShortDateString(),
                    ultraDateTimeEditor1.DateTime.ToShortTimeString(), ultraDateTimeEditor2.DateTime.ToShortDateString(), ultraDateTimeEditor2.DateTime.ToShortTimeString());
            }
            else
            {
                Text = "Time Log Entry";
            }
        }

        private bool saveChanges()
        {
            var error = false;
            // EndEdit pushes values still pending in the editors into myTimeLog before it is
            // checked and saved.
            timeLogBindingSource.EndEdit();

            // Every required field is checked, so all missing ones are flagged at once rather than
            // only the first.
            this.errorProvider1.Clear();
            if (!clientComboEditor1.ClientLink.HasValue)
            {
                error = true;
                this.errorProvider1.SetError(clientComboEditor1, Language.Required);
            }

            if (string.IsNullOrWhiteSpace(categoryQuickListItemComboEditor1.Text))
            {
                error = true;
                this.errorProvider1.SetError(categoryQuickListItemComboEditor1, Language.Required);
            }

            if (string.IsNullOrWhiteSpace(descriptionQuickListItemExtensionComboEditor1.Text))
            {
                error = true;
                this.errorProvider1.SetError(descriptionQuickListItemExtensionComboEditor1, Language.Required);
            }

            // Returns false without saving when any field is missing; otherwise returns the
            // entry's own save result.
            if (error)
                return false;

            return myTimeLog.SaveChanges();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Skipped entirely after a deletion elsewhere, so the form closes without saving.
            if (!this.overrideSave)
            {
                timeLogBindingSource.EndEdit();
                if (myTimeLog.HasChanges() == true)
                {
                    // With no update event seen, the user is asked; answering No closes and
                    // discards the changes, while a failed save cancels the close.
                    if (bgupdated == false)
                    {
                        if (Functions.Question(string.Format(Language.HasChanges, this.Text)) == System.Windows.Forms.DialogResult.Yes)
                        {
                            if (!saveChanges())
                            {
                                e.Cancel = true;
                                return;
                            }
                        }
                    }
                    else
                    {
                        // After an update event the form saves without asking, and it still closes
                        // even if validation fails.
                        saveChanges();
                    }
                }
            }
            base.OnClosing(e);
        }

        private void TimeLog_OnUpdated(object sender, EventArgs e)
        {
            var tl = sender as veldeLio.Objects.TimeLog;
            if (tl.ID == myTimeLog.ID)
            {
                // Reloads the entry so the invoice link reflects the change, then redoes the
                // invoice visibility that OnLoad set up.
                myTimeLog.Refresh();
                if (myTimeLog.InvoiceLink == null)
                {
                    ultraToolbarsManager1.Tools["openInvoice"].SharedProps.Visible = false;
                    grpInvoiceDetails.Visible = false;
                }
                else
                {
                    grpInvoiceDetails.Visible = true;
                    ultraToolbarsManager1.Tools["openInvoice"].SharedProps.Visible = true;
                    this.lblInvoicedOn.Text = string.Format("Invoice on Invoice #{0}", myTimeLog.Invoice.Number);
                }
            }
            bgupdated = true;
        }


        void categoryQuickListItemComboEditor1_AfterExitEditMode(object sender, EventArgs e)
        {
            // The description list is cleared first, so a category with no matching list object
            // leaves it empty.
            descriptionQuickListItemExtensionComboEditor1.Items.Clear();
            if (categoryQuickListItemComboEditor1.SelectedItem != null)
            {
                var item = categoryQuickListItemComboEditor1.SelectedItem.ListObject as veldeLio.Objects.QuickListItem.QuickListItemListItem;
                if (item != null)
                {
                    // Loads the chosen category's extensions and writes its default description,
                    // tax code and price into both the editors and the entry.
                    descriptionQuickListItemExtensionComboEditor1.Init(new veldeLio.Objects.QuickListItem(item.ID));
                    descriptionQuickListItemExtensionComboEditor1.Text = item.DefaultDescription;
                    taxCodeComboEditor1.Text = item.DefaultTaxCode;
                    ratePerHour.Value = item.DefaultPrice;
                    myTimeLog.AmountPerHour = item.DefaultPrice;

                    myTimeLog.Description = item.DefaultDescription;
                    myTimeLog.TaxCode = item.DefaultTaxCode;
                }
            }
            updateButtons();
        }

        void descriptionQuickListItemExtensionComboEditor1_AfterExitEditMode(object sender, EventArgs e)
        {
            // Looks up the extension by category and description; when none exists, the rate and
            // tax values the user typed stay as they are.
            var extension = TransactionQuickListExtension.GetExtension(categoryQuickListItemComboEditor1.Text, descriptionQuickListItemExtensionComboEditor1.Text, veldeLio.Objects.QuickListItem.QuickListItemType.TimeLogEntry);
            if (extension != null)
            {
                myTimeLog.TaxCode = extension.TaxCode;
                taxCodeComboEditor1.Text = extension.TaxCode;
                myTimeLog.TaxRate = extension.GetTaxRate();
                taxRateNumericEditor2.Value = extension.GetTaxRate();
                myTimeLog.AmountPerHour = extension.Price;
                ratePerHour.Value = extension.Price;
            }
            updateButtons();
        }
    }
}
