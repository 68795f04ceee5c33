/*
 * Runs the editing window for a single veldeLio invoice. The window holds one invoice object and
 * binds it to its editors through InvoiceBindingSource in OnLoad. EndEdit pushes pending control
 * edits back to the object before every check or save. Toolbar clicks go through
 * ultraToolbarsManager1_ToolClick, and each screen, printer, PDF or email output runs saveChanges
 * first, so it only proceeds after validation and a successful SaveChanges. OnLoad subscribes to
 * the invoice class's static OnUpdated and OnDeleted events and OnClosed removes them, so the
 * window refreshes or closes when the same invoice ID changes elsewhere.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;

using veldeLio;
using symeTra.UI.Tools;
using symeTra.UI;
using veldeLio.Objects;
using symeTra.Utility;

namespace symeTra.UI
{
	/// <summary>
	/// Editing window for one invoice. It holds a single veldeLio invoice, binds its fields to
	/// the controls through InvoiceBindingSource, and saves before any print, PDF or email output.
	/// </summary>
	public class Invoice : System.Windows.Forms.Form 
	{
		/// <summary>
		/// Set only by Invoice_OnDeleted, so that OnClosing skips the unsaved-changes prompt and
		/// the save for an invoice that has been deleted.
		/// </summary>
		private bool overrideSave;
		/// <summary>
		/// The invoice this window edits, assigned by either constructor and shared by every
		/// handler; it becomes the binding source's data source in OnLoad.
		/// </summary>
		private veldeLio.Objects.Invoice myInvoice;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private System.Windows.Forms.Panel User_Fill_Panel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Top;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor InvoiceNameTextEditor;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
		private System.Windows.Forms.BindingSource InvoiceBindingSource;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor notesTextEditor;
		private Infragistics.Win.Misc.UltraLabel lblInvoiceNumber;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor postcodeTextEditor;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor suburbComboEditor;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor stateComboEditor;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor shippingAddress;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private symeTra.Controls.ClientComboEditor clientComboEditor1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor4;
		private symeTra.Controls.InvoiceTransactionDetails invoiceTransactionDetails1;
		private symeTra.Controls.ClientContactComboEditor clientContactComboEditor1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private symeTra.Controls.TemplatesComboEditor templatesComboEditor1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		private symeTra.Controls.InvoicePaymentsList invoicePaymentsList1;

		/// <summary>
		/// Returns the held invoice's ID, the same value that Invoice_OnUpdated and
		/// Invoice_OnDeleted compare against.
		/// </summary>
		public long InvoiceID
		{
			get
			{
				return myInvoice.ID;
			}
		}

		/// <summary>
		/// Creates a new invoice dated today. The contact combo is not initialised here;
		/// clientComboEditor1_ValueChanged initialises it the first time a client is picked.
		/// </summary>
		public Invoice()
			: base()
		{
			InitializeComponent();

			myInvoice = veldeLio.Objects.Invoice.Create();
			myInvoice.Date = DateTime.Today;

			clientComboEditor1.Init(symeTra.Controls.ClientComboEditor.ClientComboButtons.All, myInvoice.IsNew, "Select ...");
			templatesComboEditor1.Init(Templates.TemplateType.Invoices);
			// Set on the object before OnLoad binds it, so the template combo shows this default
			// once the binding source is attached.
			myInvoice.Template = symeTra.Properties.Settings.Default.defaultInvoiceTemplate;
		}

		/// <summary>
		/// Wraps an existing invoice: its number is shown at once, and the contact combo is loaded
		/// for its client with no contact buttons.
		/// </summary>
		public Invoice(veldeLio.Objects.Invoice Invoice)
			: base()
		{
			InitializeComponent();

			this.myInvoice = Invoice;

			updateInvoiceNumber();

			clientComboEditor1.Init(symeTra.Controls.ClientComboEditor.ClientComboButtons.All, myInvoice.IsNew, "Select ...");
			clientContactComboEditor1.Init(myInvoice.Client, symeTra.Controls.ClientContactComboEditor.ClientContactComboButtons.None, true, "Select...");

			templatesComboEditor1.Init(Templates.TemplateType.Invoices);
		}

		/// <summary>
		/// Called from the existing-invoice constructor and after a successful save, so a new
		/// invoice keeps the designer text "Invoice #: Awaiting Save" until its first save.
		/// </summary>
		private void updateInvoiceNumber()
		{
			lblInvoiceNumber.Text = string.Format("Invoice #{0}", myInvoice.Number);
		}

		protected override void OnLoad(EventArgs e)
		{
			veldeLio.Objects.Invoice.OnDeleted += new System.EventHandler(Invoice_OnDeleted);
			veldeLio.Objects.Invoice.OnUpdated += new EventHandler(Invoice_OnUpdated);

			clientComboEditor1.TextChanged += new EventHandler(InvoiceNameTextEditor_TextChanged);

			// Replaces the designer's type placeholder with the real object; bound controls only
			// show invoice values from this point.
			InvoiceBindingSource.DataSource = myInvoice;

			stateComboEditor.DataSource = PostCodes.ListState();
			// The suburb list loads only when a state is already stored; otherwise it waits until
			// the state editor leaves edit mode.
			if (!string.IsNullOrWhiteSpace(myInvoice.ShippingState))
			{
				suburbComboEditor.DataSource = PostCodes.ListSuburb(myInvoice.ShippingState);
			}

			stateComboEditor.BeforeExitEditMode += new BeforeExitEditModeEventHandler(stateComboEditor_BeforeExitEditMode);
			suburbComboEditor.BeforeExitEditMode += new BeforeExitEditModeEventHandler(suburbComboEditor_BeforeExitEditMode);
			ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(ultraToolbarsManager1_ToolClick);
			ultraTabControl1.ActiveTabChanged += new ActiveTabChangedEventHandler(ultraTabControl1_ActiveTabChanged);

			// fire this event now to instantiate any default child forms
			ultraTabControl1_ActiveTabChanged(null, null);

			// Transaction details load at once, unlike the payments list, which waits until its
			// tab is opened.
			invoiceTransactionDetails1.Init(myInvoice);
			clientComboEditor1.TextChanged += new EventHandler(clientComboEditor1_TextChanged);
			
			// Picking a client is handled through SelectionChanged, while the two TextChanged
			// handlers only refresh the title.
			clientComboEditor1.SelectionChanged += new EventHandler(clientComboEditor1_ValueChanged);
			invoiceTransactionDetails1.Enter += new EventHandler(invoiceTransactionDetails1_Enter);

			updateButtons();
			updateTitle();

			// Runs after binding and wiring, so Load subscribers see a populated form.
			base.OnLoad (e);
		}

		private void invoiceTransactionDetails1_Enter(object sender, EventArgs e)
		{
			invoiceTransactionDetails1.SetFocus();
		}

		/// <summary>
		/// The first client pick initialises the contact combo and later picks reset it. The
		/// client's address, suburb, state and postcode overwrite the shipping fields. With no
		/// client, the contact list is cleared. In every case ClientContactLink is nulled, because
		/// the previous contact may belong to another client.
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
				veldeLio.Objects.Client client = clientComboEditor1.Client;

				myInvoice.ShippingAddress = client.Address;
				myInvoice.ShippingSuburb = client.Suburb;
				myInvoice.ShippingState = client.State;
				myInvoice.ShippingPostCode = client.PostCode;
			}
			else
			{
				clientContactComboEditor1.Clear();
			}

			// reset client contact and update title
			myInvoice.ClientContactLink = null;
			updateTitle();

		}

		private void clientComboEditor1_TextChanged(object sender, EventArgs e)
		{
			updateTitle();
		}

		/// <summary>
		/// A new invoice has no number yet, so its title is "Invoice " plus the client text. After
		/// a save, number 42 and client text "ClientA" give "Invoice #42 ClientA".
		/// </summary>
		private void updateTitle()
		{
			if (myInvoice.IsNew)
				Text = string.Format("Invoice {0}", clientComboEditor1.Text);
			else
			{
				Text = string.Format("Invoice #{0} {1}", myInvoice.Number, clientComboEditor1.Text);
			}
		}


		private void projectList1_AfterSelectedChanged(object sender, System.EventArgs e)
		{
			updateButtons();
		}

		private void correspondence1_AfterSelectedChanged(object sender, System.EventArgs e)
		{
			updateButtons();
		}

		/// <summary>
		/// OnLoad also calls this with null arguments. The payments list is initialised once, on
		/// the first visit to tabPayments; other tab keys do nothing.
		/// </summary>
		private void ultraTabControl1_ActiveTabChanged(object sender, ActiveTabChangedEventArgs e)
		{
			switch (ultraTabControl1.ActiveTab.Key)
			{
				case "tabPayments":
					if (!invoicePaymentsList1.IsInitialized)
						invoicePaymentsList1.Init(myInvoice);
					break;
			}
		}

		private void gridInvoiceContacts_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
		{
			updateButtons();
		}

		private void updateButtons()
		{
		}

		/// <summary>
		/// Reloads the suburb list for the typed state every time the state editor leaves edit
		/// mode.
		/// </summary>
		private void stateComboEditor_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
		{
			suburbComboEditor.DataSource = PostCodes.ListSuburb(stateComboEditor.Text);
		}

		private void suburbComboEditor_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
		{
			// A blank lookup result leaves the postcode unchanged. A match is written to both the
			// object and the editor, so the field shows the value at once.
			string pc = PostCodes.GetPostCode(suburbComboEditor.Text, stateComboEditor.Text);
			if (!string.IsNullOrWhiteSpace(pc))
			{
				myInvoice.ShippingPostCode = pc;
				postcodeTextEditor.Text = pc;
			}
		}

		private void InvoiceNameTextEditor_TextChanged(object sender, System.EventArgs e)
		{
			updateTitle();
		}

		private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
		{
			// Case keys match the ButtonTool keys created in InitializeComponent.
			switch (e.Tool.Key)
			{
				case "printToScreen":
					if (saveChanges())
					{
						veldeLio.DocumentCreation.CreateInvoice(myInvoice, veldeLio.DocumentCreation.OutputType.Screen,
							Templates.FullFilePath(Templates.TemplateType.Invoices));
					}
					break;

				case "printToPrinter":
					if (saveChanges())
					{
                        veldeLio.DocumentCreation.CreateInvoice(myInvoice, veldeLio.DocumentCreation.OutputType.Print,
                            Templates.FullFilePath(Templates.TemplateType.Invoices));
					}
					break;

				case "printToPDF":
					if (saveChanges())
					{
						using (SaveFileDialog savefile = new SaveFileDialog())
						{
							savefile.DefaultExt = "pdf";
							savefile.AddExtension = true;
							savefile.Filter = "PDF Files (*.pdf) | *.pdf";

							// Suggests a name built from the ID and client name, with invalid
							// file-name characters replaced by '_'; ID 17 with client "A/B" gives
							// "Invoice_17_A_B".
							string fileName = string.Format("Invoice_{0}_{1}", myInvoice.ID, myInvoice.Client.Name);
							foreach (char c in System.IO.Path.GetInvalidFileNameChars())
							{
								fileName = fileName.Replace(c, '_');
							}
							savefile.FileName = fileName;

							// Cancelling the dialog writes no PDF, but the invoice has already
							// been saved.
							if (savefile.ShowDialog() == DialogResult.OK)
							{
								veldeLio.DocumentCreation.CreateInvoice(myInvoice, veldeLio.DocumentCreation.OutputType.PDF,
									Templates.FullFilePath(Templates.TemplateType.Invoices), savefile.FileName);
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
						string EmailAddress = "";
						string FirstName = "";

						string FileName = string.Format("Invoice_{0}_{1}", myInvoice.ID, myInvoice.Client.Name);
						foreach (char c in System.IO.Path.GetInvalidFileNameChars())
						{
							FileName = FileName.Replace(c, '_');
						}

						string tempFolder = System.IO.Path.GetTempPath();
						// The PDF is written into the temp folder, and that path is handed to the
						// Email window as its attachment.
						string attachment = string.Format(@"{0}\{1}.pdf", tempFolder, FileName);

						veldeLio.DocumentCreation.CreateInvoice(myInvoice, veldeLio.DocumentCreation.OutputType.PDF,
							Templates.FullFilePath(Templates.TemplateType.Invoices), attachment);

						// The contact's address is used when a contact is set and the address is
						// not blank; otherwise the client's address is used. FirstName stays empty
						// when there is no contact.
						if (myInvoice.ClientContact != null)
						{
							EmailAddress = myInvoice.ClientContact.EmailAddress;
							FirstName = myInvoice.ClientContact.FirstName;
						}

						if (string.IsNullOrWhiteSpace(EmailAddress))
							EmailAddress = myInvoice.Client.EmailAddress;

						Email email = new Email(EmailAddress, FirstName, string.Format("Invoice #{0}", myInvoice.Number), "Invoice", attachment);
						email.Text = string.Format("Email To: {0}", EmailAddress);
						Functions.ShowMDIChild(email);
					}
					break;

				case "makeRecurring":

					// Unlike the output cases, this does not save first; the recurring invoice is
					// built from the current in-memory state.
					veldeLio.Objects.RecurringInvoice recInvoice = veldeLio.Objects.RecurringInvoice.Create(myInvoice);
					UI.RecurringInvoice invoice = new UI.RecurringInvoice(recInvoice);

					Functions.ShowMDIChild(invoice);
					break;

				default:
					break;
			}
		}

		/// <summary>
		/// Removes the static handlers, so the class-wide events stop calling into this closed
		/// form; delegates for the same method and target compare equal, so the newly built
		/// delegates match the ones added.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			veldeLio.Objects.Invoice.OnDeleted -= new System.EventHandler(Invoice_OnDeleted);
			veldeLio.Objects.Invoice.OnUpdated -= new EventHandler(Invoice_OnUpdated);
			
			base.OnClosed(e);
		}

		private void Invoice_OnUpdated(object sender, EventArgs e)
		{
			// Only an event for the same ID reloads the object, and CurrencyManager.Refresh then
			// pushes the reloaded values into the bound controls.
			veldeLio.Objects.Invoice i = sender as veldeLio.Objects.Invoice;
			if (i.ID == this.myInvoice.ID)
			{
				myInvoice.Refresh();
				InvoiceBindingSource.CurrencyManager.Refresh();
			}
		}

		private void Invoice_OnDeleted(object sender, System.EventArgs e)
		{
			veldeLio.Objects.Invoice i = sender as veldeLio.Objects.Invoice;
			if (i.ID == this.myInvoice.ID)
			{
				// Set before Close so that OnClosing does not prompt to save a deleted invoice.
				overrideSave = true;
				Close();
			}
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			if (!overrideSave)
			{
				// Commits pending control edits so that HasChanges sees them.
				InvoiceBindingSource.EndEdit();
				invoiceTransactionDetails1.HasErrors();

				// Answering No closes the window without saving. If the answer is Yes and the save
				// fails, the close is cancelled so the error markers stay visible.
				if (myInvoice.HasChanges() && Functions.Question(string.Format(Language.HasChanges, this.Text)) == DialogResult.Yes)
				{
					if (!saveChanges())
					{
						e.Cancel = true;
						return;
					}
				}
			}
			base.OnClosing (e);
		}

		/// <summary>
		/// Validation collects every failure before returning, so all bad fields are marked
		/// together. Failures in the transaction details switch to the Details tab. Two known save
		/// exceptions become a marker on the client combo and a false result; any other exception
		/// propagates.
		/// </summary>
		private bool saveChanges()
		{
			bool hasErrors = false;

			InvoiceBindingSource.EndEdit();

			// Clears markers from the previous attempt, so fields that have been corrected lose
			// their marker.
			errorProvider1.Clear();

			if (clientComboEditor1.SelectedItem == null)
			{
				errorProvider1.SetError(clientComboEditor1, Language.Required);
				hasErrors = true;
			}

			// A missing date, or any date before 1 January 1971, counts as not entered.
			if (ultraDateTimeEditor1.Value == null || ultraDateTimeEditor1.DateTime < new DateTime(1971, 1, 1))
			{
				errorProvider1.SetError(ultraDateTimeEditor1, Language.Required);
				hasErrors = true;
			}

			if (invoiceTransactionDetails1.HasErrors())
			{
				ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["tabDetails"];
				hasErrors = true;
			}

			if (hasErrors)
				return false;

			bool result = false;

			try
			{
				result = myInvoice.SaveChanges();
			}
			catch (veldeLio.Objects.Invoice.CanNotModifyInvoiceToLessThanAlreadyPaidException)
			{
				errorProvider1.SetError(clientComboEditor1, Language.OverPaid);
				return false;
			}
			catch (BaseTransaction.TranasctionCanNotChangeClientWithAssociatedTransactionsException)
			{
				errorProvider1.SetError(clientComboEditor1, Language.CanNotChangeClient);
				return false;
			}

			// A new invoice gets its number when saved, so the label and title are refreshed only
			// on success.
			if (result)
			{
				updateInvoiceNumber();
				updateTitle();
			}

			return result;
		}

		/// <summary>
		/// Disposes the designer container, which owns the binding source, toolbars manager, error
		/// provider and tooltip manager.
		/// </summary>
		protected override void Dispose(bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout. The code relies on the tab keys "tabDetails" and "tabPayments", the
		/// tool keys switched on in ToolClick, and the bindings of each editor to invoice
		/// properties through InvoiceBindingSource.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ribInvoice");
			Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("InvoiceOptions");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("print");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("email");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("makeRecurring");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save");
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("InvoiceContactsShortCutMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("print");
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("printToScreen");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("printToPrinter");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("printToPDF");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("printToPrinter");
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("printToScreen");
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("printToPDF");
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("email");
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("makeRecurring");
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.invoiceTransactionDetails1 = new symeTra.Controls.InvoiceTransactionDetails();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTextEditor4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.InvoiceBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.notesTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.invoicePaymentsList1 = new symeTra.Controls.InvoicePaymentsList();
			this.User_Fill_Panel = new System.Windows.Forms.Panel();
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.templatesComboEditor1 = new symeTra.Controls.TemplatesComboEditor();
			this.clientContactComboEditor1 = new symeTra.Controls.ClientContactComboEditor();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.clientComboEditor1 = new symeTra.Controls.ClientComboEditor();
			this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.postcodeTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.suburbComboEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.stateComboEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.shippingAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblInvoiceNumber = new Infragistics.Win.Misc.UltraLabel();
			this.InvoiceNameTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this._User_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._User_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._User_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._User_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.ultraTabPageControl2.SuspendLayout();
			this.ultraTabPageControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.InvoiceBindingSource)).BeginInit();
			this.ultraTabPageControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.notesTextEditor)).BeginInit();
			this.ultraTabPageControl4.SuspendLayout();
			this.User_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
			this.ultraTabControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.templatesComboEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.clientContactComboEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.clientComboEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.postcodeTextEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.suburbComboEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stateComboEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.shippingAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.InvoiceNameTextEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.invoiceTransactionDetails1);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(984, 205);
			// 
			// invoiceTransactionDetails1
			// 
			this.invoiceTransactionDetails1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.invoiceTransactionDetails1.IsInitiazed = false;
			this.invoiceTransactionDetails1.Location = new System.Drawing.Point(0, 0);
			this.invoiceTransactionDetails1.Name = "invoiceTransactionDetails1";
			this.invoiceTransactionDetails1.Size = new System.Drawing.Size(984, 205);
			this.invoiceTransactionDetails1.TabIndex = 0;
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.Add(this.ultraTextEditor4);
			this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 23);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(984, 205);
			// 
			// ultraTextEditor4
			// 
			this.ultraTextEditor4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.InvoiceBindingSource, "Comments", true));
			this.ultraTextEditor4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraTextEditor4.Location = new System.Drawing.Point(0, 0);
			this.ultraTextEditor4.MaxLength = 65356;
			this.ultraTextEditor4.Multiline = true;
			this.ultraTextEditor4.Name = "ultraTextEditor4";
			this.ultraTextEditor4.Size = new System.Drawing.Size(984, 205);
			this.ultraTextEditor4.TabIndex = 0;
			this.ultraTextEditor4.Text = "ultraTextEditor6";
			// 
			// InvoiceBindingSource
			// 
			this.InvoiceBindingSource.DataSource = typeof(veldeLio.Objects.Invoice);
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.notesTextEditor);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(976, 197);
			// 
			// notesTextEditor
			// 
			this.notesTextEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.InvoiceBindingSource, "Notes", true));
			this.notesTextEditor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.notesTextEditor.Location = new System.Drawing.Point(0, 0);
			this.notesTextEditor.MaxLength = 65356;
			this.notesTextEditor.Multiline = true;
			this.notesTextEditor.Name = "notesTextEditor";
			this.notesTextEditor.Size = new System.Drawing.Size(976, 197);
			this.notesTextEditor.TabIndex = 0;
			this.notesTextEditor.Text = "ultraTextEditor6";
			// 
			// ultraTabPageControl4
			// 
			this.ultraTabPageControl4.Controls.Add(this.invoicePaymentsList1);
			this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl4.Name = "ultraTabPageControl4";
			this.ultraTabPageControl4.Size = new System.Drawing.Size(976, 197);
			// 
			// invoicePaymentsList1
			// 
			this.invoicePaymentsList1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.invoicePaymentsList1.Location = new System.Drawing.Point(0, 0);
			this.invoicePaymentsList1.Name = "invoicePaymentsList1";
			this.invoicePaymentsList1.Size = new System.Drawing.Size(976, 197);
			this.invoicePaymentsList1.TabIndex = 0;
			// 
			// User_Fill_Panel
			// 
			this.User_Fill_Panel.Controls.Add(this.ultraTabControl1);
			this.User_Fill_Panel.Controls.Add(this.ultraGroupBox1);
			this.User_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.User_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.User_Fill_Panel.Location = new System.Drawing.Point(4, 158);
			this.User_Fill_Panel.Name = "User_Fill_Panel";
			this.User_Fill_Panel.Size = new System.Drawing.Size(988, 430);
			this.User_Fill_Panel.TabIndex = 0;
			// 
			// ultraTabControl1
			// 
			this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
			this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraTabControl1.Location = new System.Drawing.Point(0, 199);
			this.ultraTabControl1.Name = "ultraTabControl1";
			this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTabControl1.Size = new System.Drawing.Size(988, 231);
			this.ultraTabControl1.TabIndex = 1;
			ultraTab1.Key = "tabDetails";
			ultraTab1.TabPage = this.ultraTabPageControl2;
			ultraTab1.Text = "Details";
			ultraTab3.Key = "tabComments";
			ultraTab3.TabPage = this.ultraTabPageControl3;
			ultraTab3.Text = "Comments";
			ultraTab2.Key = "tabNotes";
			ultraTab2.TabPage = this.ultraTabPageControl1;
			ultraTab2.Text = "Notes";
			ultraTab4.Key = "tabPayments";
			ultraTab4.TabPage = this.ultraTabPageControl4;
			ultraTab4.Text = "Payments";
			this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab3,
            ultraTab2,
            ultraTab4});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(984, 205);
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.templatesComboEditor1);
			this.ultraGroupBox1.Controls.Add(this.clientContactComboEditor1);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
			this.ultraGroupBox1.Controls.Add(this.ultraTextEditor3);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
			this.ultraGroupBox1.Controls.Add(this.clientComboEditor1);
			this.ultraGroupBox1.Controls.Add(this.ultraDateTimeEditor1);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
			this.ultraGroupBox1.Controls.Add(this.postcodeTextEditor);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
			this.ultraGroupBox1.Controls.Add(this.suburbComboEditor);
			this.ultraGroupBox1.Controls.Add(this.stateComboEditor);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
			this.ultraGroupBox1.Controls.Add(this.shippingAddress);
			this.ultraGroupBox1.Controls.Add(this.lblInvoiceNumber);
			this.ultraGroupBox1.Controls.Add(this.InvoiceNameTextEditor);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
			this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(988, 199);
			this.ultraGroupBox1.TabIndex = 0;
			this.ultraGroupBox1.Text = "Details";
			// 
			// templatesComboEditor1
			// 
			this.templatesComboEditor1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.templatesComboEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.InvoiceBindingSource, "Template", true));
			this.templatesComboEditor1.Location = new System.Drawing.Point(830, 111);
			this.templatesComboEditor1.Name = "templatesComboEditor1";
			this.templatesComboEditor1.Size = new System.Drawing.Size(152, 21);
			this.templatesComboEditor1.TabIndex = 9;
			this.templatesComboEditor1.Text = "templatesComboEditor1";
			// 
			// clientContactComboEditor1
			// 
			this.clientContactComboEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.InvoiceBindingSource, "ClientContactLink", true));
			this.clientContactComboEditor1.Location = new System.Drawing.Point(118, 53);
			this.clientContactComboEditor1.Name = "clientContactComboEditor1";
			this.clientContactComboEditor1.Size = new System.Drawing.Size(485, 21);
			this.clientContactComboEditor1.TabIndex = 1;
			// 
			// ultraLabel10
			// 
			appearance1.BackColor = System.Drawing.Color.Transparent;
			appearance1.TextHAlignAsString = "Right";
			this.ultraLabel10.Appearance = appearance1;
			this.ultraLabel10.Location = new System.Drawing.Point(35, 57);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(77, 17);
			this.ultraLabel10.TabIndex = 43;
			this.ultraLabel10.Text = "Contact";
			// 
			// ultraLabel9
			// 
			appearance11.BackColor = System.Drawing.Color.Transparent;
			appearance11.TextHAlignAsString = "Right";
			this.ultraLabel9.Appearance = appearance11;
			this.ultraLabel9.Location = new System.Drawing.Point(35, 165);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(77, 17);
			this.ultraLabel9.TabIndex = 42;
			this.ultraLabel9.Text = "Description";
			// 
			// ultraTextEditor3
			// 
			this.ultraTextEditor3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.InvoiceBindingSource, "Description", true));
			this.ultraTextEditor3.Location = new System.Drawing.Point(118, 161);
			this.ultraTextEditor3.MaxLength = 150;
			this.ultraTextEditor3.Name = "ultraTextEditor3";
			this.ultraTextEditor3.Size = new System.Drawing.Size(485, 21);
			this.ultraTextEditor3.TabIndex = 6;
			this.ultraTextEditor3.Text = "ultraTextEditor1";
			// 
			// ultraLabel8
			// 
			this.ultraLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance12.BackColor = System.Drawing.Color.Transparent;
			appearance12.TextHAlignAsString = "Right";
			this.ultraLabel8.Appearance = appearance12;
			this.ultraLabel8.Location = new System.Drawing.Point(770, 115);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(54, 17);
			this.ultraLabel8.TabIndex = 40;
			this.ultraLabel8.Text = "Template";
			// 
			// ultraLabel7
			// 
			appearance2.BackColor = System.Drawing.Color.Transparent;
			appearance2.TextHAlignAsString = "Right";
			this.ultraLabel7.Appearance = appearance2;
			this.ultraLabel7.Location = new System.Drawing.Point(35, 30);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(77, 17);
			this.ultraLabel7.TabIndex = 38;
			this.ultraLabel7.Text = "Customer";
			// 
			// clientComboEditor1
			// 
			this.clientComboEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.InvoiceBindingSource, "ClientLink", true));
			this.clientComboEditor1.Location = new System.Drawing.Point(118, 26);
			this.clientComboEditor1.Name = "clientComboEditor1";
			this.clientComboEditor1.Size = new System.Drawing.Size(485, 21);
			this.clientComboEditor1.TabIndex = 0;
			this.clientComboEditor1.Text = "clientComboEditor1";
			// 
			// ultraDateTimeEditor1
			// 
			this.ultraDateTimeEditor1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ultraDateTimeEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.InvoiceBindingSource, "Date", true));
			this.ultraDateTimeEditor1.Location = new System.Drawing.Point(876, 53);
			this.ultraDateTimeEditor1.MaskInput = "{date}";
			this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
			this.ultraDateTimeEditor1.Size = new System.Drawing.Size(106, 21);
			this.ultraDateTimeEditor1.TabIndex = 7;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance3.BackColor = System.Drawing.Color.Transparent;
			appearance3.TextHAlignAsString = "Right";
			this.ultraLabel2.Appearance = appearance3;
			this.ultraLabel2.Location = new System.Drawing.Point(834, 57);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(36, 17);
			this.ultraLabel2.TabIndex = 35;
			this.ultraLabel2.Text = "Date";
			// 
			// ultraLabel3
			// 
			appearance4.BackColor = System.Drawing.Color.Transparent;
			appearance4.TextHAlignAsString = "Right";
			this.ultraLabel3.Appearance = appearance4;
			this.ultraLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::symeTra.Properties.Settings.Default, "lblPostCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.ultraLabel3.Location = new System.Drawing.Point(455, 138);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(58, 17);
			this.ultraLabel3.TabIndex = 34;
			this.ultraLabel3.Text = global::symeTra.Properties.Settings.Default.lblPostCode;
			// 
			// postcodeTextEditor
			// 
			this.postcodeTextEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.InvoiceBindingSource, "ShippingPostCode", true));
			this.postcodeTextEditor.Location = new System.Drawing.Point(519, 134);
			this.postcodeTextEditor.MaxLength = 20;
			this.postcodeTextEditor.Name = "postcodeTextEditor";
			this.postcodeTextEditor.Size = new System.Drawing.Size(84, 21);
			this.postcodeTextEditor.TabIndex = 5;
			this.postcodeTextEditor.Text = "ultraTextEditor3";
			// 
			// ultraLabel4
			// 
			appearance5.BackColor = System.Drawing.Color.Transparent;
			appearance5.TextHAlignAsString = "Right";
			this.ultraLabel4.Appearance = appearance5;
			this.ultraLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::symeTra.Properties.Settings.Default, "lblSuburb", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.ultraLabel4.Location = new System.Drawing.Point(241, 138);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(46, 17);
			this.ultraLabel4.TabIndex = 33;
			this.ultraLabel4.Text = global::symeTra.Properties.Settings.Default.lblSuburb;
			// 
			// suburbComboEditor
			// 
			this.suburbComboEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.suburbComboEditor.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.StartsWith;
			this.suburbComboEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.suburbComboEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.InvoiceBindingSource, "ShippingSuburb", true));
			this.suburbComboEditor.Location = new System.Drawing.Point(293, 134);
			this.suburbComboEditor.MaxLength = 100;
			this.suburbComboEditor.Name = "suburbComboEditor";
			this.suburbComboEditor.Size = new System.Drawing.Size(156, 21);
			this.suburbComboEditor.TabIndex = 4;
			this.suburbComboEditor.Text = "TXTSUBURB";
			// 
			// stateComboEditor
			// 
			this.stateComboEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.stateComboEditor.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.StartsWith;
			this.stateComboEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.stateComboEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.InvoiceBindingSource, "ShippingState", true));
			this.stateComboEditor.Location = new System.Drawing.Point(118, 134);
			this.stateComboEditor.MaxLength = 20;
			this.stateComboEditor.Name = "stateComboEditor";
			this.stateComboEditor.Size = new System.Drawing.Size(117, 21);
			this.stateComboEditor.TabIndex = 3;
			this.stateComboEditor.Text = "TXTSTATE";
			// 
			// ultraLabel5
			// 
			appearance6.BackColor = System.Drawing.Color.Transparent;
			appearance6.TextHAlignAsString = "Right";
			this.ultraLabel5.Appearance = appearance6;
			this.ultraLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::symeTra.Properties.Settings.Default, "lblState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.ultraLabel5.Location = new System.Drawing.Point(13, 138);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(99, 17);
			this.ultraLabel5.TabIndex = 32;
			this.ultraLabel5.Text = global::symeTra.Properties.Settings.Default.lblState;
			// 
			// ultraLabel6
			// 
			appearance7.BackColor = System.Drawing.Color.Transparent;
			appearance7.TextHAlignAsString = "Right";
			this.ultraLabel6.Appearance = appearance7;
			this.ultraLabel6.Location = new System.Drawing.Point(13, 84);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(99, 17);
			this.ultraLabel6.TabIndex = 31;
			this.ultraLabel6.Text = "Shipping Address";
			// 
			// shippingAddress
			// 
			this.shippingAddress.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.InvoiceBindingSource, "ShippingAddress", true));
			this.shippingAddress.Location = new System.Drawing.Point(118, 80);
			this.shippingAddress.MaxLength = 150;
			this.shippingAddress.Multiline = true;
			this.shippingAddress.Name = "shippingAddress";
			this.shippingAddress.Size = new System.Drawing.Size(485, 48);
			this.shippingAddress.TabIndex = 2;
			this.shippingAddress.Text = "ultraTextEditor1";
			// 
			// lblInvoiceNumber
			// 
			this.lblInvoiceNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance8.BackColor = System.Drawing.Color.Transparent;
			appearance8.TextHAlignAsString = "Right";
			this.lblInvoiceNumber.Appearance = appearance8;
			this.lblInvoiceNumber.Location = new System.Drawing.Point(838, 30);
			this.lblInvoiceNumber.Name = "lblInvoiceNumber";
			this.lblInvoiceNumber.Size = new System.Drawing.Size(144, 17);
			this.lblInvoiceNumber.TabIndex = 3;
			this.lblInvoiceNumber.Text = "Invoice #: Awaiting Save";
			// 
			// InvoiceNameTextEditor
			// 
			this.InvoiceNameTextEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.InvoiceNameTextEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.InvoiceBindingSource, "OrderNumber", true));
			this.InvoiceNameTextEditor.Location = new System.Drawing.Point(830, 84);
			this.InvoiceNameTextEditor.MaxLength = 150;
			this.InvoiceNameTextEditor.Name = "InvoiceNameTextEditor";
			this.InvoiceNameTextEditor.Size = new System.Drawing.Size(152, 21);
			this.InvoiceNameTextEditor.TabIndex = 8;
			this.InvoiceNameTextEditor.Text = "ultraTextEditor1";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance9.BackColor = System.Drawing.Color.Transparent;
			appearance9.TextHAlignAsString = "Right";
			this.ultraLabel1.Appearance = appearance9;
			this.ultraLabel1.Location = new System.Drawing.Point(770, 88);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(54, 17);
			this.ultraLabel1.TabIndex = 2;
			this.ultraLabel1.Text = "Order #";
			// 
			// _User_Toolbars_Dock_Area_Left
			// 
			this._User_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._User_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._User_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._User_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._User_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 4;
			this._User_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 158);
			this._User_Toolbars_Dock_Area_Left.Name = "_User_Toolbars_Dock_Area_Left";
			this._User_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(4, 430);
			this._User_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.DesignerFlags = 1;
			this.ultraToolbarsManager1.DockWithinContainer = this;
			this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			ribbonTab1.Caption = "Invoice";
			ribbonGroup1.Caption = "Invoice";
			buttonTool9.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			popupMenuTool1.InstanceProps.IsFirstInGroup = true;
			popupMenuTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			buttonTool10.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			buttonTool2.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9,
            popupMenuTool1,
            buttonTool10,
            buttonTool2});
			ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1});
			this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
			this.ultraToolbarsManager1.Ribbon.Visible = true;
			this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
			appearance10.Image = global::symeTra.UI.Icons.save;
			buttonTool13.SharedPropsInternal.AppearancesLarge.Appearance = appearance10;
			buttonTool13.SharedPropsInternal.Caption = "Save";
			popupMenuTool3.SharedPropsInternal.Caption = "InvoiceContactsShortCutMenu";
			popupMenuTool2.Settings.UseLargeImages = Infragistics.Win.DefaultableBoolean.True;
			appearance13.Image = global::symeTra.UI.Icons.printer;
			popupMenuTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
			popupMenuTool2.SharedPropsInternal.Caption = "Print";
			popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool5,
            buttonTool8});
			appearance14.Image = global::symeTra.UI.Icons.printer;
			buttonTool1.SharedPropsInternal.AppearancesLarge.Appearance = appearance14;
			appearance17.Image = global::symeTra.UI.Icons.printer;
			buttonTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
			buttonTool1.SharedPropsInternal.Caption = "To Printer";
			appearance16.Image = global::symeTra.UI.Icons.printer_view;
			buttonTool4.SharedPropsInternal.AppearancesLarge.Appearance = appearance16;
			buttonTool4.SharedPropsInternal.Caption = "To Screen";
			appearance18.Image = global::symeTra.UI.Icons.pdficon_large;
			buttonTool6.SharedPropsInternal.AppearancesLarge.Appearance = appearance18;
			buttonTool6.SharedPropsInternal.Caption = "To PDF";
			appearance15.Image = global::symeTra.UI.Icons.emailSend;
			buttonTool11.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
			buttonTool11.SharedPropsInternal.Caption = "Email";
			appearance19.Image = global::symeTra.UI.Icons.recurringDetails;
			buttonTool12.SharedPropsInternal.AppearancesLarge.Appearance = appearance19;
			buttonTool12.SharedPropsInternal.Caption = "Make Recurring";
			this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool13,
            popupMenuTool3,
            popupMenuTool2,
            buttonTool1,
            buttonTool4,
            buttonTool6,
            buttonTool11,
            buttonTool12});
			// 
			// _User_Toolbars_Dock_Area_Right
			// 
			this._User_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._User_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._User_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._User_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._User_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 4;
			this._User_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(992, 158);
			this._User_Toolbars_Dock_Area_Right.Name = "_User_Toolbars_Dock_Area_Right";
			this._User_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(4, 430);
			this._User_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _User_Toolbars_Dock_Area_Top
			// 
			this._User_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._User_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._User_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._User_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._User_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._User_Toolbars_Dock_Area_Top.Name = "_User_Toolbars_Dock_Area_Top";
			this._User_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(996, 158);
			this._User_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _User_Toolbars_Dock_Area_Bottom
			// 
			this._User_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._User_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._User_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._User_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._User_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 4;
			this._User_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 588);
			this._User_Toolbars_Dock_Area_Bottom.Name = "_User_Toolbars_Dock_Area_Bottom";
			this._User_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(996, 4);
			this._User_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// ultraToolTipManager1
			// 
			this.ultraToolTipManager1.ContainingControl = this;
			// 
			// Invoice
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(996, 592);
			this.Controls.Add(this.User_Fill_Panel);
			this.Controls.Add(this._User_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._User_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._User_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._User_Toolbars_Dock_Area_Top);
			this.Name = "Invoice";
			this.Text = "Invoice";
			this.ultraTabPageControl2.ResumeLayout(false);
			this.ultraTabPageControl3.ResumeLayout(false);
			this.ultraTabPageControl3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.InvoiceBindingSource)).EndInit();
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ultraTabPageControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.notesTextEditor)).EndInit();
			this.ultraTabPageControl4.ResumeLayout(false);
			this.User_Fill_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
			this.ultraTabControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.templatesComboEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.clientContactComboEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.clientComboEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.postcodeTextEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.suburbComboEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stateComboEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.shippingAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.InvoiceNameTextEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
