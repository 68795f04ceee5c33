/*
 * Shows recurring withdrawals in a grid and lets the user add, edit, delete, refresh and tick them
 * from ribbon buttons, opening a withdrawal form for each ticked row. The grid is bound to a
 * BindingSource that wraps the list loaded in the constructor. Static Added, Updated and Deleted
 * events on RecurringWithdrawal keep that list in step with changes made elsewhere; the form
 * subscribes in OnLoad and unsubscribes in OnClosed. Edit and Delete are enabled only while a data
 * row, not the filter row, is active.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using veldeLio.Objects;
namespace symeTra.UI {
	public class RecurringWithdrawalManagement : System.Windows.Forms.Form  {

		public RecurringWithdrawalManagement()  {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Wired after InitializeComponent, because the toolbars manager is created there.
			this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);

			// get our recurring withdrawals
			myRecurringWithdrawals = RecurringWithdrawal.List();
			RecurringWithdrawalListItemBindingSource.DataSource = myRecurringWithdrawals;

			// The summary added here becomes Summaries[0], the index that refreshSummaries
			// refreshes; the Total column must already exist from the designer band.
			gridRecurringWithdrawals.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, gridRecurringWithdrawals.DisplayLayout.Bands[0].Columns["Total"]);
			gridRecurringWithdrawals.DisplayLayout.Bands[0].Summaries[0].DisplayFormat = "{0:c}";
			gridRecurringWithdrawals.DisplayLayout.Bands[0].Summaries[0].Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
			gridRecurringWithdrawals.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed;
			gridRecurringWithdrawals.DisplayLayout.Bands[0].SummaryFooterCaption = "";
			gridRecurringWithdrawals.DisplayLayout.Bands[0].Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;

		}

		/// <summary>
		/// Starts null and is filled in the constructor, so the event handlers only ever see a
		/// loaded list.
		/// </summary>
		private List<RecurringWithdrawal.RecurringWithdrawalListItem> myRecurringWithdrawals = null;

		/// <summary>
		/// Clearing the active row before updateButtons makes Edit and Delete start disabled.
		/// </summary>
		protected override void OnLoad( EventArgs e ) {
			this.gridRecurringWithdrawals.ActiveRow = null;
			// These events are static, so without the matching removals in OnClosed a closed form
			// would still receive them.
			RecurringWithdrawal.OnAdded += new EventHandler( RecurringWithdrawal_OnAdded );
			RecurringWithdrawal.OnUpdated += new EventHandler( RecurringWithdrawal_OnUpdated );
			RecurringWithdrawal.OnDeleted += new EventHandler( RecurringWithdrawal_OnDeleted );
			this.gridRecurringWithdrawals.AfterSelectChange += new AfterSelectChangeEventHandler(gridRecurringWithdrawals_AfterSelectChange);
			this.gridRecurringWithdrawals.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(gridRecurringWithdrawals_DoubleClickRow);
			updateButtons();
			base.OnLoad( e );
		}


		/// <summary>
		/// The filter row is not a data row, so double-clicking it must not open the editor.
		/// </summary>
		private void gridRecurringWithdrawals_DoubleClickRow( object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e ) {
			if ( !e.Row.IsFilterRow ) {
				editRecurringWithdrawal();
			}
		}

		private void gridRecurringWithdrawals_AfterSelectChange( object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e) {
			this.updateButtons();
		}

		protected override void OnClosed( EventArgs e ) {
			// Removing with a new delegate works because delegates compare equal when they share
			// the same target and method.
			RecurringWithdrawal.OnAdded -= new EventHandler( RecurringWithdrawal_OnAdded );
			RecurringWithdrawal.OnUpdated -= new EventHandler( RecurringWithdrawal_OnUpdated );
			RecurringWithdrawal.OnDeleted -= new EventHandler( RecurringWithdrawal_OnDeleted );
			base.OnClosed( e );
		}

		/// <summary>
		/// Called on selection change, on deletion and on load, so the buttons follow whichever row
		/// is active.
		/// </summary>
		private void updateButtons() {
			bool enabled = this.gridRecurringWithdrawals.ActiveRow != null && !this.gridRecurringWithdrawals.ActiveRow.IsFilterRow;
			this.ultraToolbarsManager1.Tools["editRecurringWithdrawal"].SharedProps.Enabled = enabled;
			this.ultraToolbarsManager1.Tools["deleteRecurringWithdrawal"].SharedProps.Enabled = enabled;
		}

		private void RecurringWithdrawal_OnDeleted( object sender, EventArgs e ) {
			RecurringWithdrawal myRecurringWithdrawal = sender as RecurringWithdrawal;
			// SingleOrDefault returns null when the ID is absent and throws if two items share the
			// ID.
			var check = myRecurringWithdrawals.SingleOrDefault( a => a.ID == myRecurringWithdrawal.ID );
			if ( check != null ) {
				this.RecurringWithdrawalListItemBindingSource.Remove( check );
				// The active row may have been the one removed, so the button state is recomputed.
				this.updateButtons();
			}
		}

		private void RecurringWithdrawal_OnUpdated( object sender, EventArgs e ) {
			RecurringWithdrawal myRecurringWithdrawal = sender as RecurringWithdrawal;
			var check = myRecurringWithdrawals.SingleOrDefault( a => a.ID == myRecurringWithdrawal.ID );
			if ( check != null ) {
				// The existing item is changed in place, and Total may change with it, so the
				// footer sum is refreshed by hand.
				check.Update( myRecurringWithdrawal );
				refreshSummaries();
			}
		}

		private void refreshSummaries() {
			this.gridRecurringWithdrawals.DisplayLayout.Bands[0].Summaries[0].Refresh();
		}

		private void RecurringWithdrawal_OnAdded( object sender, EventArgs e ) {
			RecurringWithdrawal myRecurringWithdrawal = sender as RecurringWithdrawal;
			// An item whose ID is already listed is not added, so it never appears twice.
			if ( !myRecurringWithdrawals.Any( a => a.ID == myRecurringWithdrawal.ID ) ) {
				this.RecurringWithdrawalListItemBindingSource.Add( myRecurringWithdrawal.ListItem() );
			}
		}

		/// <summary>
		/// Each case string must match a ButtonTool key set in InitializeComponent.
		/// </summary>
		private void ultraToolbarsManager1_ToolClick( object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e ) {

			switch ( e.Tool.Key ) {
				case "addRecurringWithdrawal":
					var frm = new symeTra.UI.Banking.RecurringWithdrawal();
					Functions.ShowMDIChild( frm );
					break;
				case "deleteRecurringWithdrawal":
					// Relies on ActiveRow being set, which the button enabling ensures. The grid
					// row is not removed here; that happens in the OnDeleted handler.
					if ( Functions.Question( string.Format( Language.ConfirmDelete, string.Format( "Recurring Withdrawal {0}", this.gridRecurringWithdrawals.ActiveRow.Cells["Description"].Value ) ) ) == System.Windows.Forms.DialogResult.Yes ) {
						var myRecurringWithdrawal = new RecurringWithdrawal( ( long ) this.gridRecurringWithdrawals.ActiveRow.Cells["ID"].Value );
						myRecurringWithdrawal.Delete();
					}
					break;
				case "editRecurringWithdrawal":
					this.editRecurringWithdrawal();
					break;
				case "refresh":
					// The field is reassigned as well as the DataSource, so the event handlers
					// search the newly loaded list.
					myRecurringWithdrawals = RecurringWithdrawal.List();
					RecurringWithdrawalListItemBindingSource.DataSource = myRecurringWithdrawals;
					break;

				// Selected.Rows holds the highlighted rows, while the selectAll and selectNone
				// cases go through every grid row.
				case "selectSelected":
					foreach ( UltraGridRow row in this.gridRecurringWithdrawals.Selected.Rows ) {
						row.Cells["selected"].Value = true;
					}
					break;
				case "unselectSelected":
					foreach ( UltraGridRow row in this.gridRecurringWithdrawals.Selected.Rows ) {
						row.Cells["selected"].Value = false;
					}
					break;
				case "selectAll":
					foreach ( UltraGridRow row in this.gridRecurringWithdrawals.Rows ) {
						row.Cells["selected"].Value = true;
					}
					break;
				case "selectNone":
					foreach ( UltraGridRow row in this.gridRecurringWithdrawals.Rows ) {
						row.Cells["selected"].Value = false;
					}
					break;
				case "createWithdrawals":
					// a bit of a good old select due to inheritance in the selected row list
					this.Cursor = Cursors.WaitCursor;
					// Commits a checkbox edit still in progress so the Selected value read below
					// includes the last click.
					gridRecurringWithdrawals.PerformAction(UltraGridAction.ExitEditMode);
					foreach ( UltraGridRow row in gridRecurringWithdrawals.Rows ) {
						if ( ( bool ) row.Cells["Selected"].Value ) {
							var myListItem = row.ListObject as RecurringWithdrawal.RecurringWithdrawalListItem;
							// Each ticked row is reloaded by its ID, and one withdrawal is created
							// from it and shown in its own form.
							var myWithdrawal = Withdrawal.CreateFromRecurringWithdrawal( new RecurringWithdrawal( myListItem.ID ) );
							var withdrawalForm = new symeTra.UI.Banking.Withdrawal( myWithdrawal );
							Functions.ShowMDIChild( withdrawalForm );
							// Lets each new form process its messages before the next one is
							// opened.
							Application.DoEvents();
						}
					}
					this.Cursor = Cursors.Default;
					this.Invalidate();
					break;
			}
		}

		/// <summary>
		/// Requires an active data row; the result is freshly loaded by ID, not taken from the
		/// grid's list item.
		/// </summary>
		private RecurringWithdrawal getRecurringWithdrawal() {
			var listObject = this.gridRecurringWithdrawals.ActiveRow.ListObject as RecurringWithdrawal.RecurringWithdrawalListItem;
			return new RecurringWithdrawal( listObject.ID );
		}

		private void editRecurringWithdrawal() {
			var listObject = this.gridRecurringWithdrawals.ActiveRow.ListObject as RecurringWithdrawal.RecurringWithdrawalListItem;
			var myRecurringWithdrawal = new RecurringWithdrawal( listObject.ID );
			var frm = new symeTra.UI.Banking.RecurringWithdrawal( myRecurringWithdrawal );
			// Passes the ID and the key name along with the form to ShowMDIChild.
			Functions.ShowMDIChild( frm, myRecurringWithdrawal.ID, "RecurringWithdrawalID" );
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// The BindingSource and the toolbars manager are created with this container, so
			// disposing it disposes them.
			if ( disposing ) {
				if ( components != null ) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RecurringWithdrawalListItem", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NextDue");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DaysUntilDue");
			Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LastUsed");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Client");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PeriodType");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RecurringInterval");
			Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Total");
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Selected", 0);
			Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab6 = new Infragistics.Win.UltraWinToolbars.RibbonTab("RecurringWithdrawalManagement");
			Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup10 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("options");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addRecurringWithdrawal");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("editRecurringWithdrawal");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("deleteRecurringWithdrawal");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("createWithdrawals");
			Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup11 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("tools");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
			Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup12 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup1");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("selectSelected");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("unselectSelected");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("selectAll");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("selectNone");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addRecurringWithdrawal");
			Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("deleteRecurringWithdrawal");
			Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("editRecurringWithdrawal");
			Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
			Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecurringWithdrawalManagement));
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("selectAll");
			Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("selectNone");
			Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("selectSelected");
			Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("unselectSelected");
			Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("createWithdrawals");
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			this.gridRecurringWithdrawals = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.RecurringWithdrawalListItemBindingSource = new System.Windows.Forms.BindingSource( this.components );
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager( this.components );
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			( ( System.ComponentModel.ISupportInitialize )( this.gridRecurringWithdrawals ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.RecurringWithdrawalListItemBindingSource ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.ultraToolbarsManager1 ) ).BeginInit();
			this.SuspendLayout();
			// 
			// gridRecurringWithdrawals
			// 
			this.gridRecurringWithdrawals.DataSource = this.RecurringWithdrawalListItemBindingSource;
			appearance18.BackColor = System.Drawing.SystemColors.Window;
			appearance18.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.gridRecurringWithdrawals.DisplayLayout.Appearance = appearance18;
			this.gridRecurringWithdrawals.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridColumn4.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
			ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn4.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn4.Header.VisiblePosition = 0;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn4.MaxWidth = 80;
			ultraGridColumn4.MinWidth = 80;
			ultraGridColumn4.Width = 80;
			ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn5.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn5.Header.Caption = "Memo";
			ultraGridColumn5.Header.VisiblePosition = 5;
			ultraGridColumn5.Width = 257;
			ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn6.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn6.Header.VisiblePosition = 3;
			ultraGridColumn6.MaxWidth = 80;
			ultraGridColumn6.MinWidth = 80;
			ultraGridColumn6.Width = 80;
			ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance58.TextHAlignAsString = "Right";
			ultraGridColumn7.CellAppearance = appearance58;
			ultraGridColumn7.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			appearance59.TextHAlignAsString = "Right";
			ultraGridColumn7.Header.Appearance = appearance59;
			ultraGridColumn7.Header.Caption = "Due In Days";
			ultraGridColumn7.Header.VisiblePosition = 2;
			ultraGridColumn7.MaxWidth = 75;
			ultraGridColumn7.MinWidth = 75;
			ultraGridColumn7.Width = 75;
			ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn8.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn8.Header.VisiblePosition = 9;
			ultraGridColumn8.MaxWidth = 80;
			ultraGridColumn8.MinWidth = 80;
			ultraGridColumn8.Width = 80;
			ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn9.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn9.Header.VisiblePosition = 4;
			ultraGridColumn9.Width = 240;
			ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn10.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn10.Header.Caption = "Period";
			ultraGridColumn10.Header.VisiblePosition = 7;
			ultraGridColumn10.MaxWidth = 60;
			ultraGridColumn10.MinWidth = 60;
			ultraGridColumn10.Width = 60;
			ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance61.TextHAlignAsString = "Right";
			ultraGridColumn11.CellAppearance = appearance61;
			ultraGridColumn11.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			appearance62.TextHAlignAsString = "Right";
			ultraGridColumn11.Header.Appearance = appearance62;
			ultraGridColumn11.Header.Caption = "Int";
			ultraGridColumn11.Header.VisiblePosition = 6;
			ultraGridColumn11.MaxWidth = 30;
			ultraGridColumn11.MinWidth = 30;
			ultraGridColumn11.Width = 30;
			ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance13.TextHAlignAsString = "Right";
			ultraGridColumn12.CellAppearance = appearance13;
			ultraGridColumn12.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn12.Format = "c";
			appearance14.TextHAlignAsString = "Right";
			ultraGridColumn12.Header.Appearance = appearance14;
			ultraGridColumn12.Header.VisiblePosition = 8;
			ultraGridColumn12.MaxWidth = 100;
			ultraGridColumn12.MinWidth = 100;
			ultraGridColumn12.Width = 100;
			ultraGridColumn13.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
			ultraGridColumn13.DataType = typeof(bool);
			ultraGridColumn13.Header.VisiblePosition = 1;
			ultraGridColumn13.MaxWidth = 60;
			ultraGridColumn13.MinWidth = 60;
			ultraGridColumn13.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
			ultraGridColumn13.Width = 60;
			ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13});
			ultraGridBand2.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.gridRecurringWithdrawals.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.gridRecurringWithdrawals.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.gridRecurringWithdrawals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance66.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance66.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance66.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance66.BorderColor = System.Drawing.SystemColors.Window;
			this.gridRecurringWithdrawals.DisplayLayout.GroupByBox.Appearance = appearance66;
			appearance67.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridRecurringWithdrawals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance67;
			this.gridRecurringWithdrawals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance68.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance68.BackColor2 = System.Drawing.SystemColors.Control;
			appearance68.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance68.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridRecurringWithdrawals.DisplayLayout.GroupByBox.PromptAppearance = appearance68;
			this.gridRecurringWithdrawals.DisplayLayout.MaxColScrollRegions = 1;
			this.gridRecurringWithdrawals.DisplayLayout.MaxRowScrollRegions = 1;
			appearance69.BackColor = System.Drawing.SystemColors.Window;
			appearance69.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gridRecurringWithdrawals.DisplayLayout.Override.ActiveCellAppearance = appearance69;
			appearance70.BackColor = System.Drawing.SystemColors.Highlight;
			appearance70.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.gridRecurringWithdrawals.DisplayLayout.Override.ActiveRowAppearance = appearance70;
			this.gridRecurringWithdrawals.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.gridRecurringWithdrawals.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.gridRecurringWithdrawals.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			this.gridRecurringWithdrawals.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.gridRecurringWithdrawals.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.gridRecurringWithdrawals.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.gridRecurringWithdrawals.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.gridRecurringWithdrawals.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance54.BackColor = System.Drawing.SystemColors.Window;
			this.gridRecurringWithdrawals.DisplayLayout.Override.CardAreaAppearance = appearance54;
			appearance57.BorderColor = System.Drawing.Color.Silver;
			appearance57.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.gridRecurringWithdrawals.DisplayLayout.Override.CellAppearance = appearance57;
			this.gridRecurringWithdrawals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.gridRecurringWithdrawals.DisplayLayout.Override.CellPadding = 0;
			this.gridRecurringWithdrawals.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			this.gridRecurringWithdrawals.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
			appearance72.BackColor = System.Drawing.SystemColors.Control;
			appearance72.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance72.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance72.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance72.BorderColor = System.Drawing.SystemColors.Window;
			this.gridRecurringWithdrawals.DisplayLayout.Override.GroupByRowAppearance = appearance72;
			appearance55.TextHAlignAsString = "Left";
			this.gridRecurringWithdrawals.DisplayLayout.Override.HeaderAppearance = appearance55;
			this.gridRecurringWithdrawals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridRecurringWithdrawals.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
			appearance71.BackColor = System.Drawing.SystemColors.Window;
			appearance71.BorderColor = System.Drawing.Color.Silver;
			this.gridRecurringWithdrawals.DisplayLayout.Override.RowAppearance = appearance71;
			this.gridRecurringWithdrawals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridRecurringWithdrawals.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.gridRecurringWithdrawals.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.gridRecurringWithdrawals.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			appearance73.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gridRecurringWithdrawals.DisplayLayout.Override.TemplateAddRowAppearance = appearance73;
			this.gridRecurringWithdrawals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridRecurringWithdrawals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridRecurringWithdrawals.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.gridRecurringWithdrawals.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.gridRecurringWithdrawals.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.gridRecurringWithdrawals.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridRecurringWithdrawals.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.gridRecurringWithdrawals.Location = new System.Drawing.Point(8, 162);
			this.gridRecurringWithdrawals.Name = "gridRecurringWithdrawals";
			this.gridRecurringWithdrawals.Size = new System.Drawing.Size(984, 369);
			this.gridRecurringWithdrawals.TabIndex = 1;
			this.gridRecurringWithdrawals.Text = "ultraGrid1";
			// 
			// RecurringWithdrawalListItemBindingSource
			// 
			this.RecurringWithdrawalListItemBindingSource.DataSource = typeof(veldeLio.Objects.RecurringWithdrawal.RecurringWithdrawalListItem);
			// 
			// _RecurringWithdrawalManagement_Toolbars_Dock_Area_Left
			// 
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 191 ) ) ) ), ( ( int )( ( ( byte )( 219 ) ) ) ), ( ( int )( ( ( byte )( 255 ) ) ) ) );
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point( 0, 162 );
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Left.Name = "_RecurringWithdrawalManagement_Toolbars_Dock_Area_Left";
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size( 8, 369 );
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.DesignerFlags = 1;
			this.ultraToolbarsManager1.DockWithinContainer = this;
			this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof( System.Windows.Forms.Form );
			ribbonTab6.Caption = "Recurring Withdrawal Management";
			ribbonGroup10.Caption = "Options";
			buttonTool16.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			buttonTool17.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			buttonTool18.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			buttonTool19.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			ribbonGroup10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19});
			ribbonGroup11.Caption = "Tools";
			buttonTool23.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			ribbonGroup11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool23});
			ribbonGroup12.Caption = "Selection Options";
			buttonTool24.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			buttonTool25.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			buttonTool26.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			buttonTool27.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			ribbonGroup12.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27});
			ribbonTab6.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup10,
            ribbonGroup11,
            ribbonGroup12});
			this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab6});
			this.ultraToolbarsManager1.Ribbon.Visible = true;
			this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
			appearance132.Image = global::symeTra.UI.Icons.element_add;
			buttonTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance132;
			buttonTool2.SharedPropsInternal.Caption = "Add";
			appearance133.Image = global::symeTra.UI.Icons.element_delete;
			buttonTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance133;
			buttonTool3.SharedPropsInternal.Caption = "Delete";
			appearance134.Image = global::symeTra.UI.Icons.element_edit;
			buttonTool4.SharedPropsInternal.AppearancesLarge.Appearance = appearance134;
			buttonTool4.SharedPropsInternal.Caption = "Edit";
			appearance97.Image = ((object)(resources.GetObject("appearance22.Image")));
			buttonTool1.SharedPropsInternal.AppearancesLarge.Appearance = appearance97;
			buttonTool1.SharedPropsInternal.Caption = "Refresh";
			appearance110.Image = global::symeTra.UI.Icons.elements_selection;
			buttonTool5.SharedPropsInternal.AppearancesLarge.Appearance = appearance110;
			buttonTool5.SharedPropsInternal.Caption = "Select All";
			appearance122.Image = global::symeTra.UI.Icons.elements_selection_delete;
			buttonTool6.SharedPropsInternal.AppearancesLarge.Appearance = appearance122;
			buttonTool6.SharedPropsInternal.Caption = "Select None";
			appearance88.Image = global::symeTra.UI.Icons.element_preferences;
			buttonTool7.SharedPropsInternal.AppearancesLarge.Appearance = appearance88;
			buttonTool7.SharedPropsInternal.Caption = "Select Highlighted";
			appearance109.Image = global::symeTra.UI.Icons.element_error;
			buttonTool8.SharedPropsInternal.AppearancesLarge.Appearance = appearance109;
			buttonTool8.SharedPropsInternal.Caption = "Unselect Highlighted";
			appearance21.Image = global::symeTra.UI.Icons.document_exchange;
			buttonTool9.SharedPropsInternal.AppearancesLarge.Appearance = appearance21;
			buttonTool9.SharedPropsInternal.Caption = "Create Withdrawals from Selected";
			this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool1,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9});
			// 
			// _RecurringWithdrawalManagement_Toolbars_Dock_Area_Right
			// 
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 191 ) ) ) ), ( ( int )( ( ( byte )( 219 ) ) ) ), ( ( int )( ( ( byte )( 255 ) ) ) ) );
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point( 992, 162 );
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Right.Name = "_RecurringWithdrawalManagement_Toolbars_Dock_Area_Right";
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size( 8, 369 );
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _RecurringWithdrawalManagement_Toolbars_Dock_Area_Top
			// 
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 191 ) ) ) ), ( ( int )( ( ( byte )( 219 ) ) ) ), ( ( int )( ( ( byte )( 255 ) ) ) ) );
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point( 0, 0 );
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Top.Name = "_RecurringWithdrawalManagement_Toolbars_Dock_Area_Top";
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size( 1000, 162 );
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _RecurringWithdrawalManagement_Toolbars_Dock_Area_Bottom
			// 
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 191 ) ) ) ), ( ( int )( ( ( byte )( 219 ) ) ) ), ( ( int )( ( ( byte )( 255 ) ) ) ) );
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point( 0, 531 );
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Bottom.Name = "_RecurringWithdrawalManagement_Toolbars_Dock_Area_Bottom";
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size( 1000, 8 );
			this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// RecurringWithdrawalManagement
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 1000, 539 );
			this.Controls.Add( this.gridRecurringWithdrawals );
			this.Controls.Add( this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Left );
			this.Controls.Add( this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Right );
			this.Controls.Add( this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Bottom );
			this.Controls.Add( this._RecurringWithdrawalManagement_Toolbars_Dock_Area_Top );
			this.Name = "RecurringWithdrawalManagement";
			this.Text = "Recurring Withdrawal Management";
			( ( System.ComponentModel.ISupportInitialize )( this.gridRecurringWithdrawals ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.RecurringWithdrawalListItemBindingSource ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.ultraToolbarsManager1 ) ).EndInit();
			this.ResumeLayout( false );

		}
		#endregion

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinGrid.UltraGrid gridRecurringWithdrawals;
		/// <summary>
		/// Its tools are looked up by key in updateButtons and in ToolClick.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RecurringWithdrawalManagement_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RecurringWithdrawalManagement_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RecurringWithdrawalManagement_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RecurringWithdrawalManagement_Toolbars_Dock_Area_Top;
		/// <summary>
		/// The designer sets its DataSource to the list item type for the column layout; the
		/// constructor replaces that with the loaded list.
		/// </summary>
		private System.Windows.Forms.BindingSource RecurringWithdrawalListItemBindingSource;
	}
}
