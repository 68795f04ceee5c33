/*
 * Shows a non-closing Windows Forms dialog that lists appointments whose reminders are due and
 * lets the user snooze, dismiss or open them. AddAppointmentReminder merges each incoming
 * appointment into the list, sorts the list by reminder date and subscribes to the appointment's
 * disposal notification. A one-minute timer rewrites the "due in" column through GetDueTimeString.
 * Snooze, dismiss and disposal all remove rows through internalRemoveItem, which sets the shared
 * removingItem flag so the selection handler stays quiet. A close request is cancelled and turned
 * into a hide, after snoozing every remaining reminder. The style properties and touch mode push
 * their settings onto the child controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraMessageBox;
using Infragistics.Win.AppStyling;
using Infragistics.Shared;
using Infragistics.Win.Touch;

namespace Infragistics.Win.UltraWinSchedule
{
	/// <summary>
	/// Each list row holds its Appointment in Tag, and the due-time text in sub-item 1. Handlers
	/// throughout cast Tag back and rely on both being present.
	/// </summary>
	public class ReminderDialog : Form
    {
        #region Member Variables

		/// <summary>
		/// Index into the snooze list built in the constructor. Entry 4 is the five-minute
		/// SnoozeTimeItem.
		/// </summary>
		private const int defaultItemIndex = 4;
		/// <summary>
		/// Extra vertical pixels for the snooze button in touch mode. The next two constants are
		/// the gaps between the Dismiss All button, the snooze label and the snooze combo.
		/// </summary>
		private const int SNOOZE_TOUCH_OFFSET = 10;
		private const int LABEL_BUTTON_PADDING = 4;
		private const int CMB_LBL_PADDING = 2;

		private System.Windows.Forms.PictureBox picIcon;
		private Infragistics.Win.Misc.UltraButton cmdDismissAll;
		private Infragistics.Win.Misc.UltraLabel lblSubject;
		private Infragistics.Win.Misc.UltraLabel lblStartTime;
		private Infragistics.Win.Misc.UltraLabel lblSnooze;
		private Infragistics.Win.Misc.UltraButton cmdOpenItem;
		private Infragistics.Win.Misc.UltraButton cmdDismiss;
		private Infragistics.Win.Misc.UltraLabel lblLocation;
		private Infragistics.Win.Misc.UltraButton cmdSnooze;
		private ColumnHeader colSubject;
		private ColumnHeader colDue;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboSnoozeIntervals;
		private System.Windows.Forms.ListView lvwAppointments;
		/// <summary>
		/// Created in the constructor rather than by the designer, and added to components so it is
		/// disposed along with the form.
		/// </summary>
		private Timer tmrDueTime;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private ImageList ilsReminder;

		/// <summary>
		/// Supplies the reminder image, the style settings, the dialog owner, the appointment
		/// editor and the after-close notification.
		/// </summary>
		private UltraCalendarInfo owningCalendarInfo;
		/// <summary>
		/// Cached by the SubObjectDisposedEventHandler property so that -= and += always use the
		/// same delegate instance.
		/// </summary>
		private Infragistics.Shared.SubObjectDisposedEventHandler subObjectDisposedEventHandler;
		private Infragistics.Win.Misc.UltraGroupBox grpMain;
		/// <summary>
		/// True while rows are being removed, so that lvwAppointments_SelectedIndexChanged skips
		/// refreshing the detail area and the button states.
		/// </summary>
		private bool removingItem;
		private Infragistics.Win.Touch.UltraTouchProvider ultraTouchProvider1;
		/// <summary>
		/// -1 means rows show no image. It becomes 0 once the calendar's ReminderImage has been
		/// loaded into slot 0 of ilsReminder.
		/// </summary>
		private int defaultImageIndex = -1;
		private string styleSetName = string.Empty;
		private bool useAppStyling = true;
		private string styleLibraryName = string.Empty;
		#endregion //Member Variables

		#region Constructor
		/// <summary>
		/// InitializeComponent must run first, because the timer, the strings and the snooze items
		/// all touch designer-created controls. The null check comes after those steps, so none of
		/// them may use owningCalendarInfo.
		/// </summary>
		public ReminderDialog( UltraCalendarInfo owningCalendarInfo )
		{
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.tmrDueTime = Utilities.CreateTimer( this.components );
			// 60 * 1000 ms, so the due-time column refreshes once per minute.
			this.tmrDueTime.Interval = 60 * 1000;
			this.tmrDueTime.Tick += new EventHandler( this.tmrDueTime_Tick );

			this.InitializeDialogStrings();

			if ( owningCalendarInfo == null )
				throw new ArgumentNullException();

			this.owningCalendarInfo = owningCalendarInfo;

			// The order of these items fixes what defaultItemIndex selects. It is also the order
			// the user sees in the combo.
			object[] snoozeItems = new object[] 
				{
					new SnoozeTimeItem( SnoozeIntervalUnits.MinutesBefore	, 15 )
					, new SnoozeTimeItem( SnoozeIntervalUnits.MinutesBefore	, 10 )
					, new SnoozeTimeItem( SnoozeIntervalUnits.MinutesBefore	, 5 )
					, new SnoozeTimeItem( SnoozeIntervalUnits.HoursBefore	, 0 )
					, new SnoozeTimeItem( SnoozeIntervalUnits.Minutes		, 5 )
					, new SnoozeTimeItem( SnoozeIntervalUnits.Minutes		, 10 )
					, new SnoozeTimeItem( SnoozeIntervalUnits.Minutes		, 15 )
					, new SnoozeTimeItem( SnoozeIntervalUnits.Minutes		, 30 )
					, new SnoozeTimeItem( SnoozeIntervalUnits.Hours			, 1 )
					, new SnoozeTimeItem( SnoozeIntervalUnits.Hours			, 2 )
					, new SnoozeTimeItem( SnoozeIntervalUnits.Hours			, 4 )
					, new SnoozeTimeItem( SnoozeIntervalUnits.Hours			, 8 )
					, new SnoozeTimeItem( SnoozeIntervalUnits.Hours			, 12 )
					, new SnoozeTimeItem( SnoozeIntervalUnits.Days			, 1 )
					, new SnoozeTimeItem( SnoozeIntervalUnits.Days			, 2 )
					, new SnoozeTimeItem( SnoozeIntervalUnits.Days			, 3 )
					, new SnoozeTimeItem( SnoozeIntervalUnits.Days			, 4 )
					, new SnoozeTimeItem( SnoozeIntervalUnits.Days			, 7 )
				};

			foreach ( object snoozeItem in snoozeItems )
				this.cboSnoozeIntervals.Items.Add( snoozeItem );

			this.cboSnoozeIntervals.SelectedIndex = defaultItemIndex;

			// Get the bell icon used by the calendar.
			try
			{
				// Any failure while loading the bell icon is swallowed, and the form keeps its
				// default icon. A missing resource gives a null stream, and the Icon constructor
				// throws inside the try.
				Stream iconStream = this.GetType().Module.Assembly.GetManifestResourceStream( this.GetType(), "bell.ico" );
				this.Icon = new Icon( iconStream, 16, 16 );
				iconStream.Close();
			}
			catch
			{
			}

			// Needs owningCalendarInfo, so it must stay after the assignment above.
			this.LoadDefaultReminderImage();

			
			this.InitializeButtonSizes();

			// initialize the style settings
			if (null != owningCalendarInfo)
			{
				// Before the handle exists these setters only store the value. OnLoad then applies
				// it.
				this.StyleSetName = owningCalendarInfo.StyleSetName;
				this.UseAppStyling = owningCalendarInfo.UseAppStyling;

				if (owningCalendarInfo.DialogOwner != null)
					this.Owner = owningCalendarInfo.DialogOwner;
			}
		}

		
		/// <summary>
		/// Resizes the three buttons from resource sizes and keeps their bottom-right corners
		/// anchored. For example, take Dismiss with Right 400, a 6 px gap to Open Item, and both
		/// buttons 94 wide. Dismiss moves to X 306, and Open Item goes to 306 - (94 + 6) = 200,
		/// which keeps the 6 px gap.
		/// </summary>
		private void InitializeButtonSizes()
		{
			Size  dismissAll = (Size)SR.GetObject("ReminderDialogDismissAllButtonSize");
			Size  openItem = (Size)SR.GetObject("ReminderDialogOpenItemButtonSize");
			Size  dismiss = (Size)SR.GetObject("ReminderDialogDismissButtonSize");

			// The gap and the corner are measured before resizing, because the new sizes would
			// change Right and Bottom.
			int horzOffset = this.cmdDismiss.Left - this.cmdOpenItem.Right;
			Point lowerRight = new Point(this.cmdDismiss.Right, this.cmdDismiss.Bottom);

			this.cmdDismiss.Size = dismiss;
			this.cmdDismissAll.Size = dismissAll;
			this.cmdOpenItem.Size = openItem;

			// position the dismiss button
			this.cmdDismiss.Location = new Point( lowerRight.X - dismiss.Width, lowerRight.Y - dismiss.Height );
			lowerRight.X -= dismiss.Width;

			// position the open item button
			this.cmdOpenItem.Location = new Point( lowerRight.X - (openItem.Width + horzOffset), lowerRight.Y - openItem.Height );		
		}
        #endregion //Constructor
		
		#region Destructor
		/// <summary>
		/// The components container owns the timer, the image list and the touch provider, so
		/// disposing it releases all of them.
		/// </summary>
		protected override void Dispose( bool disposing )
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
        #endregion //Destructor

		#region Methods
        #region InitializeDialogStrings

		/// <summary>
		/// Loads every caption and accessibility string from the localized resources. Accessible
		/// names copy the visible button text, so this runs after the Text assignments.
		/// </summary>
		private void InitializeDialogStrings()
		{
			this.cmdDismissAll.Text = SR.GetString("ReminderDismissAll");
			this.colDue.Text = SR.GetString("ReminderDueIn");
			this.colSubject.Text = SR.GetString("LDR_AppointmentDialog_colSubject_Text");
			this.cmdOpenItem.Text = SR.GetString("ReminderOpenItem");
			this.cmdSnooze.Text = SR.GetString("ReminderSnooze");
			this.lblSnooze.Text = SR.GetString("ReminderClickSnooze");
			this.cmdDismiss.Text = SR.GetString("ReminderDismiss");

			this.cmdDismissAll.AccessibleName = this.cmdDismissAll.Text;
			this.cmdDismissAll.AccessibleDescription = SR.GetString("ReminderDismissAll_AccessibleDescription");
			
			this.cmdOpenItem.AccessibleName = this.cmdOpenItem.Text;
			this.cmdOpenItem.AccessibleDescription = SR.GetString("ReminderOpenItem_AccessibleDescription");
			
			this.cmdSnooze.AccessibleName = this.cmdSnooze.Text;
			this.cmdSnooze.AccessibleDescription = SR.GetString("ReminderSnooze_AccessibleDescription");
			
			// The combo has no caption of its own, so it reuses the snooze button's text as its
			// accessible name.
			this.cboSnoozeIntervals.AccessibleName = this.cmdSnooze.Text;
			this.cboSnoozeIntervals.AccessibleDescription = SR.GetString("ReminderSnooze_AccessibleDescription");
			
			this.cmdDismissAll.AccessibleName = this.cmdDismissAll.Text;
			this.cmdDismissAll.AccessibleDescription = SR.GetString("ReminderDismiss_AccessibleDescription");

		}
        #endregion //InitializeDialogStrings
        
        #region InitializeComponent
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReminderDialog));
            this.cmdDismissAll = new Infragistics.Win.Misc.UltraButton();
            this.colDue = new System.Windows.Forms.ColumnHeader();
            this.cboSnoozeIntervals = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lvwAppointments = new System.Windows.Forms.ListView();
            this.colSubject = new System.Windows.Forms.ColumnHeader();
            this.ilsReminder = new System.Windows.Forms.ImageList(this.components);
            this.cmdOpenItem = new Infragistics.Win.Misc.UltraButton();
            this.cmdSnooze = new Infragistics.Win.Misc.UltraButton();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.lblStartTime = new Infragistics.Win.Misc.UltraLabel();
            this.lblSnooze = new Infragistics.Win.Misc.UltraLabel();
            this.lblLocation = new Infragistics.Win.Misc.UltraLabel();
            this.cmdDismiss = new Infragistics.Win.Misc.UltraButton();
            this.lblSubject = new Infragistics.Win.Misc.UltraLabel();
            this.grpMain = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTouchProvider1 = new Infragistics.Win.Touch.UltraTouchProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cboSnoozeIntervals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMain)).BeginInit();
            this.grpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTouchProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdDismissAll
            // 
            resources.ApplyResources(this.cmdDismissAll, "cmdDismissAll");
            this.cmdDismissAll.Name = "cmdDismissAll";
            this.cmdDismissAll.Click += new System.EventHandler(this.cmdDismissAll_Click);
            // 
            // colDue
            // 
            resources.ApplyResources(this.colDue, "colDue");
            // 
            // cboSnoozeIntervals
            // 
            resources.ApplyResources(this.cboSnoozeIntervals, "cboSnoozeIntervals");
            this.cboSnoozeIntervals.Name = "cboSnoozeIntervals";
            // 
            // lvwAppointments
            // 
            this.lvwAppointments.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSubject,
            this.colDue});
            this.lvwAppointments.FullRowSelect = true;
            this.lvwAppointments.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvwAppointments.HideSelection = false;
            resources.ApplyResources(this.lvwAppointments, "lvwAppointments");
            this.lvwAppointments.Name = "lvwAppointments";
            this.lvwAppointments.SmallImageList = this.ilsReminder;
            this.lvwAppointments.UseCompatibleStateImageBehavior = false;
            this.lvwAppointments.View = System.Windows.Forms.View.Details;
            this.lvwAppointments.SelectedIndexChanged += new System.EventHandler(this.lvwAppointments_SelectedIndexChanged);
            // 
            // colSubject
            // 
            resources.ApplyResources(this.colSubject, "colSubject");
            // 
            // ilsReminder
            // 
            this.ilsReminder.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.ilsReminder, "ilsReminder");
            this.ilsReminder.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cmdOpenItem
            // 
            resources.ApplyResources(this.cmdOpenItem, "cmdOpenItem");
            this.cmdOpenItem.Name = "cmdOpenItem";
            this.cmdOpenItem.Click += new System.EventHandler(this.cmdOpenItem_Click);
            // 
            // cmdSnooze
            // 
            resources.ApplyResources(this.cmdSnooze, "cmdSnooze");
            this.cmdSnooze.Name = "cmdSnooze";
            this.cmdSnooze.Click += new System.EventHandler(this.cmdSnooze_Click);
            // 
            // picIcon
            // 
            resources.ApplyResources(this.picIcon, "picIcon");
            this.picIcon.Name = "picIcon";
            this.picIcon.TabStop = false;
            // 
            // lblStartTime
            // 
            resources.ApplyResources(this.lblStartTime, "lblStartTime");
            this.lblStartTime.Name = "lblStartTime";
            // 
            // lblSnooze
            // 
            resources.ApplyResources(this.lblSnooze, "lblSnooze");
            this.lblSnooze.Name = "lblSnooze";
            // 
            // lblLocation
            // 
            resources.ApplyResources(this.lblLocation, "lblLocation");
            this.lblLocation.Name = "lblLocation";
            // 
            // cmdDismiss
            // 
            resources.ApplyResources(this.cmdDismiss, "cmdDismiss");
            this.cmdDismiss.Name = "cmdDismiss";
            this.cmdDismiss.Click += new System.EventHandler(this.cmdDismiss_Click);
            // 
            // lblSubject
            // 
            resources.ApplyResources(this.lblSubject, "lblSubject");
            this.lblSubject.Name = "lblSubject";
            // 
            // grpMain
            // 
            this.grpMain.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded2Raised;
            this.grpMain.Controls.Add(this.cmdOpenItem);
            resources.ApplyResources(this.grpMain, "grpMain");
            this.grpMain.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.grpMain.Name = "grpMain";
            this.grpMain.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraTouchProvider1
            // 
            this.ultraTouchProvider1.ContainingControl = this;
            this.ultraTouchProvider1.Enabled = false;
            // 
            // ReminderDialog
            // 
            this.AcceptButton = this.cmdSnooze;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.cmdSnooze);
            this.Controls.Add(this.cmdDismiss);
            this.Controls.Add(this.cboSnoozeIntervals);
            this.Controls.Add(this.lblSnooze);
            this.Controls.Add(this.lvwAppointments);
            this.Controls.Add(this.lblStartTime);
            this.Controls.Add(this.lblSubject);
            this.Controls.Add(this.cmdDismissAll);
            this.Controls.Add(this.picIcon);
            this.Controls.Add(this.grpMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ReminderDialog";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmReminder_Closing);
            this.VisibleChanged += new System.EventHandler(this.frmReminder_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.cboSnoozeIntervals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMain)).EndInit();
            this.grpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTouchProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion //InitializeComponent
		
		#region OnLoad
		/// <summary>
		/// Applies styling here because the style setters skip the update while no handle exists.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			this.UpdateAppStylingSettings();
		}
		#endregion OnLoad
		#endregion //Methods

		#region Properties

		#region StyleSetName
		/// <summary>
		/// Gets or sets the name of the style set to use with this composite ui elements.
		/// </summary>
		[LocalizedDescription("LD_P_StyleSetName")]
		[LocalizedCategory("LC_Appearance")]
		[DefaultValue("")]
		public string StyleSetName
		{
			get { return this.styleSetName; }
			set
			{
				// Assigning the current value is a no-op. A change is applied immediately only
				// once the handle exists.
				if ( value != this.styleSetName )
				{
					this.styleSetName = value;
					if ( this.IsHandleCreated )
						this.UpdateAppStylingSettings();
				}
			}
		}
		#endregion //StyleSetName

		#region UseAppStyling
		/// <summary>
		/// Get or sets a value indicating whether this composite UI elemement should use the appstyling.
		/// </summary>
		[LocalizedDescription("LD_P_UseAppStyling")]
		[LocalizedCategory("LC_Appearance")]
		[DefaultValue(true)]
		public bool UseAppStyling
		{
			get { return this.useAppStyling; }
			set
			{
				// Same handling as StyleSetName: the value is stored always and applied at once
				// only with a live handle.
				if ( value != this.useAppStyling )
				{
					this.useAppStyling = value;
					if ( this.IsHandleCreated )
						this.UpdateAppStylingSettings();
				}
			}									
		}
		#endregion //UseAppStyling

		#region StyleLibraryName
		/// <summary>
		/// Gets or sets the name of the Style Library which contains the StyleSet being used for component styling.
		/// </summary>
		[LocalizedDescription("LD_P_StyleLibraryName")]
		[LocalizedCategory("LC_Appearance")]
		[DefaultValue("")]
		public string StyleLibraryName
		{
			get { return this.styleLibraryName; }
			set
			{
				// Null is normalized to an empty string, so the stored name is never null.
				if (value == null)
					value = string.Empty;

				if (value != this.styleLibraryName)
				{
					this.styleLibraryName = value;
					if (this.IsHandleCreated)
						this.UpdateAppStylingSettings();
				}
			}
		}
		#endregion //StyleLibraryName

		#endregion //Properties    	

		#region Methods

		#region Reminder List functions

		#region AddAppointmentReminder
		/// <summary>
		/// Returns false without changes for null-reminder, disabled, removed or disposed
		/// appointments. If a matching row exists it is refreshed in place. Otherwise the whole
		/// list is rebuilt from the new appointment plus all still-visible existing ones, sorted by
		/// reminder date. The previous selection, or else the earliest reminder, is reselected, and
		/// the caption and timer are updated.
		/// </summary>
		public bool AddAppointmentReminder( Appointment appointment )
		{
			if ( appointment == null )
				throw new ArgumentNullException();

			if (ReminderDialog.ShouldHideFromList(appointment))
				return false;

			// associate the appointment and dialog
			appointment.reminderDialog = this;

            // A match is the same appointment or, for recurring ones, another occurrence of the
            // same series with an earlier reminder. That occurrence's row is then reused for the
            // new one.
            ListViewItem reminderListItem = ToListViewItem(appointment, this.lvwAppointments.Items);

			// if it already exists then just update it
			if ( reminderListItem != null )
            {
                SetListItemValuesFromAppointment(reminderListItem, appointment);
				return true;
            }

			int itemCount = this.lvwAppointments.Items.Count;
			List<Appointment> blah = new List<Appointment>(itemCount + 1);
			blah.Add(appointment);

			Appointment selectedAppt = null;

			foreach(ListViewItem item in this.lvwAppointments.Items)
			{
				Appointment itemAppt = item.Tag as Appointment;

				// Rows whose appointments became hidden since they were added are dropped during
				// the rebuild.
				if (null != itemAppt && ShouldHideFromList(itemAppt) == false)
				{
					blah.Add(itemAppt);

					if (true == item.Selected)                                        
						selectedAppt = itemAppt;
				}
			}

			if (blah.Count == 0)
				return false;

			if (blah.Count > 1)
			{
				// Orders rows by ascending Reminder.ReminderDate. List.Sort is not stable, so rows
				// with equal dates may change order.
				AppointmentReminderSortComparer comparer = new AppointmentReminderSortComparer();
				blah.Sort(comparer);
			}

			try
			{
				this.lvwAppointments.BeginUpdate();
				// The list is cleared and refilled inside BeginUpdate/EndUpdate, so the control
				// repaints once. The finally block always closes the update block.
				this.lvwAppointments.Items.Clear();
				
				if ( null == selectedAppt )
					selectedAppt = blah[0];

				foreach (Appointment blahAppt in blah)
				{
					// Removing before adding keeps exactly one subscription per appointment, even
					// for appointments already in the list.
					blahAppt.SubObjectDisposed -= this.SubObjectDisposedEventHandler;
					blahAppt.SubObjectDisposed += this.SubObjectDisposedEventHandler;

					ListViewItem newItem = new ListViewItem();

                    this.SetListItemValuesFromAppointment(newItem, blahAppt);
					this.lvwAppointments.Items.Add(newItem);

					// Matches by IsSameAppointment rather than by reference, because the rows are
					// new ListViewItem instances.
					if (selectedAppt != null && selectedAppt.IsSameAppointment(blahAppt))
						newItem.Selected = true;
				}
			}
			finally
			{
				this.lvwAppointments.EndUpdate();
			}

			this.UpdateFormCaption();

			// The timer starts with the first added reminder. tmrDueTime_Tick keeps it running
			// while rows remain.
			this.tmrDueTime.Enabled = true;

			return true;
		}
        #endregion //AddAppointmentReminder

		#region Utility functions
		/// <summary>
		/// An appointment stays off the list when it is null, has no reminder, has its reminder
		/// disabled, or is removed or disposed.
		/// </summary>
		private static bool ShouldHideFromList(Appointment appointment)
		{
			return null == appointment
					|| appointment.HasReminder == false
					|| appointment.Reminder.Enabled == false 
					|| appointment.IsRemoved 
					|| appointment.Disposed;
		}

		/// <summary>
		/// Returns the first row whose appointment matches, or null. For two occurrences of one
		/// recurring series, a newer occurrence reminding at 9:00 matches a row for the 8:00
		/// occurrence. An occurrence with an earlier reminder than the listed one does not match.
		/// </summary>
		private static ListViewItem ToListViewItem(Appointment appointment, ListView.ListViewItemCollection list)
		{
			foreach (ListViewItem item in list)
			{
				Appointment itemAppointment = null != item ? item.Tag as Appointment : null;

				if (null != itemAppointment)
				{
					if (appointment.IsSameAppointment(itemAppointment))
						return item;

					Appointment appointmentRoot = appointment.RecurringAppointmentRoot;
					Appointment itemAppointmentRoot = itemAppointment.RecurringAppointmentRoot;
					if (null != appointmentRoot && null != itemAppointmentRoot && appointmentRoot == itemAppointmentRoot)
					{
						if (appointment.Reminder.ReminderDate > itemAppointment.Reminder.ReminderDate)
							return item;
					}
				}
			}

			return null;
		}

        /// <summary>
        /// Finds a row by reference equality of its Tag, unlike ToListViewItem. Does nothing when
        /// the appointment is not listed.
        /// </summary>
        internal void SetListItemValuesFromAppointment(Appointment appt)
        {
            ListViewItem reminderListItem = null;
            
            ListView.ListViewItemCollection items = this.lvwAppointments.Items;

            for (int i = 0; i < items.Count; i++)
            {
                Appointment itemAppt = items[i].Tag as Appointment;

                if (itemAppt == appt)
                {
                    reminderListItem = items[i];
                    break;
                }
            }

            if (reminderListItem != null)
                this.SetListItemValuesFromAppointment(reminderListItem, appt);
        }

        /// <summary>
        /// For a null, disposed or reminder-disabled appointment, the row is removed instead and
        /// the dialog closes once the list is empty. Otherwise it fills the subject, the image, the
        /// due-time sub-item and the Tag.
        /// </summary>
        private void SetListItemValuesFromAppointment(ListViewItem item, Appointment appt)
        {
            if (null == appt || appt.Disposed || appt.Reminder.Enabled == false)
            {
                if (item != null && this.lvwAppointments.Items.Contains(item))
                {
                    try
                    {
                        // Removal raises selection changes. The flag, reset in finally, keeps the
                        // selection handler from running against a half-updated list.
                        this.removingItem = true;
                        this.lvwAppointments.Items.Remove(item);
                    }
                    finally
                    {
                        removingItem = false;
                    }
                }

                if (this.lvwAppointments.Items.Count == 0)
                    this.Close();

                return;
            }

            item.Text = appt.Subject;

            if (appt.HasAppearance && appt.Appearance.HasPropertyBeenSet(AppearancePropFlags.Image) && appt.Appearance.Image is Image)
            {
                // Each call for an appointment with an image appends another copy, and the row
                // uses the last index.
                this.ilsReminder.Images.Add((Image)appt.Appearance.Image);
                item.ImageIndex = this.ilsReminder.Images.Count - 1;
            }
            else
                item.ImageIndex = this.defaultImageIndex;

            string dueTime = this.GetDueTimeString(appt.StartDateTime);

            // A new item has only its main text as sub-item 0, so the due column is appended. An
            // existing one is rewritten and repainted only when its text changed.
            if (item.SubItems.Count <= 1)
                item.SubItems.Add(dueTime);
            else if (item.SubItems[1].Text != dueTime)
            {
                item.SubItems[1].Text = this.GetDueTimeString(appt.StartDateTime);
                this.lvwAppointments.Invalidate(item.Bounds);
            }

            // Tag is set last. The timer tick and the button handlers cast it back to Appointment.
            item.Tag = appt;
        }
		#endregion //Utility functions

		/// <summary>
		/// The single-reminder title has no count. Otherwise the count, including 0, is formatted
		/// into the multiple-reminders title.
		/// </summary>
		private void UpdateFormCaption()
		{
			int numReminders = this.lvwAppointments.Items.Count;

			if ( numReminders == 1 )
				this.Text = SR.GetString("ReminderDialogTitleSingleReminder");
			else
				this.Text = SR.GetString("ReminderDialogTitleMultipleReminders", numReminders );
		}

		internal class AppointmentReminderSortComparer : System.Collections.Generic.IComparer<Appointment>
		{
			#region IComparer<Appointment> Members

			int System.Collections.Generic.IComparer<Appointment>.Compare(Appointment x, Appointment y)
			{
				DateTime xDueTime = x.Reminder.ReminderDate;
				DateTime yDueTime = y.Reminder.ReminderDate;

				if (xDueTime < yDueTime)
					return -1;
				else if (xDueTime > yDueTime)
					return 1;

				return 0;

			}

			#endregion
		}
				
		#endregion

        #region GetDueTimeString

		/// <summary>
		/// Picks the largest fitting unit: minutes under 60, hours under 24, days under 7, weeks
		/// under 30 days, months beyond that. Within a unit, 1.5 or more reports the amount, 0.5 or
		/// more reports "one", and less reports "zero". For example, a start 90 minutes ahead gives
		/// hours 1.5 and the multiple-hours-before text with 1.5. A start 20 minutes ago gives
		/// pastDue and "20 minutes overdue".
		/// </summary>
		private string GetDueTimeString( DateTime apptStartTime )
		{
			TimeSpan totalTimeSpan = apptStartTime.Subtract( DateTime.Now );
			double minutesUntilDue = totalTimeSpan.TotalMinutes;
			// Only minutes keeps its sign, because it decides pastDue. The larger units are taken
			// as absolute values up front.
			double hoursUntilDue = Math.Abs(totalTimeSpan.TotalHours);
			double daysUntilDue = Math.Abs(totalTimeSpan.TotalDays);
			// Weeks and months are approximated as 7 and 30 days. For example, 11 days gives about
			// 1.57 weeks, and 45 days gives 1.5 months.
			double weeksUntilDue = Math.Abs(daysUntilDue/7);
			double monthsUntilDue = Math.Abs(daysUntilDue/30);
			// Anything less than half a minute late still counts as upcoming. For example, 20
			// seconds past the start gives -0.33 and the zero-minutes-before text.
			bool pastDue = minutesUntilDue < -0.5;

			if ( pastDue )
				minutesUntilDue = Math.Abs( minutesUntilDue );
                
			// Show minutes until reminder
			if ( minutesUntilDue < 60 )
			{
				if ( minutesUntilDue >= 1.5 )
				{                    
					if ( pastDue )
						return SR.GetString("ReminderDialogItemMultipleMinutesOverdue", minutesUntilDue );
					else
						return SR.GetString("ReminderDialogItemMultipleMinutesBefore", minutesUntilDue );
				}
				else if ( minutesUntilDue >= .5 )
				{
					if ( pastDue )
						return SR.GetString("ReminderDialogItemOneMinuteOverdue" );
					else
						return SR.GetString("ReminderDialogItemOneMinuteBefore" );
				}
				else
				{
					if ( pastDue )
						return SR.GetString("ReminderDialogItemZeroMinutesOverdue" );
					else
						return SR.GetString("ReminderDialogItemZeroMinutesBefore" );
				}
			}
				// Show hours until reminder
			else if ( hoursUntilDue < 24 )
			{
				if ( hoursUntilDue >= 1.5 )
				{
					if ( pastDue )
						return SR.GetString("ReminderDialogItemMultipleHoursOverdue", hoursUntilDue );
					else
						return SR.GetString("ReminderDialogItemMultipleHoursBefore", hoursUntilDue );
				}
				else if ( hoursUntilDue >= .5 )
				{
					if ( pastDue )
						return SR.GetString("ReminderDialogItemOneHourOverdue" );
					else
						return SR.GetString("ReminderDialogItemOneHourBefore" );
				}
				else
				{
					if ( pastDue )
						return SR.GetString("ReminderDialogItemZeroHoursOverdue" );
					else
						return SR.GetString("ReminderDialogItemZeroHoursBefore" );
				}
			}
				// Show days until reminder
			else if ( daysUntilDue < 7 )
			{
				if ( daysUntilDue >= 1.5 )
				{
					if ( pastDue )
						return SR.GetString("ReminderDialogItemMultipleDaysOverdue", daysUntilDue );
					else
						return SR.GetString("ReminderDialogItemMultipleDaysBefore", daysUntilDue );                                            
				}
				else if ( daysUntilDue >= .5 )
				{
					if ( pastDue )
						return SR.GetString("ReminderDialogItemOneDayOverdue" );
					else
						return SR.GetString("ReminderDialogItemOneDayBefore" );                         
				}
				else
				{
					if ( pastDue )
						return SR.GetString("ReminderDialogItemZeroDaysOverdue" );
					else
						return SR.GetString("ReminderDialogItemZeroDaysBefore" );
				}
			}                       
				// Show weeks until reminder
			else if ( daysUntilDue < 30 )
			{
				if ( weeksUntilDue >= 1.5 )
				{
					if ( pastDue )
						return SR.GetString("ReminderDialogItemMultipleWeeksOverdue", weeksUntilDue );
					else
						return SR.GetString("ReminderDialogItemMultipleWeeksBefore", weeksUntilDue );
				}
				else if ( weeksUntilDue >= .5 )
				{
					if ( pastDue )
						return SR.GetString("ReminderDialogItemOneWeekOverdue" );
					else
						return SR.GetString("ReminderDialogItemOneWeekBefore" );
				}
				else
				{
					if ( pastDue )
						return SR.GetString("ReminderDialogItemZeroWeeksOverdue" );
					else
						return SR.GetString("ReminderDialogItemZeroWeeksBefore" );
				}
			}                       
			else
			{
				if (monthsUntilDue >= 1.5 )
				{
					if ( pastDue )
						return SR.GetString("ReminderDialogItemMultipleMonthsOverdue", monthsUntilDue);
					else
						return SR.GetString("ReminderDialogItemMultipleMonthsBefore", monthsUntilDue);
				}
				else if ( monthsUntilDue >= .5 )
				{
					if ( pastDue )
						return SR.GetString("ReminderDialogItemOneMonthOverdue" );
					else
						return SR.GetString("ReminderDialogItemOneMonthBefore" );                       
				}
				else
				{
					if ( pastDue )
						return SR.GetString("ReminderDialogItemZeroMonthsOverdue" );
					else
						return SR.GetString("ReminderDialogItemZeroMonthsBefore" );
				}
			}                       
		}      
        #endregion //GetDueTimeString

        #region DismissAppointmentReminders
        /// <summary>
        /// With selectedOnly and no selection, only the focused row, or else the first row, is
        /// dismissed. Otherwise the selected rows, or all rows, are dismissed with their reminders
        /// disabled. The form then hides when empty, or refreshes the details and caption.
        /// </summary>
        private void DismissAppointmentReminders( ListView listView, bool selectedOnly )
        {
            Appointment appt;
            ListViewItem item;

            // If either:
            // 1.   we are to dismiss the selected items only, 
            // 2.   and there are no selected items currently
            if ( true == selectedOnly && this.lvwAppointments.SelectedItems.Count == 0 )
            {
                if ( this.lvwAppointments.FocusedItem == null )               
                    item = this.lvwAppointments.Items[0];               
                else               
                    item = this.lvwAppointments.FocusedItem;

                appt = item.Tag as Appointment;

                this.internalRemoveItem( appt, item, true );
            }
            else
            {
                // Walks backwards, so removing row i does not shift the rows still to be visited.
                for ( int i = this.lvwAppointments.Items.Count - 1; i >= 0; i-- )
                {
                    // grab a reference to the item
                    item = this.lvwAppointments.Items[i];

                    // If we're dismissing all items or the item is currently selected
                    if ( false == selectedOnly || true == item.Selected )
                    {
                        // Get the associated appointment
                        appt = item.Tag as Appointment;

                        this.internalRemoveItem( appt, item, true );                        
                    }
                }
            }

            if ( this.lvwAppointments.Items.Count == 0 )
                this.Hide();
            else
            {
                this.UpdateSelectedItemDisplay();
                this.UpdateFormCaption();
            }
        }
        #endregion //DismissAppointmentReminders

        #region internalRemoveItem
        /// <summary>
        /// disableAppointment turns the reminder off for dismissals. Snooze and disposal pass
        /// false. The handler is unsubscribed, so later disposal of the appointment no longer
        /// reaches this dialog.
        /// </summary>
        private void internalRemoveItem( Appointment appt, ListViewItem item, bool disableAppointment )
        {
            this.removingItem = true;
            
            if ( disableAppointment && appt != null && appt.Disposed == false )
            {
                appt.Reminder.Enabled = false;
            }

            if ( appt != null )
            {
                appt.SubObjectDisposed -= this.SubObjectDisposedEventHandler;
            }

            this.lvwAppointments.Items.Remove( item );

            this.removingItem = false;
        }
        #endregion //internalRemoveItem

        #region LoadDefaultReminderImage

		/// <summary>
		/// Clears the whole image list, including images added for individual appointments, and
		/// reloads the calendar's ReminderImage into slot 0.
		/// </summary>
		private void LoadDefaultReminderImage()
		{
			this.ilsReminder.Images.Clear();

			if ( this.owningCalendarInfo.ReminderImage != null )
			{
				this.ilsReminder.Images.Add( this.owningCalendarInfo.ReminderImage );
				this.defaultImageIndex = 0;
			}
		}
		#endregion LoadDefaultReminderImage

		#region UpdateSelectedItemDisplay
		/// <summary>
		/// With several rows selected it shows a summary with the selection count and no picture.
		/// Otherwise it shows the location, start and subject of the focused row, or the first row,
		/// plus that row's image stretched into picIcon.
		/// </summary>
		private void UpdateSelectedItemDisplay()
		{
			if ( this.lvwAppointments.Items.Count == 0 )
			{
				this.Hide();
				return;
			}

			// Asking for multiple items selected
			if ( this.lvwAppointments.SelectedItems.Count > 1 )
			{
				this.picIcon.Image = null;
				this.lblLocation.Text = SR.GetString("ReminderDialogMultipleItemsSelectedLocation");
				this.lblSubject.Text = SR.GetString("ReminderDialogMultipleItemsSelectedSubject");
				this.lblStartTime.Text = SR.GetString("ReminderDialogMultipleItemsSelectedStartTime", this.lvwAppointments.SelectedItems.Count );
			}
				// Show only the selected item
			else
			{
				ListViewItem selectedItem = null;

				if ( this.lvwAppointments.FocusedItem == null )
					selectedItem = this.lvwAppointments.Items[0];
				else
					selectedItem = this.lvwAppointments.FocusedItem;

				Appointment selectedAppt = selectedItem.Tag as Appointment;

				if ( selectedAppt == null )
					return;

				this.lblLocation.Text = SR.GetString("ReminderDialogSingleItemSelectedLocation", selectedAppt.Location );
				this.lblStartTime.Text = SR.GetString("ReminderDialogSingleItemSelectedStartTime", selectedAppt.StartDateTime );
				this.lblSubject.Text = SR.GetString("ReminderDialogSingleItemSelectedSubject", selectedAppt.Subject );

				if ( selectedItem.ImageIndex != -1 )
				{
					// The row's ImageList is ilsReminder, assigned as SmallImageList in
					// InitializeComponent.
					this.picIcon.Image = selectedItem.ImageList.Images[ selectedItem.ImageIndex ];
					this.picIcon.SizeMode = PictureBoxSizeMode.StretchImage;
				}
				else
					this.picIcon.Image = null;				
			}
		}
		#endregion //UpdateSelectedItemDisplay

        #region SnoozeItem
        /// <summary>
        /// The row is removed without disabling the reminder, and then Reminder.Snooze is called
        /// with the unit and interval of the chosen combo entry.
        /// </summary>
        private void SnoozeItem( ListViewItem item, SnoozeTimeItem sti )
        {
            Appointment appt = item.Tag as Appointment;

            this.internalRemoveItem( appt, item, false );

            appt.Reminder.Snooze( sti.SnoozeIntervalUnits, sti.Interval );
        }
        #endregion //SnoozeItem

		#region UpdateAppStylingSettings
		/// <summary>
		/// Pushes the dialog's style settings down to its child controls.
		/// </summary>
		private void UpdateAppStylingSettings()
		{
			StyleUtilities.SynchronizeComponentRoleSettingsOnChildren(this, this.useAppStyling, this.styleSetName, true, this.styleLibraryName);
		}
		#endregion //UpdateAppStylingSettings

		#endregion //Methods

		#region Events
		#region SubObjectDisposedEventHandler
        /// <summary>
        /// Lazily creates one delegate instance and returns the same one on every later call.
        /// </summary>
        private Infragistics.Shared.SubObjectDisposedEventHandler SubObjectDisposedEventHandler 
		{
			get 
			{
				if ( this.subObjectDisposedEventHandler == null)
					this.subObjectDisposedEventHandler = new SubObjectDisposedEventHandler( this.OnSubObjectDisposedChanged );

				return this.subObjectDisposedEventHandler;
			}
		}

        /// <summary>
        /// Called when a listed appointment is disposed. Its row, matched by reference, is removed
        /// without touching the reminder, and the form hides once no rows remain.
        /// </summary>
        protected void OnSubObjectDisposedChanged( SubObjectBase notifier )
        {                                  
            // find the item in the list for the disposed object
            foreach ( ListViewItem item in this.lvwAppointments.Items )
            {
                if ( item.Tag == notifier )
                {
                    this.internalRemoveItem( (Appointment)notifier, item, false );
                    break;
                }
            }

            // close the dialog if this is the last item
            if ( this.lvwAppointments.Items.Count == 0 )
                this.Hide();
        }
		#endregion //SubObjectDisposedEventHandler

		#region Event handlers

		#region cmdDismissAll_Click
		private void cmdDismissAll_Click(object sender, EventArgs e)
		{
			this.DismissAppointmentReminders( this.lvwAppointments, false );
		}
		#endregion cmdDismissAll_Click

		#region cmdDismiss_Click
		private void cmdDismiss_Click(object sender, EventArgs e)
		{
			this.DismissAppointmentReminders( this.lvwAppointments, true );
		}
		#endregion cmdDismiss_Click

		#region cmdOpenItem_Click
		/// <summary>
		/// Walks backwards over the selected rows. Disposed appointments are dropped, and the rest
		/// are passed to the calendar's appointment dialog one at a time.
		/// </summary>
		private void cmdOpenItem_Click(object sender, EventArgs e)
		{
			for ( int i = this.lvwAppointments.Items.Count - 1; i >= 0; i-- )
			{
				ListViewItem item = this.lvwAppointments.Items[i];

				if ( item.Selected == false )
					continue;

				Appointment selectedAppt = item.Tag as Appointment;

				if ( selectedAppt == null )
					continue;

				// If for some reason the item was disposed then simply remove it
				if ( selectedAppt.Disposed )
					this.internalRemoveItem( selectedAppt, item, false );
				else
					this.owningCalendarInfo.DisplayAppointmentDialog( selectedAppt );
			}
		}
		#endregion cmdOpenItem_Click

		#region tmrDueTime_Tick
		private void tmrDueTime_Tick(object sender, EventArgs e)
		{
			// The timer is off while the rows are rewritten and is re-enabled only if rows remain.
			// An emptied list therefore stops the refresh until AddAppointmentReminder starts it
			// again.
			this.tmrDueTime.Enabled = false;
            
			string dueTime = String.Empty;

			foreach ( ListViewItem item in this.lvwAppointments.Items )
			{
				// Tag and sub-item 1 were both set by SetListItemValuesFromAppointment for every
				// row.
				dueTime = this.GetDueTimeString( ((Appointment)item.Tag).StartDateTime );
			
				if ( dueTime != item.SubItems[1].Text )
				{
					item.SubItems[1].Text = dueTime;
					this.lvwAppointments.Invalidate( item.Bounds );
				}
			}

            if ( this.lvwAppointments.Items.Count == 0 )
                this.Hide();
            else
                this.tmrDueTime.Enabled = true;
		}
		#endregion tmrDueTime_Tick

		#region lvwAppointments_SelectedIndexChanged
		private void lvwAppointments_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Ignores selection changes caused by internalRemoveItem or row removal.
			if (this.removingItem == true)
				return;
            
			this.UpdateSelectedItemDisplay();

			// Snooze, Dismiss and Open Item are enabled only while at least one row is selected.
			this.cmdSnooze.Enabled = 0 < this.lvwAppointments.SelectedItems.Count;
			this.cmdDismiss.Enabled = this.cmdSnooze.Enabled;
			this.cmdOpenItem.Enabled = this.cmdSnooze.Enabled;
		}
		#endregion lvwAppointments_SelectedIndexChanged

		#region cmdSnooze_Click
		/// <summary>
		/// Converts the combo's text to a SnoozeTimeItem through that type's explicit conversion.
		/// Text that cannot be converted shows a warning and snoozes nothing.
		/// </summary>
		private void cmdSnooze_Click(object sender, EventArgs e)
		{
			SnoozeTimeItem sti;

			try
			{
				sti = (SnoozeTimeItem)this.cboSnoozeIntervals.Text;
			}
			catch
			{
				UltraMessageBoxManager.Show(this, SR.GetString("ReminderDialogSnoozeTimeInvalid")							
							, SR.GetString("ReminderDialogMessageTitle")
							, MessageBoxButtons.OK
							, MessageBoxIcon.Exclamation);
				return;
			}

			// Snooze all selected items
			if ( this.lvwAppointments.SelectedItems.Count > 1 )
			{
				for ( int i = this.lvwAppointments.Items.Count - 1; i >= 0; i-- )
				{
					if ( this.lvwAppointments.Items[i].Selected )
						this.SnoozeItem( this.lvwAppointments.Items[i], sti );
				}
			}
			else if (this.lvwAppointments.SelectedItems.Count == 0)
			{
				if (null != this.lvwAppointments.FocusedItem)
					SnoozeItem(this.lvwAppointments.FocusedItem, sti);
				else
					SnoozeItem(this.lvwAppointments.Items[0], sti);
			}
			else // snooze the selected item
			{
				this.SnoozeItem( this.lvwAppointments.SelectedItems[0], sti );
			}

			// Hides once the last row is gone. The caption is updated in both cases.
			if ( this.lvwAppointments.Items.Count == 0 )
				this.Hide();
			else
				this.UpdateSelectedItemDisplay();

			this.UpdateFormCaption();
		}
		#endregion cmdSnooze_Click

		#region frmReminder_Closing
		/// <summary>
		/// The close is cancelled, so the form is only hidden and can be shown again. Each
		/// remaining appointment is unlinked from this dialog, and its still-enabled reminder is
		/// snoozed for 5 minutes before the list is cleared.
		/// </summary>
		private void frmReminder_Closing(object sender, CancelEventArgs e)
		{
			// Cancel the close; the dialog is only hidden
			e.Cancel = true;

			// Snooze all remaining reminders
			if ( this.lvwAppointments.Items.Count != 0 )
			{
				Appointment appointment = null;
				foreach ( ListViewItem item in this.lvwAppointments.Items )
				{
					appointment = item.Tag as Appointment;
					if ( null != appointment && appointment.Disposed == false )
						appointment.reminderDialog = null;

					if ( appointment.Disposed == false && appointment.Reminder.Enabled == true )
						appointment.Reminder.Snooze( SnoozeIntervalUnits.Minutes, 5 );
				}

				// Clear the reminder list
				this.lvwAppointments.Items.Clear();
			}

			// Hide our dialog
			this.Hide();
		}
		#endregion frmReminder_Closing

		#region frmReminder_VisibleChanged
		/// <summary>
		/// Runs on every show and hide. It reloads the default image and resets the snooze choice
		/// to entry 4, the same entry as defaultItemIndex. On hiding it tells the calendar the
		/// reminder dialog closed.
		/// </summary>
		private void frmReminder_VisibleChanged(object sender, EventArgs e)
		{
			this.LoadDefaultReminderImage();
            
			if ( this.cboSnoozeIntervals.Items.Count > 4 )
                this.cboSnoozeIntervals.SelectedIndex = 4;

			if (!this.Visible && null != this.owningCalendarInfo)
				this.owningCalendarInfo.FireAfterCloseReminderDialog();
		}
		#endregion frmReminder_VisibleChanged

		#endregion //Event handlers

		#endregion //Events

		#region Touch Support

		#region TouchEnabled

		/// <summary>
		/// Changing the value turns the touch provider on or off and relays out the form. Setting
		/// the current value does nothing.
		/// </summary>
		internal bool TouchEnabled
		{
			get
			{
				return this.ultraTouchProvider1.Enabled;
			}
			set
			{
				if ( this.ultraTouchProvider1.Enabled == value )
					return;

				this.ultraTouchProvider1.Enabled = value;

				this.AdjustFormForTouch( );
			}
		}

		#endregion // TouchEnabled 

		#region AdjustFormForTouch

		/// <summary>
		/// Overrides the resource-based button sizes with a 94x24 base, scaled for touch, and the
		/// 16x16 image size likewise. Snooze sits at 344,258, 10 px lower in touch mode. The label
		/// and combo are stacked under Dismiss All. The client size is 446x293, grown in touch mode
		/// when the lowest control ends within 10 px of the bottom. For example, a bottom at 290
		/// with client bottom 293 gives height 300.
		/// </summary>
		private void AdjustFormForTouch( )
		{
			// Adjust sizes for touch.
			// 

			Size origSize;
			
			origSize = new Size( 16, 16 );
			this.ilsReminder.ImageSize = TouchUtilities.AdjustForTouchMode( this.TouchEnabled, origSize );

			origSize = new Size( 94, 24 );
			origSize = TouchUtilities.AdjustForTouchMode( this.TouchEnabled, origSize );
			this.cmdDismissAll.Size = origSize;
			this.cmdOpenItem.Size = origSize;
			this.cmdDismiss.Size = origSize;
			this.cmdSnooze.Size = origSize;

			// Adjust locations for touch.
			// 

			Point origLoc;

			origLoc = new Point( 344, 258 );
			this.cmdSnooze.Location = this.TouchEnabled ? new Point( origLoc.X, origLoc.Y + SNOOZE_TOUCH_OFFSET ) : origLoc;

			origLoc = this.cmdDismissAll.Location;
			// The label goes 4 px below Dismiss All and the combo 2 px below the label. This uses
			// the heights set just above, so the order of these steps matters.
			this.lblSnooze.Location = new Point( origLoc.X, origLoc.Y + this.cmdDismissAll.Height + LABEL_BUTTON_PADDING );
			
			origLoc = this.lblSnooze.Location;
			this.cboSnoozeIntervals.Location = new Point( origLoc.X, origLoc.Y + this.lblSnooze.Height + CMB_LBL_PADDING );

			origSize = new System.Drawing.Size( 446, 293 );
			if ( this.TouchEnabled )
			{
				int bottomMost = System.Math.Max( this.cmdSnooze.Bottom, this.cboSnoozeIntervals.Bottom );

				// In touch mode the form grows taller to make room for the bottom controls.
				if ( this.ClientRectangle.Bottom - bottomMost < 10 )
					origSize = new Size( origSize.Width, bottomMost + 10 );
			}

			this.ClientSize = origSize;
		}

		#endregion // AdjustFormForTouch

		#endregion // Touch Support
	}
}
