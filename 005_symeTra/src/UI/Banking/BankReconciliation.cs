/*
 * Lets a user tick bank transactions as cleared against a statement balance and post the result.
 * The form wraps a single reconciliation object, and every handler reads and writes that object.
 * On load it subscribes to static add, update and delete events for deposits, withdrawals and bank
 * accounts so the detail list follows changes made elsewhere, and OnClosed removes those
 * subscriptions. updateBalance shows the account's current balance and calls recalc, which copies
 * the statement balance editor into the reconciliation and displays the out-of-balance amount. A
 * posted reconciliation gets disabled tools, a read-only grid and fixed labels, while post only
 * proceeds when the amount is zero and at least one item is cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using veldeLio.Objects;

namespace symeTra.UI.Banking
{
	public partial class BankReconciliation : Form
	{
		#region Properties and Variables
		/// <summary>
		/// The one reconciliation every handler below works on; the header editors are bound to it
		/// through bankReconciliationBindingSource.
		/// </summary>
		private readonly veldeLio.Objects.BankReconciliation myReconciliation;
		/// <summary>
		/// post sets this so OnClosing skips the unsaved-changes prompt; it is public, so other
		/// code can set it too.
		/// </summary>
		public bool overrideClose = false;

		public long BankAccountID
		{
			// The transaction handlers compare against this value, so once posted they only match
			// transactions whose account link is 0.
			get{return myReconciliation.Posted ? 0 : myReconciliation.BankAccountLink;}
		}
		
		public long BankReconciliationID
		{
			get{return myReconciliation.ID;}	
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Builds a new reconciliation for the account dated today. Only this constructor hooks
		/// KeyPress, so type-to-edit in the grid applies only to forms opened this way.
		/// </summary>
		public BankReconciliation(veldeLio.Objects.BaseBankAccount bankAccount)
		{
			InitializeComponent();
			myReconciliation = veldeLio.Objects.BankReconciliation.Create(bankAccount, DateTime.Today);
            bankReconciliationBindingSource.DataSource = myReconciliation;
			reconciliationGrid.KeyPress += reconciliationGrid_KeyPress;
		}
		#endregion

		#region Events
		
		private void Withdrawal_OnDeleted(object sender, EventArgs e)
		{
			veldeLio.Objects.Withdrawal myWithdrawal = sender as veldeLio.Objects.Withdrawal;
			if (myWithdrawal.BankAccountLink != null && myWithdrawal.BankAccountLink == BankAccountID)
			{
				// The detail is found by BankingLink, meaning the transaction's ID rather than the
				// detail's own ID.
				veldeLio.Objects.BankReconciliation.BankReconciliationDetailItem recDetail = myReconciliation.ReconciliationDetails.FirstOrDefault(a => a.BankingLink == myWithdrawal.ID);
				if (recDetail != null)
				{
					// Removing through the binding source instead of the list keeps the grid and
					// the list in step, and the totals are then refreshed.
					bankReconciliationDetailItemBindingSource.Remove(recDetail);
					updateBalance();
				}	
			}
			
		}

		/// <summary>
		/// When a printable key is pressed on a cell that is not yet editing, it enters edit mode
		/// and selects all of the cell's text. A plain editor has that text replaced by the typed
		/// character. A masked editor just has it cleared, and the key press is left unhandled so
		/// the mask editor receives it itself. Control characters such as Enter or Backspace are
		/// excluded by the IsControl check.
		/// </summary>
		void reconciliationGrid_KeyPress(object sender, KeyPressEventArgs e)
		{
			var activeCell = reconciliationGrid?.ActiveCell;

			if (activeCell != null
				&& !activeCell.IsInEditMode
				&& activeCell.CanEnterEditMode
				&& !char.IsControl(e.KeyChar))
			{
				reconciliationGrid.PerformAction(UltraGridAction.EnterEditMode);

				// Entering edit mode can be refused or can move the active cell, so the edit is
				// only done on the same cell once it is actually editing.
				if (reconciliationGrid.ActiveCell == activeCell && activeCell.IsInEditMode)
				{
					var embedBase = reconciliationGrid.ActiveCell.EditorResolved;

					if (embedBase.SupportsSelectableText)
					{
						embedBase.SelectionStart = 0;

						embedBase.SelectionLength = embedBase.TextLength;

						if (embedBase is Infragistics.Win.EditorWithMask)
							embedBase.SelectedText = string.Empty;
						else
						{
							embedBase.SelectedText = new string(e.KeyChar, 1);

							// Without this the character would be inserted a second time by normal
							// key handling.
							e.Handled = true;
						}
					}
				}
			}
		}

		void Withdrawal_OnUpdated(object sender, EventArgs e)
		{
			veldeLio.Objects.Withdrawal myWithdrawal = sender as veldeLio.Objects.Withdrawal;
			if (myWithdrawal.BankAccountLink != null && myWithdrawal.BankAccountLink == BankAccountID)
			{
				veldeLio.Objects.BankReconciliation.BankReconciliationDetailItem recDetail = myReconciliation.ReconciliationDetails.FirstOrDefault(a => a.BankingLink == myWithdrawal.ID);
				if (recDetail != null)
				{
					// Copies the withdrawal's new values into the existing row. Invalidate then
					// repaints the grid so they show.
					recDetail.Update(myWithdrawal);
					reconciliationGrid.Invalidate();
					updateBalance();

				}
			}
			
		}

		void Withdrawal_OnAdded(object sender, EventArgs e)
		{
			veldeLio.Objects.Withdrawal myWithdrawal = sender as veldeLio.Objects.Withdrawal;
			if (myWithdrawal.BankAccountLink != null && myWithdrawal.BankAccountLink == BankAccountID)
			{
				// The Any check stops a second row being added if an add event arrives for a
				// transaction that is already listed.
				if (!myReconciliation.ReconciliationDetails.Any(a => a.BankingLink == myWithdrawal.ID))
				{
					veldeLio.Objects.BankReconciliation.BankReconciliationDetailItem recDetail = new veldeLio.Objects.BankReconciliation.BankReconciliationDetailItem(myWithdrawal);
					// BankingLink is set explicitly after construction; the update and delete
					// handlers rely on it to find this row later.
					recDetail.BankingLink = myWithdrawal.ID;
					bankReconciliationDetailItemBindingSource.Add(recDetail);	
					updateBalance();
				}	
			}
			
		}

		/// <summary>
		/// Same flow as Withdrawal_OnDeleted, for deposits.
		/// </summary>
		void Deposit_OnDeleted(object sender, EventArgs e)
		{
			veldeLio.Objects.Deposit myDeposit = sender as veldeLio.Objects.Deposit;
			if (myDeposit.BankAccountLink != null && myDeposit.BankAccountLink == BankAccountID)
			{
				veldeLio.Objects.BankReconciliation.BankReconciliationDetailItem recDetail = myReconciliation.ReconciliationDetails.FirstOrDefault(a => a.BankingLink == myDeposit.ID);
				if (recDetail != null)
				{
					bankReconciliationDetailItemBindingSource.Remove(recDetail);
					updateBalance();
				}
			}

		}
		
		/// <summary>
		/// Same flow as Withdrawal_OnUpdated, for deposits.
		/// </summary>
		void Deposit_OnUpdated(object sender, EventArgs e)
		{
			veldeLio.Objects.Deposit myDeposit = sender as veldeLio.Objects.Deposit;
			if (myDeposit.BankAccountLink != null && myDeposit.BankAccountLink == BankAccountID)
			{
				veldeLio.Objects.BankReconciliation.BankReconciliationDetailItem recDetail = myReconciliation.ReconciliationDetails.FirstOrDefault(a => a.BankingLink == myDeposit.ID);
				if (recDetail != null)
				{
					recDetail.Update(myDeposit);
					reconciliationGrid.Invalidate();
					updateBalance();
				}	
			}
			
		}

        /// <summary>
        /// Same flow as Withdrawal_OnAdded, for deposits.
        /// </summary>
        void Deposit_OnAdded(object sender, EventArgs e)
        {
			veldeLio.Objects.Deposit myDeposit = sender as veldeLio.Objects.Deposit;
            if (myDeposit.BankAccountLink != null && myDeposit.BankAccountLink == BankAccountID)
            {
				if (!myReconciliation.ReconciliationDetails.Any(a => a.BankingLink == myDeposit.ID))
				{
	                veldeLio.Objects.BankReconciliation.BankReconciliationDetailItem recDetail = new veldeLio.Objects.BankReconciliation.BankReconciliationDetailItem(myDeposit);
	                recDetail.BankingLink = myDeposit.ID;
	                bankReconciliationDetailItemBindingSource.Add(recDetail);	
	                updateBalance();
				}	
			}
			
        }

		/// <summary>
		/// Reloads the reconciliation whenever its detail list reports a change, then redraws the
		/// balances.
		/// </summary>
		void ReconciliationDetails_OnChanged(object sender, EventArgs e)
		{
			myReconciliation.Refresh();
			updateBalance();
			recalc();
		}
		#endregion

		#region Overrides

		/// <summary>
		/// Opens an existing reconciliation, posted or not. The grid KeyPress handler is not
		/// attached here.
		/// </summary>
		public BankReconciliation(veldeLio.Objects.BankReconciliation reconciliation)
		{
			InitializeComponent();
			myReconciliation = reconciliation;
			bankReconciliationBindingSource.DataSource = reconciliation;
		}

		protected override void OnLoad(EventArgs e)
		{
			// These are static events, so every subscription here must be matched in OnClosed or
			// the form stays referenced after closing.
			veldeLio.Objects.Deposit.OnAdded += Deposit_OnAdded;
			veldeLio.Objects.Deposit.OnUpdated += Deposit_OnUpdated;
			veldeLio.Objects.Deposit.OnDeleted += Deposit_OnDeleted;
			veldeLio.Objects.Withdrawal.OnAdded += Withdrawal_OnAdded;
			veldeLio.Objects.Withdrawal.OnUpdated += Withdrawal_OnUpdated;
			veldeLio.Objects.Withdrawal.OnDeleted += Withdrawal_OnDeleted;
			BaseBankAccount.OnUpdated += BankAccount_OnUpdated;
			myReconciliation.ReconciliationDetails.OnChanged += ReconciliationDetails_OnChanged;
    
			// The processing date always starts as today. post passes it to Post, not the
			// statement date.
			processingDate.DateTime = DateTime.Today;
			updateReadOnly(myReconciliation.Posted);

			updateBalance();
			// The detail binding is pointed at the live list only here, after the balance has been
			// shown.
			bankReconciliationDetailItemBindingSource.DataSource = myReconciliation.ReconciliationDetails;
			txtBankAccount.Text = myReconciliation.BankAccount.Description;
			Text = "Bank Reconciliation for " + txtBankAccount.Text;
			// Validated fires when focus leaves the editor, so the out-of-balance figure updates
			// on leaving the field, not on each keystroke.
			statementBalanceUltraCurrencyEditor.Validated += statementBalanceUltraCurrencyEditor_ValueChanged;
			// CellChange fires while a checkbox is toggled, so the totals change right away
			// instead of after the cell is left.
			reconciliationGrid.CellChange += reconciliationGrid_AfterCellUpdate;
			ultraToolbarsManager1.ToolClick += ultraToolbarsManager1_ToolClick;
			reconciliationGrid.DoubleClickRow += reconciliationGrid_DoubleClickRow;
			updateButtons();

			base.OnLoad(e);
		}

		private void BankAccount_OnUpdated(object sender, EventArgs e)
		{
			BaseBankAccount ba = sender as BaseBankAccount;
			// Ignores updates to other accounts; a match reloads the reconciliation and refreshes
			// the title and balances.
			if (ba.ID == myReconciliation.BankAccountLink)
			{
				myReconciliation.Refresh();
				txtBankAccount.Text = myReconciliation.BankAccount.Description;
				Text = "Bank Reconciliation for " + txtBankAccount.Text;
				updateBalance();
				recalc();
			}
		}

		private void reconciliationGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			// Opens the deposit or withdrawal behind the double-clicked row in its own child
			// window. Any other banking type does nothing.
			veldeLio.Objects.BankReconciliation.BankReconciliationDetailItem document = e.Row.ListObject as veldeLio.Objects.BankReconciliation.BankReconciliationDetailItem;
			veldeLio.Objects.Banking banking = document.Banking;

			switch (banking.Type)
			{
				case veldeLio.Objects.Banking.BankingType.Deposit:
					veldeLio.Objects.Deposit deposit = new veldeLio.Objects.Deposit(banking.ID);
					Deposit dep = new Deposit(deposit);
					Functions.ShowMDIChild(dep, deposit.ID, "DepositID");
					break;
				case veldeLio.Objects.Banking.BankingType.Withdrawal:
	                veldeLio.Objects.Withdrawal withdrawal = new veldeLio.Objects.Withdrawal(banking.ID);
	                Withdrawal wd = new Withdrawal(withdrawal);
	                Functions.ShowMDIChild(wd, withdrawal.ID, "WithdrawalID");
					break;
			}
		}

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			// The prompt appears only when changes exist and nothing has set overrideClose.
			// Answering Yes saves, and a failed save cancels the close; any other answer closes
			// without saving.
			if (!overrideClose && myReconciliation.HasChanges()
                && Functions.Question(String.Format(Language.HasChanges, Text)) == DialogResult.Yes)
				if (!saveChanges())
					e.Cancel = true;
			base.OnClosing(e);
		}

		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// These keys match the ButtonTool keys set up in the designer.
			switch (e.Tool.Key)
			{
				case "Post":
					post();
					break;
				case "saveChanges":
					saveChanges();
					break;
				case "selectAll":
					// Marks every detail as cleared, recomputes the out-of-balance amount and
					// repaints the grid.
					foreach (veldeLio.Objects.BankReconciliation.BankReconciliationDetailItem item in myReconciliation.ReconciliationDetails)
					{
						item.Cleared = true;
					}
					recalc();
					reconciliationGrid.Refresh();
					break;
				case "selectNone":
					foreach (veldeLio.Objects.BankReconciliation.BankReconciliationDetailItem item in myReconciliation.ReconciliationDetails)
					{
						item.Cleared = false;
					}

					recalc();
					reconciliationGrid.Refresh();
					break;
			}
		}
		#endregion

		#region Private Functions
		/// <summary>
		/// Sets tools, grid editing and visible fields from the Posted flag, and fills in the
		/// previous-reconciliation figures.
		/// </summary>
		private void updateButtons()
		{
			bool enabled = !myReconciliation.Posted;
			ultraToolbarsManager1.Tools["Post"].SharedProps.Enabled = enabled;
			ultraToolbarsManager1.Tools["selectAll"].SharedProps.Enabled = enabled;
			ultraToolbarsManager1.Tools["selectNone"].SharedProps.Enabled = enabled;
			ultraToolbarsManager1.Tools["saveChanges"].SharedProps.Enabled = enabled;
			processingDate.Visible = enabled;
			lblProcessingDate.Visible = enabled;
			
			if (myReconciliation.Posted)
			{
				reconciliationGrid.DisplayLayout.Bands[0].Override.AllowUpdate = DefaultableBoolean.False;
			}
			else
			{
				reconciliationGrid.DisplayLayout.Bands[0].Override.AllowUpdate = DefaultableBoolean.True;
			}

			// The last-reconciled labels are filled only when a previous reconciliation date
			// exists; otherwise they keep the designer's empty text.
			if (myReconciliation.PrevoiusReconciliationDate != null)
			{
				txtLastReconciled.Text = myReconciliation.PrevoiusReconciliationDate.GetValueOrDefault().ToShortDateString();
				txtLastReconciledBalance.Text = myReconciliation.PreviousStatementBalance.ToString("c");
				txtBalanceAtReconciliation.Text = myReconciliation.AccountBalanceAtTimeOfStatement.ToString("c");
			}
			
			if (myReconciliation.Posted)
			{
				// Checking Visible makes the editor-to-label swap happen only once, so calling
				// this again does not add duplicate labels.
				if (statementBalanceUltraCurrencyEditor.Visible)
				{
					statementBalanceUltraCurrencyEditor.Visible=false;
					statementDateUltraDateTimeEditor.Visible = false;
					Infragistics.Win.Misc.UltraLabel lbl = new Infragistics.Win.Misc.UltraLabel();
					lbl.Size=statementBalanceUltraCurrencyEditor.Size;
					lbl.Location=statementBalanceUltraCurrencyEditor.Location;
					lbl.Text = myReconciliation.StatementBalance.ToString("c");
					lbl.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
					lbl.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
					lbl.Appearance.BackColor = System.Drawing.Color.Transparent;
					ultraGroupBox1.Controls.Add(lbl);
	
	
					lbl = new Infragistics.Win.Misc.UltraLabel();
					lbl.Size=statementDateUltraDateTimeEditor.Size;
					lbl.Location=statementDateUltraDateTimeEditor.Location;
					lbl.Text = myReconciliation.StatementDate.ToShortDateString();
					lbl.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
					lbl.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
					lbl.Appearance.BackColor = System.Drawing.Color.Transparent;
					ultraGroupBox1.Controls.Add(lbl);
	
				}
				txtOutOfBalance.Visible = false;
				txtCurrentBalance.Visible = false;
				lblOutOfBalance.Visible = false;
				lblCurrentBalance.Visible = false;

			}
		}

		private bool saveChanges()
		{
			// EndEdit commits any edit still pending in either binding source before the save. The
			// save's result is returned so OnClosing can cancel a close.
			bankReconciliationBindingSource.EndEdit();
			bankReconciliationDetailItemBindingSource.EndEdit();
			return myReconciliation.SaveChanges();
		}

		private void post()
		{
			// okay is set to true when a check fails; the method then returns without posting.
			bool okay = false;
			bankReconciliationBindingSource.EndEdit();
			bankReconciliationDetailItemBindingSource.EndEdit();
			errorProvider1.Clear();

			updateBalance();
			// For example, if the calculated out-of-balance amount is 25.00, the error is shown.
			// Both errors go on the statement balance editor, so when both checks fail the second
			// message replaces the first.
			if (myReconciliation.CalculateOutOfBalance() != 0)
			{
				errorProvider1.SetError(statementBalanceUltraCurrencyEditor, Language.OutOfBalanceMustBeZero);
				okay = true;
			}
            if (!myReconciliation.ReconciliationDetails.Any(a => a.Cleared))
			{
				okay = true; errorProvider1.SetError(statementBalanceUltraCurrencyEditor, Language.NothingSelectedToReconcile);

			}
			
			
			if (okay)
				return;
			
			Cursor = Cursors.WaitCursor;
			
			// Posting is followed by a forced close that bypasses the unsaved-changes prompt.
			myReconciliation.Post(processingDate.DateTime);
			Cursor = Cursors.Default;
			overrideClose = true;
			Close();
		}
		#endregion

		#region Event Functions

		/// <summary>
		/// Despite its name, this handler is attached to the editor's Validated event in OnLoad.
		/// </summary>
		private void statementBalanceUltraCurrencyEditor_ValueChanged(object sender, EventArgs e)
		{
			recalc();
		}


		#endregion

		#region Overrides
		/// <summary>
		/// Removes every subscription made in OnLoad so the static events stop calling into this
		/// closed form.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			veldeLio.Objects.Deposit.OnAdded -= Deposit_OnAdded;
			veldeLio.Objects.Deposit.OnUpdated -= Deposit_OnUpdated;
			veldeLio.Objects.Deposit.OnDeleted -= Deposit_OnDeleted;
			veldeLio.Objects.Withdrawal.OnAdded -= Withdrawal_OnAdded;
			veldeLio.Objects.Withdrawal.OnUpdated -= Withdrawal_OnUpdated;
			veldeLio.Objects.Withdrawal.OnDeleted -= Withdrawal_OnDeleted;
			BaseBankAccount.OnUpdated -= BankAccount_OnUpdated;
			myReconciliation.ReconciliationDetails.OnChanged -= ReconciliationDetails_OnChanged;
			base.OnClosed(e);
		}
		#endregion

		#region Other Functions

		/// <summary>
		/// Only a true argument changes anything; passing false leaves earlier read-only settings
		/// in place.
		/// </summary>
		private void updateReadOnly(bool readOnly)
		{
			if (readOnly)
			{
				reconciliationGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
				
 
				statementBalanceUltraCurrencyEditor.ReadOnly = true;
				statementDateUltraDateTimeEditor.ReadOnly = true;
			}
		}

		private void reconciliationGrid_AfterCellUpdate(object sender, CellEventArgs e)
		{
			if (e.Cell.Column.Key == "Cleared")
			{
				// The row is matched through its hidden ID column. SingleOrDefault throws if two
				// details share that ID.
				var detail = myReconciliation.ReconciliationDetails.SingleOrDefault(a => a.ID == Convert.ToInt64(e.Cell.Row.Cells["ID"].Value));
				if (detail != null)
				{
					// During CellChange the cell's Text already shows the new checkbox state, so
					// it is read instead of Value.
					if (e.Cell.Text == "True")
                    {
                        detail.Cleared = true;
                    }
                    else
						detail.Cleared = false;
					recalc();
				}
			}
		}

		/// <summary>
		/// Does nothing for a posted reconciliation; otherwise it shows the account's current
		/// balance and recomputes.
		/// </summary>
		private void updateBalance()
		{
			if (!myReconciliation.Posted)
			{
				txtCurrentBalance.Text = myReconciliation.BankAccount.GetBalance().ToString("c");
				recalc();
			}
        }

		private void recalc()
		{
			if (!myReconciliation.Posted)
			{
				// The editor's value is copied in first so the calculation uses the figure on
				// screen. For example, if the calculation returns 0, the label reads a zero
				// currency amount in black; any other amount is shown in red.
				myReconciliation.StatementBalance = statementBalanceUltraCurrencyEditor.Value;
				decimal outOfBalance = myReconciliation.CalculateOutOfBalance();
				txtOutOfBalance.Text = outOfBalance.ToString("c");
				if (outOfBalance != 0)
				{
					txtOutOfBalance.Appearance.ForeColor = System.Drawing.Color.Red;
				}
				else
					txtOutOfBalance.Appearance.ForeColor = System.Drawing.Color.Black;
            }
		}
		#endregion
	}
}
