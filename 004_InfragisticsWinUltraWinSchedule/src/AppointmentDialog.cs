/*
 * Edits a single calendar appointment in a Windows Forms dialog and writes the result back to the
 * owning calendar info. The constructor loads the controls from the passed appointment through
 * InitializeFromAppointment and, for an existing appointment, listens to change and dispose
 * notifications from it and from the appointments collection. Edits set contentsChanged, and time
 * edits also set appointmentTimeChanged, while the parse and update methods keep the time combos,
 * date controls and the stored duration in step and call CheckForConflicts to refresh the warning
 * banner. SaveItem builds a scratch appointment from the controls, lets ValidateAppointment
 * handlers decide whether to save or close, then copies the values onto the existing appointment
 * or adds the new one, and applies any recurrence edited through RecurrenceDialog. Closing asks
 * whether to save unsaved changes and unhooks the notification handlers.
 */
using System;
using System.Drawing;		
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Infragistics.Win.Touch;
using Infragistics.Win.UltraMessageBox;
using System.Windows.Forms;
using Microsoft.Win32;
using Infragistics.Win.UltraWinSpellChecker;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Shared;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinSchedule
{
	/// <summary>
	/// Dialog used to add and edit appointments.
	/// </summary>
    public class AppointmentDialog : Form, ISupportTouchMetrics
    {
        #region Private Variables

        /// <summary>
        /// Pixel gap that ShowAndRepositionWarning leaves between the warning panel and
        /// pnlStandard, and again below pnlStandard at the bottom of the client area.
        /// </summary>
        private const int panelBuffer = 4;
        /// <summary>
        /// States of the warning banner. Warn returns early when asked for the state already held
        /// in currentWarningState, so a value that no caller requests can force the next Warn to
        /// redraw.
        /// </summary>
        internal enum WarningType
        {
            /// <summary>
            /// Hides the warning panel; ShowAndRepositionWarning then moves pnlStandard up into its
            /// place.
            /// </summary>
            None,
            PastAppointment,
            AppoinmentConflict,
            /// <summary>
            /// Starting value of currentWarningState, and the value CheckForConflicts sets before a
            /// recurrence check so that a recurrence warning with a new conflict count is not
            /// skipped as unchanged.
            /// </summary>
            Uninitialized,
            AdjacentAppointment,
            AllOccurrencesInPast,
            /// <summary>
            /// This and AdjacentRecurrence are the only states whose text depends on the conflict
            /// count passed to Warn.
            /// </summary>
            RecurrenceConflict,
            AdjacentRecurrence,
        }

        /// <summary>
        /// Commands
        /// </summary>
        private const string TOOL_KEY_CLOSE = "Close";
        /// <summary>
        /// Each tool key here must match the key given to the matching toolbar tool in
        /// InitializeComponent; tbmMain_ToolClick and the caption setup look tools up by these
        /// strings, so a key changed in one place only breaks that lookup.
        /// </summary>
        private const string TOOL_KEY_COPY = "Copy";
        private const string TOOL_KEY_CUT = "Cut";
        private const string TOOL_KEY_DELETE = "Delete";
        private const string TOOL_KEY_DELETEBUTTON = "DeleteButton";
        private const string TOOL_KEY_EDIT = "Edit";        
        private const string TOOL_KEY_FILE = "File";
        private const string TOOL_KEY_PASTE = "Paste";
        private const string TOOL_KEY_RECURRENCE = "Recurrence";
        private const string TOOL_KEY_REFRESH	= "Refresh";
        private const string TOOL_KEY_SAVE = "Save";
        /// <summary>
        /// Spelled with a lowercase "and" because it must equal the key of the ButtonTool created
        /// in InitializeComponent.
        /// </summary>
        private const string TOOL_KEY_SAVEANDCLOSE = "SaveandClose";
        private const string TOOL_KEY_SELECTALL = "SelectAll";
        private const string TOOL_KEY_UNDO = "Undo";

        /// <summary>
        /// Keys of the two tabs in tabDescAction; InitializeLocalizableDialogStrings uses them to
        /// set the localized tab text.
        /// </summary>
        private const string TAB_KEY_ACTION = "Action";
        private const string TAB_KEY_DESCRIPTION = "Description";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The appointment being edited. For a new appointment the constructor sets this to null
        /// after loading the controls, and SaveItem fills it in once the new appointment has been
        /// added, so null means "not yet saved".
        /// </summary>
        private Appointment appointment;
        /// <summary>
        /// Working recurrence edited through RecurrenceDialog. It is not attached to any
        /// appointment until SaveItem copies it onto the appointment or its series root.
        /// </summary>
        private AppointmentRecurrence appointmentRecurrence;
        /// <summary>
        /// The appointment passed to the constructor, kept even when appointment is null. Owner
        /// matching, ExistingRecurrence and the recurrence dialog clone all read it, and it is
        /// switched to the series root after the recurrence dialog changes an occurrence's series.
        /// </summary>
        private Appointment initialAppointment;
        /// <summary>
        /// Calendar combo that SwapCalendarCombo puts in place of dtpStartTime at run time; it
        /// stays null in design mode, so every use checks for null and falls back to the picker.
        /// </summary>
        private UltraCalendarCombo calStartTime;
        private UltraCalendarCombo calEndTime;
        private UltraCalendarInfo owningCalendarInfo;
        private System.Windows.Forms.PictureBox picPastAppointment;
        private Infragistics.Win.Misc.UltraLabel lblStartTime;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboReminderTime;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboEndTime;
        private Infragistics.Win.Misc.UltraLabel lblLocation;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReminder;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboStartTime;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllDayEvent;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboLocation;
        private Infragistics.Win.Misc.UltraLabel lblEndTime;
        private System.Windows.Forms.DateTimePicker dtpStartTime;
        private System.Windows.Forms.DateTimePicker dtpEndTime;
        private Infragistics.Win.Misc.UltraLabel lblSubject;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSubject;
        private System.Windows.Forms.Panel pnlWarning;
        private Infragistics.Win.Misc.UltraLabel lblWarning;
        private System.Windows.Forms.Panel pnlStandard;
        private SubObjectDisposedEventHandler subObjectDisposedEventHandler;
        /// <summary>
        /// End minus start of the edited times. UpdateStartTimeInfo adds it to a new start to move
        /// the end along, and UpdateEndTimeInfo recomputes it when the end changes.
        /// </summary>
        private TimeSpan appointmentDuration;
        /// <summary>
        /// True while a date drop-down is open; the ValueChanged handlers then only mark the
        /// contents changed and leave the end-time update to the close-up handler.
        /// </summary>
        private bool isDTPDropped;
        private System.Windows.Forms.ImageList ilToolbar;
        private System.Windows.Forms.ColorDialog colorDialogBarColor;
        private System.Windows.Forms.PictureBox picBarColor;
        private Infragistics.Win.Misc.UltraDropDownButton btnShowColorDialog;
        private Infragistics.Win.IGControls.IGContextMenu cmBarColor;
        private Infragistics.Win.IGControls.IGMenuItem miBarColorReset;
        private Infragistics.Win.Misc.UltraLabel lblBarColor;
        /// <summary>
        /// Set by every edit and cleared after a load or a completed save. It decides whether
        /// SaveItem has anything to do, whether closing prompts to save and whether deleting asks
        /// for confirmation.
        /// </summary>
        private bool contentsChanged;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkActionEnabled;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboActionCommand;
        private Infragistics.Win.Misc.UltraLabel lblActionCommand;
        private Infragistics.Win.Misc.UltraButton btnLoadFileName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtActionParameters;
        private Infragistics.Win.Misc.UltraLabel lblActionParameters;
        private System.Windows.Forms.OpenFileDialog openFileDialogAction;
        private SubObjectPropChangeEventHandler subObjectPropChangeHandler;
        /// <summary>
        /// Set when the appointment is deleted here or disposed elsewhere, so closing does not
        /// offer to save it and DelayedCheckForConflicts does nothing.
        /// </summary>
        private bool deleted;
        /// <summary>
        /// True only while DeleteAppointment runs, so property-change notifications raised by the
        /// removal do not show the "contents have changed" prompt.
        /// </summary>
        private bool isDeleting;
        private UserPreferenceChangedEventHandler userPreferenceChangedHandler;
        private Infragistics.Win.Misc.UltraLabel lblRecurrenceInfo;
        private System.Windows.Forms.Panel pnlStartEndTime;
        private System.Windows.Forms.Panel pnlSubjectLocation;
        private System.Windows.Forms.Panel pnlRecurrenceDescription;
        private System.Windows.Forms.Panel pnlReminderInfo;
        /// <summary>
        /// Set when any start or end control's text changes. SaveItem uses it to decide whether an
        /// existing appointment is moved into the logical day and whether its dates are checked
        /// against the logical-day range.
        /// </summary>
        private bool appointmentTimeChanged;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tbmMain;
        private System.Windows.Forms.Panel AppointmentDialog_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AppointmentDialog_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AppointmentDialog_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AppointmentDialog_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AppointmentDialog_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.AppStyling.Runtime.InboxControlStyler inboxControlStyler1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabDescAction;
        private Infragistics.Win.Misc.UltraGroupBox grpMain;
        /// <summary>
        /// Result of the last BeginInvoke of DelayedCheckForConflicts. A new collection
        /// notification only queues another check once this is null or completed, so a burst of
        /// date changes queues at most one pending check.
        /// </summary>
        private IAsyncResult asyncCheckForConflicts;
        private Infragistics.Win.Touch.UltraTouchProvider ultraTouchProvider1;
        /// <summary>
        /// True once the user picks or resets a bar color, or when a new appointment already
        /// carries a serialized bar color; SaveItem and RecurrenceDialogAppointment copy the bar
        /// color only when it is set.
        /// </summary>
        private bool barColorChanged;

        /// <summary>
        /// Last state passed to Warn; Warn compares against it to skip redundant updates.
        /// </summary>
        private AppointmentDialog.WarningType currentWarningState = AppointmentDialog.WarningType.Uninitialized;
        /// <summary>
        /// Cleared when InitializeFileOpenDialog fails to set up the file dialog;
        /// btnLoadFileName_Click then shows nothing.
        /// </summary>
        private bool canDisplayFileOpenDialog = true;
        /// <summary>
        /// Outcome of the last recurrence dialog, or of a cancelled
        /// BeforeDisplayAppointmentRecurrenceDialog event. SaveItem reads it to remove or apply the
        /// recurrence; Cancel means the recurrence is left as it is.
        /// </summary>
        private RecurrenceDialogResult recurrenceDialogResult = RecurrenceDialogResult.Cancel;
        private string styleSetName = String.Empty;
        private bool useAppStyling = true;
        private string styleLibraryName = String.Empty;

        #endregion Private Variables

        #region Public Methods

        /// <summary>
        /// Creates a new AppointmentDialog object.
        /// </summary>
        /// <param name="owningCalendarInfo">The UltraCalendarInfo object that is responsible for exposing collections of 
        /// Calendar data objects such as appointments.</param>
        /// <param name="appointment">The Appointment object associated with the UltraScheduleControl control cell you are editing.</param>
        /// <param name="isExistingAppointment">True if the Appointment already exists; false if it will be a new Appointment.</param>
        public AppointmentDialog(UltraCalendarInfo owningCalendarInfo, Appointment appointment, 
            bool isExistingAppointment) : this(owningCalendarInfo, appointment, isExistingAppointment, false)
        {

        }

        /// <summary>
        /// Creates a new AppointmentDialog object.
        /// </summary>
        /// <param name="owningCalendarInfo">The UltraCalendarInfo object that is responsible for exposing collections of 
        /// Calendar data objects such as appointments.</param>
        /// <param name="appointment">The Appointment object associated with the UltraScheduleControl control cell you are editing.</param>
        /// <param name="isExistingAppointment">True if the Appointment already exists; false if it will be a new Appointment.</param>
        /// <param name="touchEnabled">Boolean value to indicate if the provider has touch enabled or not.</param>
        public AppointmentDialog(UltraCalendarInfo owningCalendarInfo, Appointment appointment, bool isExistingAppointment, bool touchEnabled)
        {
            // Both arguments are required; the exception carries no parameter name.
            if (owningCalendarInfo == null || appointment == null)
            {
                throw new ArgumentNullException();
            }

            // An appointment with no CalendarInfo is not yet part of a calendar, so when the
            // calendar's logical day differs from a normal day it is shifted into the logical day
            // before the controls read its times.
            if (appointment.CalendarInfo == null)
            {
                if (owningCalendarInfo.IsLogicalDayDifferent)
                    appointment.MoveIntoToLogicalDay();
            }

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            
            // The date pickers are replaced by calendar combos only at run time; in design mode
            // calStartTime and calEndTime stay null and the pickers remain.
            if (!owningCalendarInfo.DesignMode)
            {
                SwapCalendarCombo(dtpStartTime);
                SwapCalendarCombo(dtpEndTime);
            }

            // Runs after the swap so the new calendar combos receive the culture-based format as
            // well. InitializeLocalizableDialogStrings later replaces it with the resource format
            // when that resource is non-empty.
            FormatDateTimeControls();
            
            // When the demand for window permission throws, the empty catch also skips the
            // subscription to system preference changes, so the date format then does not follow
            // later locale changes.
            try
            {
                // Demand a UIPermission to make sure we have permission to let the user take action
	            System.Security.Permissions.UIPermission demandUIPermission = new System.Security.Permissions.UIPermission(System.Security.Permissions.UIPermissionWindow.AllWindows);
				demandUIPermission.Demand();
                InitUserPreferenceChanged();
            }
            catch {}

			this.owningCalendarInfo = owningCalendarInfo;

            this.appointment = appointment;
            // initialAppointment keeps this object even after appointment is cleared for a new
            // appointment below.
            this.initialAppointment = this.appointment;

            // Only an existing appointment is subscribed here; a new one is subscribed in SaveItem
            // once it has been added to the calendar.
            if (isExistingAppointment) 
            {
                // Listen for the owning UltraCalendarInfo object getting disposed
				((SubObjectBase)owningCalendarInfo.Appointments).SubObjectPropChanged += this.SubObjectPropChangeHandler;
                appointment.SubObjectDisposed += this.SubObjectDisposedEventHandler;
                appointment.SubObjectPropChanged += this.SubObjectPropChangeHandler;
            }

            // InitializeFromAppointment must run while appointment still refers to the passed
            // object, because for a new appointment the field is cleared a few steps later.
            InitializeFileOpenDialog();
            InitializeLocalizableDialogStrings();
            InitializeFromAppointment(); 

            // A new appointment that already has an explicit bar color keeps it when saved,
            // because SaveItem only writes the bar color when barColorChanged is true.
            if(!isExistingAppointment && this.appointment != null && this.appointment.ShouldSerializeBarColor())
            {
                this.barColorChanged = true;
            }
            
            // When all-day events are not allowed, the checkbox is hidden and the time combos are
            // always shown.
            if (!this.owningCalendarInfo.AllowAllDayEvents)
            {
                this.chkAllDayEvent.Visible = false;
                this.cboStartTime.Visible = true;
                this.cboEndTime.Visible = true;
            }
            else
            {
                this.chkAllDayEvent.Visible = true;
            }

            // A series root shows its recurrence description in place of the start and end
            // controls.
            this.ShowRecurrenceInfoLabel(this.appointment.IsRecurringAppointmentRoot);

			// From here on a null appointment tells SaveItem to create a new appointment; the
			// passed object is reached only through initialAppointment.
			if (!isExistingAppointment)
				this.appointment = null;

            // Refresh starts disabled; it is enabled when the user declines to reload after an
            // outside change, or when the recurrence dialog leaves contents changed.
            this.tbmMain.Tools[TOOL_KEY_REFRESH].SharedProps.Enabled = false;

            if (!this.owningCalendarInfo.AllowRecurringAppointments)
            {
                this.tbmMain.Tools[TOOL_KEY_RECURRENCE].SharedProps.Enabled = false;
            }

			// Clipboard access needs a single-threaded apartment, so copy, cut and paste are
			// hidden on other threads; the ShouldEnable properties also return false there.
			if (this.CurrentApartmentState != System.Threading.ApartmentState.STA)
			{
				this.tbmMain.Tools[TOOL_KEY_COPY].SharedProps.Visible = false;
				this.tbmMain.Tools[TOOL_KEY_CUT].SharedProps.Visible = false;
				this.tbmMain.Tools[TOOL_KEY_PASTE].SharedProps.Visible = false;
			}

            // Style and spell-checker settings are taken from the calendar info. Setting the style
            // properties before the handle exists only stores them, and AppointmentDialog_Load
            // applies them.
            if (owningCalendarInfo != null)
            {
                this.StyleSetName = this.owningCalendarInfo.StyleSetName;
                this.UseAppStyling = this.owningCalendarInfo.UseAppStyling;
                this.SpellCheckerForActivityDescription = this.owningCalendarInfo.SpellCheckerForActivityDescription;
                this.SpellCheckerForAppointmentSubject = this.owningCalendarInfo.SpellCheckerForAppointmentSubject;
                if (this.owningCalendarInfo.DialogOwner != null)
                    this.Owner = this.owningCalendarInfo.DialogOwner;
            }

            // The setter re-lays out the form only when the value differs from the touch
            // provider's current state, which starts disabled, so passing false leaves the
            // designed layout.
            this.TouchEnabled = touchEnabled;
        }

        #endregion Public Methods

        #region Public Properties

        /// <summary>
        /// Gets or sets the cell text display incorrect occurrences of a mis-spelled word
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_UltraCalendarInfo_P_SpellCheckerForActivityDescription")]
        [DefaultValue( null )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
        public IUltraSpellChecker SpellCheckerForActivityDescription
        {
            // No field backs this property; the spell checker is stored on txtDescription itself.
            get
            {
                return this.txtDescription.SpellChecker;
            }
            set
            {
                if ( this.txtDescription.SpellChecker != value )
                {
                    this.txtDescription.SpellChecker = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the cell text display incorrect occurrences of a mis-spelled word
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_UltraCalendarInfo_P_SpellCheckerForAppointmentSubject")]
        [DefaultValue( null )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
        public IUltraSpellChecker SpellCheckerForAppointmentSubject
        {
            // No field backs this property; the spell checker is stored on txtSubject itself.
            get
            {
                return this.txtSubject.SpellChecker;
            }
            set
            {
                if ( this.txtSubject.SpellChecker != value )
                {
                    this.txtSubject.SpellChecker = value;
                }
            }
        }

        /// <summary>
        /// Sets the AppStylingID that is to be applied to the AppointmentDialog.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_P_StyleSetName")]
        [DefaultValue("")]
        public string StyleSetName
        {
            get { return styleSetName; }
            set
            {
                // Before the handle is created the value is only stored; AppointmentDialog_Load
                // applies all three style settings through UpdateAppStylingSettings.
                if (value != this.styleSetName)
                {
                    this.styleSetName = value;
                    if (this.IsHandleCreated)
                        this.UpdateAppStylingSettings();
                }
            }
        }

        /// <summary>
        /// Determines if the AppointmentDialog uses the AppStyling
        /// </summary>
        [DefaultValue(true)]
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_P_UseAppStyling")]
        public bool UseAppStyling
        {
            get { return this.useAppStyling; }
            set
            {
                if (value != this.useAppStyling)
                {
                    this.useAppStyling = value;
                    if (this.IsHandleCreated)
                        this.UpdateAppStylingSettings();
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the theme library from which the 
        /// AppStyling Specific Properties for the AppointmentDialog are obtained.
        /// </summary>
        [DefaultValue("")]
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_P_StyleLibraryName")]
        public string StyleLibraryName
        {
            get { return this.styleLibraryName; }
            set
            {
                // Null is stored as an empty string, so the comparison and the style library name
                // handed to the styler are never null.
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

        #endregion Public Properties

        #region Non-public Properties

        /// <summary>
        /// Gets the handler used to listen for property changes of the appointment and the appointments collection.
        /// </summary>
        protected SubObjectPropChangeEventHandler SubObjectPropChangeHandler
        {
            // Creates the delegate on first use and returns the same instance afterwards, so every
            // += made through this property can be undone with -= through it.
            get
            {
                if (this.subObjectPropChangeHandler == null)
                {
                    this.subObjectPropChangeHandler = new SubObjectPropChangeEventHandler(this.OnSubObjectPropChanged);
                }

                return this.subObjectPropChangeHandler;
            }
        }

        /// <summary>
        /// Takes the date from the calendar combo and the time of day from dtpEndTime, which
        /// ParseEndTime keeps up to date. For example, a combo date of day D and a picker value of
        /// 14:30:00 give day D at 14:30:00. A combo value that is neither a DateTime nor parsable
        /// text yields DateTime.MinValue; without a calendar combo the picker value is used as is.
        /// </summary>
        private DateTime EndTimeValue
        {
            get
            {
                if (this.calEndTime != null)
                {
                    object value = this.calEndTime.Value;
                    if (value is DateTime)
                        return this.CombineDateAndTime((DateTime)value, this.dtpEndTime.Value);

                    DateTime parsed;
                    if (value is string && DateTime.TryParse(value as string, out parsed))
                        return this.CombineDateAndTime(parsed, this.dtpEndTime.Value);

                    return DateTime.MinValue;
                }

                return this.dtpEndTime.Value;
            }
        }

        /// <summary>
        /// Same combination as EndTimeValue for the start: the calendar combo supplies the date,
        /// dtpStartTime the time of day, and unreadable combo values give DateTime.MinValue.
        /// </summary>
        private DateTime StartTimeValue
        {
            get
            {
                if (this.calStartTime != null)
                {
                    object value = this.calStartTime.Value;
                    if (value is DateTime)
                        return this.CombineDateAndTime((DateTime)value, this.dtpStartTime.Value);

                    DateTime parsed;
                    if (value is string && DateTime.TryParse(value as string, out parsed))
                        return this.CombineDateAndTime(parsed, this.dtpStartTime.Value);

                    return DateTime.MinValue;
                }

                return this.dtpStartTime.Value;
            }
        }

        /// <summary>
        /// Reads and writes the touch provider's Enabled flag; a real change re-lays out the form
        /// through AdjustFormForTouch.
        /// </summary>
        internal bool TouchEnabled
        {
            get
            {
                return this.ultraTouchProvider1.Enabled;
            }
            set
            {
                if (this.ultraTouchProvider1.Enabled == value)
                    return;

                this.ultraTouchProvider1.Enabled = value;
                this.AdjustFormForTouch();
            }
        }

        #endregion Non-public Properties

        #region ISupportTouchMetrics implementation

        /// <summary>
        /// Both touch notifications re-run the touch layout so control sizes follow the provider's
        /// current state.
        /// </summary>
        void ISupportTouchMetrics.OnTouchProviderRegistrationChanged(ITouchProvider touchProvider, int touchProviderListVersion)
        {
            this.AdjustFormForTouch();
        }

        void ISupportTouchMetrics.OnTouchProviderStateChange(bool invalidate)
        {
            this.AdjustFormForTouch();
        }

        #endregion // ISupportTouchMetrics implementation

        #region Protected Methods

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Handlers are removed from whichever controls carry them: the calendar combos when
			// the swap happened, otherwise the date pickers. Any exception during removal is
			// swallowed so the remaining disposal still runs.
			if( disposing )
			{
                try
                {
					this.tbmMain.ToolClick -= new ToolClickEventHandler(tbmMain_ToolClick);
					this.tbmMain.BeforeToolDropdown -= new BeforeToolDropdownEventHandler(tbmMain_BeforeToolDropdown);

					if (this.calStartTime != null)
					{
						this.calStartTime.AfterDropDown -= new System.EventHandler(this.dtpStartTime_DropDown);
						this.calStartTime.TextChanged -= new System.EventHandler(this.ControlTextChanged);
						this.calStartTime.AfterCloseUp -= new System.EventHandler(this.dtpStartTime_CloseUp);
						this.calStartTime.Leave -= new System.EventHandler(this.dtpStartTime_Leave);
						this.calStartTime.ValueChanged -= new System.EventHandler(this.dtpStartTime_ValueChanged);
					}
					else
					{
						this.dtpStartTime.DropDown -= new System.EventHandler(this.dtpStartTime_DropDown);
						this.dtpStartTime.TextChanged -= new System.EventHandler(this.ControlTextChanged);
						this.dtpStartTime.CloseUp -= new System.EventHandler(this.dtpStartTime_CloseUp);
						this.dtpStartTime.Leave -= new System.EventHandler(this.dtpStartTime_Leave);
						this.dtpStartTime.ValueChanged -= new System.EventHandler(this.dtpStartTime_ValueChanged);
					}
					if (this.calEndTime != null)
					{
						this.calEndTime.AfterDropDown -= new System.EventHandler(this.dtpEndTime_DropDown);
						this.calEndTime.TextChanged -= new System.EventHandler(this.ControlTextChanged);
						this.calEndTime.AfterCloseUp -= new System.EventHandler(this.dtpEndTime_CloseUp);
						this.calEndTime.Leave -= new System.EventHandler(this.dtpEndTime_Leave);
						this.calEndTime.ValueChanged -= new System.EventHandler(this.dtpEndTime_ValueChanged);
					}
					else
					{
						this.dtpEndTime.DropDown -= new System.EventHandler(this.dtpEndTime_DropDown);
						this.dtpEndTime.TextChanged -= new System.EventHandler(this.ControlTextChanged);
						this.dtpEndTime.CloseUp -= new System.EventHandler(this.dtpEndTime_CloseUp);
						this.dtpEndTime.Leave -= new System.EventHandler(this.dtpEndTime_Leave);
						this.dtpEndTime.ValueChanged -= new System.EventHandler(this.dtpEndTime_ValueChanged);
					}
				}
                catch ( Exception ) { }


				if(components != null)
				{
					components.Dispose();
				}
                // Unsubscribes from system preference changes; errors are ignored, as they are
                // when subscribing in the constructor.
                try
                {
                    this.DisposeUserPrefChanged();
                }
				catch {}
			}
			base.Dispose( disposing );
		}

        #endregion Protected Methods

        #region Private Methods


        #region Initialization

        /// <summary>
        /// Replaces the layout's built-in captions, labels and accessible descriptions with
        /// resource strings; the tool and tab keys used here must exist or the indexers fail.
        /// </summary>
        private void InitializeLocalizableDialogStrings()
        {
            tbmMain.Tools[TOOL_KEY_UNDO].SharedProps.Caption = SR.GetString( "LDR_AppointmentDialog_Undo" );
            tbmMain.Tools[TOOL_KEY_CUT].SharedProps.Caption = SR.GetString("LDR_AppointmentDialog_Cut");
            tbmMain.Tools[TOOL_KEY_COPY].SharedProps.Caption = SR.GetString("LDR_AppointmentDialog_Copy");
            tbmMain.Tools[TOOL_KEY_PASTE].SharedProps.Caption = SR.GetString("LDR_AppointmentDialog_Paste");
            tbmMain.Tools[TOOL_KEY_DELETE].SharedProps.Caption = SR.GetString( "LDR_AppointmentDialog_Delete" );
            // The menu Delete item and the toolbar Delete button share one caption.
            tbmMain.Tools[TOOL_KEY_DELETEBUTTON].SharedProps.Caption = SR.GetString( "LDR_AppointmentDialog_Delete" );
            
			// A non-empty resource format overrides the culture-based format that
			// FormatDateTimeControls set earlier; a later locale change through
			// OnUserPreferenceChanged restores the culture-based format.
			string dateTimeFormat = Infragistics.Shared.SR.GetString( "LDR_AppointmentDialog_Custom" );
			if( dateTimeFormat != null && dateTimeFormat.Length > 0 )
			{
				this.dtpStartTime.CustomFormat = dateTimeFormat;
                this.dtpEndTime.CustomFormat = dateTimeFormat;
                if ( this.calEndTime != null )
                    calEndTime.Format = dateTimeFormat;
                if ( this.calStartTime != null )
                    calStartTime.Format = dateTimeFormat;
            }

			this.lblEndTime.Text = Infragistics.Shared.SR.GetString( "LDR_AppointmentDialog_EndTime" );            
			this.lblActionCommand.Text = Infragistics.Shared.SR.GetString( "LDR_AppointmentDialog_Program" );
            tbmMain.Tools[TOOL_KEY_SAVE].SharedProps.Caption = SR.GetString( "LDR_AppointmentDialog_Save" );
            tbmMain.Tools[TOOL_KEY_FILE].SharedProps.Caption = SR.GetString( "LDR_AppointmentDialog_File" );
            tbmMain.Tools[TOOL_KEY_CLOSE].SharedProps.Caption = SR.GetString( "LDR_AppointmentDialog_Close" );

            tabDescAction.Tabs[TAB_KEY_DESCRIPTION].Text = SR.GetString("LDR_AppointmentDialog_Description");
            tabDescAction.Tabs[TAB_KEY_ACTION].Text = SR.GetString("LDR_AppointmentDialog_Action");
            this.lblActionParameters.Text = Infragistics.Shared.SR.GetString( "LDR_AppointmentDialog_Parameters" );
            this.chkActionEnabled.Text = Infragistics.Shared.SR.GetString( "LDR_AppointmentDialog_ActionEnabled" );
            this.lblStartTime.Text = Infragistics.Shared.SR.GetString( "LDR_AppointmentDialog_StartTime" );
            tbmMain.Tools[TOOL_KEY_REFRESH].SharedProps.Caption = Infragistics.Shared.SR.GetString( "LDR_AppointmentDialog_Refresh" );
            tbmMain.Tools[TOOL_KEY_EDIT].SharedProps.Caption = Infragistics.Shared.SR.GetString( "LDR_AppointmentDialog_Edit" );
            tbmMain.Tools[TOOL_KEY_SAVEANDCLOSE].SharedProps.Caption = SR.GetString( "LDR_AppointmentDialog_SaveAndClose" );
            this.chkReminder.Text = Infragistics.Shared.SR.GetString( "LDR_AppointmentDialog_Reminder" );
            this.lblLocation.Text = Infragistics.Shared.SR.GetString( "LDR_AppointmentDialog_Location" );
            this.chkAllDayEvent.Text = Infragistics.Shared.SR.GetString( "LDR_AppointmentDialog_AllDayEvent" );
            this.lblBarColor.Text = Infragistics.Shared.SR.GetString( "LDR_AppointmentDialog_BarColor" );
            this.lblSubject.Text = Infragistics.Shared.SR.GetString( "LDR_AppointmentDialog_Subject" );
            this.Text = Infragistics.Shared.SR.GetString( "LDR_AppointmentDialog_Appointment" );

            this.tbmMain.Tools[TOOL_KEY_SELECTALL].SharedProps.Caption = Infragistics.Shared.SR.GetString("LDR_AppointmentDialog_SelectAll");
            this.tbmMain.Tools[TOOL_KEY_RECURRENCE].SharedProps.Caption = Infragistics.Shared.SR.GetString( "LDR_AppointmentDialog_Recurrence" );

            #region AccessibilityUtilities.AccessibilityVersionChange

			// Accessible descriptions are set for the form, every tool and the main editors; a
			// picker and its matching time combo share one description.
			this.AccessibleDescription = SR.GetString("LDR_AppointmentDialog_AccessibleDescription");
            this.tbmMain.Tools[TOOL_KEY_SELECTALL].SharedProps.AccessibleDescription = SR.GetString("LDR_AppointmentDialog_SelectAll_AccessibleDescription");
            this.tbmMain.Tools[TOOL_KEY_RECURRENCE].SharedProps.AccessibleDescription = SR.GetString("LDR_AppointmentDialog_Recurrence_AccessibleDescription");
			this.tbmMain.Tools[TOOL_KEY_UNDO].SharedProps.AccessibleDescription = SR.GetString("LDR_AppointmentDialog_Undo_AccessibleDescription");
			this.tbmMain.Tools[TOOL_KEY_CUT].SharedProps.AccessibleDescription = SR.GetString("LDR_AppointmentDialog_Cut_AccessibleDescription");
			this.tbmMain.Tools[TOOL_KEY_COPY].SharedProps.AccessibleDescription = SR.GetString("LDR_AppointmentDialog_Copy_AccessibleDescription");
			this.tbmMain.Tools[TOOL_KEY_PASTE].SharedProps.AccessibleDescription = SR.GetString("LDR_AppointmentDialog_Paste_AccessibleDescription");
			this.tbmMain.Tools[TOOL_KEY_DELETE].SharedProps.AccessibleDescription = SR.GetString("LDR_AppointmentDialog_Delete_AccessibleDescription");
			this.tbmMain.Tools[TOOL_KEY_DELETEBUTTON].SharedProps.AccessibleDescription = SR.GetString("LDR_AppointmentDialog_Delete_AccessibleDescription");
			this.tbmMain.Tools[TOOL_KEY_SAVE].SharedProps.AccessibleDescription = SR.GetString("LDR_AppointmentDialog_Save_AccessibleDescription");
			this.tbmMain.Tools[TOOL_KEY_FILE].SharedProps.AccessibleDescription = SR.GetString("LDR_AppointmentDialog_File_AccessibleDescription");
			this.tbmMain.Tools[TOOL_KEY_CLOSE].SharedProps.AccessibleDescription = SR.GetString("LDR_AppointmentDialog_Close_AccessibleDescription");
			this.tbmMain.Tools[TOOL_KEY_REFRESH].SharedProps.AccessibleDescription = SR.GetString("LDR_AppointmentDialog_Refresh_AccessibleDescription");
			this.tbmMain.Tools[TOOL_KEY_EDIT].SharedProps.AccessibleDescription = SR.GetString("LDR_AppointmentDialog_Edit_AccessibleDescription");
			this.tbmMain.Tools[TOOL_KEY_SAVEANDCLOSE].SharedProps.AccessibleDescription = SR.GetString( "LDR_AppointmentDialog_SaveAndClose_AccessibleDescription" );
			this.cboEndTime.AccessibleDescription = SR.GetString( "LDR_AppointmentDialog_EndTime_AccessibleDescription" );
			this.dtpEndTime.AccessibleDescription = SR.GetString( "LDR_AppointmentDialog_EndTime_AccessibleDescription" );
			this.cboActionCommand.AccessibleDescription = SR.GetString( "LDR_AppointmentDialog_Program_AccessibleDescription" );
			this.txtActionParameters.AccessibleDescription = SR.GetString( "LDR_AppointmentDialog_Parameters_AccessibleDescription" );
			this.chkActionEnabled.AccessibleDescription = SR.GetString( "LDR_AppointmentDialog_ActionEnabled_AccessibleDescription" );
			this.cboStartTime.AccessibleDescription = SR.GetString( "LDR_AppointmentDialog_StartTime_AccessibleDescription" );
			this.dtpStartTime.AccessibleDescription = SR.GetString( "LDR_AppointmentDialog_StartTime_AccessibleDescription" );
			this.chkReminder.AccessibleDescription = SR.GetString( "LDR_AppointmentDialog_Reminder_AccessibleDescription" );
			this.cboLocation.AccessibleDescription = SR.GetString( "LDR_AppointmentDialog_Location_AccessibleDescription" );
			this.chkAllDayEvent.AccessibleDescription = SR.GetString( "LDR_AppointmentDialog_AllDayEvent_AccessibleDescription" );
			this.btnShowColorDialog.AccessibleDescription = SR.GetString( "LDR_AppointmentDialog_BarColor_AccessibleDescription" );
			this.txtSubject.AccessibleDescription = SR.GetString( "LDR_AppointmentDialog_Subject_AccessibleDescription" );

            this.miBarColorReset.Text = Infragistics.Shared.SR.GetString("AppointmentDialog_BarColorReset");
			#endregion //AccessibilityUtilities.AccessibilityVersionChange
		}

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the panels, editors, tabs, toolbars and menus and wires their event handlers.
        /// Panels docked to the top stack subject and location, times, recurrence description and
        /// reminder rows above the description and action tabs, with the warning panel above them
        /// all. The toolbar tools carry the keys that the TOOL_KEY constants look up, and the touch
        /// provider starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppointmentDialog));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenuBar");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("toolbarMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveandClose");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteButton");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Recurrence");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Undo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Undo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveandClose");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteButton");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Recurrence");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblActionParameters = new Infragistics.Win.Misc.UltraLabel();
            this.txtActionParameters = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnLoadFileName = new Infragistics.Win.Misc.UltraButton();
            this.lblActionCommand = new Infragistics.Win.Misc.UltraLabel();
            this.cboActionCommand = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkActionEnabled = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ilToolbar = new System.Windows.Forms.ImageList(this.components);
            this.colorDialogBarColor = new System.Windows.Forms.ColorDialog();
            this.btnShowColorDialog = new Infragistics.Win.Misc.UltraDropDownButton();
            this.cmBarColor = new Infragistics.Win.IGControls.IGContextMenu();
            this.miBarColorReset = new Infragistics.Win.IGControls.IGMenuItem();
            this.lblEndTime = new Infragistics.Win.Misc.UltraLabel();
            this.pnlWarning = new System.Windows.Forms.Panel();
            this.picPastAppointment = new System.Windows.Forms.PictureBox();
            this.lblWarning = new Infragistics.Win.Misc.UltraLabel();
            this.picBarColor = new System.Windows.Forms.PictureBox();
            this.cboEndTime = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtSubject = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.openFileDialogAction = new System.Windows.Forms.OpenFileDialog();
            this.lblStartTime = new Infragistics.Win.Misc.UltraLabel();
            this.dtpStartTime = new System.Windows.Forms.DateTimePicker();
            this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
            this.cboStartTime = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkReminder = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cboReminderTime = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblLocation = new Infragistics.Win.Misc.UltraLabel();
            this.chkAllDayEvent = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pnlStandard = new System.Windows.Forms.Panel();
            this.tabDescAction = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.pnlReminderInfo = new System.Windows.Forms.Panel();
            this.lblBarColor = new Infragistics.Win.Misc.UltraLabel();
            this.pnlRecurrenceDescription = new System.Windows.Forms.Panel();
            this.lblRecurrenceInfo = new Infragistics.Win.Misc.UltraLabel();
            this.pnlStartEndTime = new System.Windows.Forms.Panel();
            this.pnlSubjectLocation = new System.Windows.Forms.Panel();
            this.cboLocation = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblSubject = new Infragistics.Win.Misc.UltraLabel();
            this.AppointmentDialog_Fill_Panel = new System.Windows.Forms.Panel();
            this.grpMain = new Infragistics.Win.Misc.UltraGroupBox();
            this._AppointmentDialog_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.tbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._AppointmentDialog_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._AppointmentDialog_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._AppointmentDialog_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.inboxControlStyler1 = new Infragistics.Win.AppStyling.Runtime.InboxControlStyler(this.components);
            this.ultraTouchProvider1 = new Infragistics.Win.Touch.UltraTouchProvider(this.components);
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtActionParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboActionCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActionEnabled)).BeginInit();
            this.pnlWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPastAppointment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBarColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReminder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReminderTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllDayEvent)).BeginInit();
            this.pnlStandard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDescAction)).BeginInit();
            this.tabDescAction.SuspendLayout();
            this.pnlReminderInfo.SuspendLayout();
            this.pnlRecurrenceDescription.SuspendLayout();
            this.pnlStartEndTime.SuspendLayout();
            this.pnlSubjectLocation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocation)).BeginInit();
            this.AppointmentDialog_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpMain)).BeginInit();
            this.grpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTouchProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.txtDescription);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(4, 26);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(678, 111);
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptsReturn = true;
            this.txtDescription.AcceptsTab = true;
            this.txtDescription.AlwaysInEditMode = true;
            this.tbmMain.SetContextMenuUltra(this.txtDescription, TOOL_KEY_EDIT);
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Location = new System.Drawing.Point(0, 0);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(678, 111);
            this.txtDescription.TabIndex = 13;
            this.txtDescription.Text = "txtDescription";
            this.txtDescription.TextChanged += new System.EventHandler(this.ControlTextChanged);
            this.txtDescription.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnButtonDown);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.lblActionParameters);
            this.ultraTabPageControl2.Controls.Add(this.txtActionParameters);
            this.ultraTabPageControl2.Controls.Add(this.btnLoadFileName);
            this.ultraTabPageControl2.Controls.Add(this.lblActionCommand);
            this.ultraTabPageControl2.Controls.Add(this.cboActionCommand);
            this.ultraTabPageControl2.Controls.Add(this.chkActionEnabled);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(678, 82);
            // 
            // lblActionParameters
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.lblActionParameters.Appearance = appearance1;
            this.lblActionParameters.BackColorInternal = System.Drawing.Color.Transparent;
            this.lblActionParameters.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblActionParameters.Location = new System.Drawing.Point(12, 68);
            this.lblActionParameters.Name = "lblActionParameters";
            this.lblActionParameters.Size = new System.Drawing.Size(92, 22);
            this.lblActionParameters.TabIndex = 5;
            this.lblActionParameters.Text = "Parameters:";
            // 
            // txtActionParameters
            // 
            this.txtActionParameters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbmMain.SetContextMenuUltra(this.txtActionParameters, TOOL_KEY_EDIT);
            this.txtActionParameters.Location = new System.Drawing.Point(108, 64);
            this.txtActionParameters.Name = "txtActionParameters";
            this.txtActionParameters.Size = new System.Drawing.Size(519, 22);
            this.txtActionParameters.TabIndex = 4;
            this.txtActionParameters.Text = "txtActionParameters";
            this.txtActionParameters.TextChanged += new System.EventHandler(this.ControlTextChanged);
            this.txtActionParameters.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnButtonDown);
            // 
            // btnLoadFileName
            // 
            this.btnLoadFileName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadFileName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnLoadFileName.Location = new System.Drawing.Point(640, 36);
            this.btnLoadFileName.Name = "btnLoadFileName";
            this.btnLoadFileName.Size = new System.Drawing.Size(24, 20);
            this.btnLoadFileName.TabIndex = 3;
            this.btnLoadFileName.Text = "...";
            this.btnLoadFileName.Click += new System.EventHandler(this.btnLoadFileName_Click);
            // 
            // lblActionCommand
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.lblActionCommand.Appearance = appearance2;
            this.lblActionCommand.BackColorInternal = System.Drawing.Color.Transparent;
            this.lblActionCommand.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblActionCommand.Location = new System.Drawing.Point(12, 40);
            this.lblActionCommand.Name = "lblActionCommand";
            this.lblActionCommand.Size = new System.Drawing.Size(92, 16);
            this.lblActionCommand.TabIndex = 2;
            this.lblActionCommand.Text = "Program:";
            // 
            // cboActionCommand
            // 
            this.cboActionCommand.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbmMain.SetContextMenuUltra(this.cboActionCommand, TOOL_KEY_EDIT);
            this.cboActionCommand.Location = new System.Drawing.Point(108, 36);
            this.cboActionCommand.Name = "cboActionCommand";
            this.cboActionCommand.Size = new System.Drawing.Size(519, 22);
            this.cboActionCommand.TabIndex = 1;
            this.cboActionCommand.Text = "cboActionCommand";
            this.cboActionCommand.TextChanged += new System.EventHandler(this.ControlTextChanged);
            this.cboActionCommand.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnButtonDown);
            // 
            // chkActionEnabled
            // 
            this.chkActionEnabled.BackColor = System.Drawing.Color.Transparent;
            this.chkActionEnabled.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkActionEnabled.Checked = true;
            this.chkActionEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActionEnabled.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkActionEnabled.Location = new System.Drawing.Point(12, 8);
            this.chkActionEnabled.Name = "chkActionEnabled";
            this.chkActionEnabled.Size = new System.Drawing.Size(260, 16);
            this.chkActionEnabled.TabIndex = 0;
            this.chkActionEnabled.Text = "&Action Enabled";
            this.chkActionEnabled.UseMnemonics = true;
            this.chkActionEnabled.CheckedChanged += new System.EventHandler(this.chkActionEnabled_CheckedChanged);
            // 
            // ilToolbar
            // 
            this.ilToolbar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilToolbar.ImageStream")));
            this.ilToolbar.TransparentColor = System.Drawing.Color.Magenta;
            this.ilToolbar.Images.SetKeyName(0, "");
            this.ilToolbar.Images.SetKeyName(1, "");
            this.ilToolbar.Images.SetKeyName(2, "");
            this.ilToolbar.Images.SetKeyName(3, "");
            // 
            // btnShowColorDialog
            // 
            this.btnShowColorDialog.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnShowColorDialog.Location = new System.Drawing.Point(464, 8);
            this.btnShowColorDialog.Name = "btnShowColorDialog";
            this.btnShowColorDialog.Size = new System.Drawing.Size(40, 16);
            this.btnShowColorDialog.TabIndex = 15;
            this.btnShowColorDialog.Text = "...";
            this.btnShowColorDialog.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.btnShowColorDialog.DroppingDown += new System.ComponentModel.CancelEventHandler(this.OnBarColorResetDropDown);
            this.btnShowColorDialog.Click += new System.EventHandler(this.btnShowColorDialog_Click);
            // 
            // cmBarColor
            // 
            this.cmBarColor.ImageList = null;
            this.cmBarColor.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miBarColorReset});
            this.cmBarColor.Style = Infragistics.Win.IGControls.MenuStyle.OfficeXP;
            this.cmBarColor.TouchMetricsEnabled = false;
            // 
            // miBarColorReset
            // 
            this.miBarColorReset.Image = null;
            this.miBarColorReset.Index = 0;
            this.miBarColorReset.Text = "Reset";
            this.miBarColorReset.Click += new System.EventHandler(this.BarColorReset_Click);
            // 
            // lblEndTime
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.lblEndTime.Appearance = appearance3;
            this.lblEndTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblEndTime.Location = new System.Drawing.Point(8, 32);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(96, 16);
            this.lblEndTime.TabIndex = 5;
            this.lblEndTime.Text = "End Ti&me:";
            // 
            // pnlWarning
            // 
            this.pnlWarning.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnlWarning.Controls.Add(this.picPastAppointment);
            this.pnlWarning.Controls.Add(this.lblWarning);
            this.pnlWarning.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWarning.Location = new System.Drawing.Point(0, 0);
            this.pnlWarning.Name = "pnlWarning";
            this.pnlWarning.Size = new System.Drawing.Size(688, 20);
            this.inboxControlStyler1.SetStyleSettings(this.pnlWarning, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.False));
            this.pnlWarning.TabIndex = 14;
            // 
            // picPastAppointment
            // 
            this.picPastAppointment.BackColor = System.Drawing.Color.Transparent;
            this.picPastAppointment.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picPastAppointment.BackgroundImage")));
            this.picPastAppointment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picPastAppointment.Location = new System.Drawing.Point(4, 1);
            this.picPastAppointment.Name = "picPastAppointment";
            this.picPastAppointment.Size = new System.Drawing.Size(16, 16);
            this.inboxControlStyler1.SetStyleSettings(this.picPastAppointment, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.picPastAppointment.TabIndex = 1;
            this.picPastAppointment.TabStop = false;
            // 
            // lblWarning
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.lblWarning.Appearance = appearance4;
            this.lblWarning.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWarning.Location = new System.Drawing.Point(28, 4);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(552, 14);
            this.lblWarning.TabIndex = 0;
            this.lblWarning.Text = "lblWarning";
            // 
            // picBarColor
            // 
            this.picBarColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBarColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picBarColor.Location = new System.Drawing.Point(416, 8);
            this.picBarColor.Name = "picBarColor";
            this.picBarColor.Size = new System.Drawing.Size(40, 16);
            this.inboxControlStyler1.SetStyleSettings(this.picBarColor, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.False));
            this.picBarColor.TabIndex = 14;
            this.picBarColor.TabStop = false;
            // 
            // cboEndTime
            // 
            this.cboEndTime.AutoSize = false;
            this.cboEndTime.Location = new System.Drawing.Point(296, 28);
            this.cboEndTime.Name = "cboEndTime";
            this.cboEndTime.Size = new System.Drawing.Size(120, 21);
            this.cboEndTime.TabIndex = 8;
            this.cboEndTime.Text = "cboEndTime";
            this.cboEndTime.SelectionChangeCommitted += new System.EventHandler(this.cboEndTime_SelectionChangeCommitted);
            this.cboEndTime.SelectionChanged += new System.EventHandler(this.cboEndTime_SelectionChanged);
            this.cboEndTime.TextChanged += new System.EventHandler(this.ControlTextChanged);
            this.cboEndTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboEndTime_KeyDown);
            this.cboEndTime.Leave += new System.EventHandler(this.cboEndTime_Leave);
            this.cboEndTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnButtonDown);
            // 
            // txtSubject
            // 
            this.txtSubject.AlwaysInEditMode = true;
            this.txtSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbmMain.SetContextMenuUltra(this.txtSubject, TOOL_KEY_EDIT);
            this.txtSubject.Location = new System.Drawing.Point(112, 4);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(570, 22);
            this.txtSubject.TabIndex = 2;
            this.txtSubject.Text = "txtSubject";
            this.txtSubject.TextChanged += new System.EventHandler(this.ControlTextChanged);
            this.txtSubject.Leave += new System.EventHandler(this.txtSubject_Leave);
            this.txtSubject.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnButtonDown);
            // 
            // lblStartTime
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.lblStartTime.Appearance = appearance5;
            this.lblStartTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStartTime.Location = new System.Drawing.Point(8, 8);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(96, 16);
            this.lblStartTime.TabIndex = 4;
            this.lblStartTime.Text = "Start Time&:";
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.CustomFormat = "ddd MM/dd/yyyy";
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new System.Drawing.Point(112, 4);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new System.Drawing.Size(160, 21);
            this.inboxControlStyler1.SetStyleSettings(this.dtpStartTime, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.dtpStartTime.TabIndex = 6;
            this.dtpStartTime.TextChanged += new System.EventHandler(this.ControlTextChanged);
            this.dtpStartTime.CloseUp += new System.EventHandler(this.dtpStartTime_CloseUp);
            this.dtpStartTime.ValueChanged += new System.EventHandler(this.dtpStartTime_ValueChanged);
            this.dtpStartTime.DropDown += new System.EventHandler(this.dtpStartTime_DropDown);
            this.dtpStartTime.Leave += new System.EventHandler(this.dtpStartTime_Leave);
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CustomFormat = "ddd MM/dd/yyyy";
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new System.Drawing.Point(112, 28);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new System.Drawing.Size(160, 21);
            this.inboxControlStyler1.SetStyleSettings(this.dtpEndTime, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.dtpEndTime.TabIndex = 6;
            this.dtpEndTime.Value = new System.DateTime(2001, 8, 16, 0, 0, 0, 0);
            this.dtpEndTime.TextChanged += new System.EventHandler(this.ControlTextChanged);
            this.dtpEndTime.CloseUp += new System.EventHandler(this.dtpEndTime_CloseUp);
            this.dtpEndTime.ValueChanged += new System.EventHandler(this.dtpEndTime_ValueChanged);
            this.dtpEndTime.DropDown += new System.EventHandler(this.dtpEndTime_DropDown);
            this.dtpEndTime.Leave += new System.EventHandler(this.dtpEndTime_Leave);
            // 
            // cboStartTime
            // 
            this.cboStartTime.AutoSize = false;
            this.cboStartTime.Location = new System.Drawing.Point(296, 4);
            this.cboStartTime.Name = "cboStartTime";
            this.cboStartTime.Size = new System.Drawing.Size(120, 21);
            this.cboStartTime.TabIndex = 7;
            this.cboStartTime.Text = "cboStartTime";
            this.cboStartTime.SelectionChangeCommitted += new System.EventHandler(this.cboStartTime_SelectionChangeCommitted);
            this.cboStartTime.SelectionChanged += new System.EventHandler(this.cboStartTime_SelectionChanged);
            this.cboStartTime.TextChanged += new System.EventHandler(this.ControlTextChanged);
            this.cboStartTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboStartTime_KeyDown);
            this.cboStartTime.Leave += new System.EventHandler(this.cboStartTime_Leave);
            this.cboStartTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnButtonDown);
            // 
            // chkReminder
            // 
            this.chkReminder.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkReminder.Location = new System.Drawing.Point(16, 8);
            this.chkReminder.Name = "chkReminder";
            this.chkReminder.Size = new System.Drawing.Size(92, 16);
            this.chkReminder.TabIndex = 10;
            this.chkReminder.Text = "&Reminder:";
            this.chkReminder.UseMnemonics = true;
            this.chkReminder.CheckedChanged += new System.EventHandler(this.chkReminder_CheckedChanged);
            // 
            // cboReminderTime
            // 
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.cboReminderTime.Appearance = appearance6;
            this.cboReminderTime.BackColor = System.Drawing.SystemColors.Window;
            this.cboReminderTime.Enabled = false;
            this.cboReminderTime.Location = new System.Drawing.Point(112, 4);
            this.cboReminderTime.Name = "cboReminderTime";
            this.cboReminderTime.Size = new System.Drawing.Size(160, 22);
            this.cboReminderTime.TabIndex = 12;
            this.cboReminderTime.Text = "cboReminderTime";
            this.cboReminderTime.TextChanged += new System.EventHandler(this.ControlTextChanged);
            this.cboReminderTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnButtonDown);
            // 
            // lblLocation
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.lblLocation.Appearance = appearance7;
            this.lblLocation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLocation.Location = new System.Drawing.Point(8, 36);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(96, 16);
            this.lblLocation.TabIndex = 1;
            this.lblLocation.Text = "&Location:";
            // 
            // chkAllDayEvent
            // 
            this.chkAllDayEvent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkAllDayEvent.Location = new System.Drawing.Point(432, 8);
            this.chkAllDayEvent.Name = "chkAllDayEvent";
            this.chkAllDayEvent.Size = new System.Drawing.Size(248, 16);
            this.chkAllDayEvent.TabIndex = 11;
            this.chkAllDayEvent.Text = "All Da&y Event";
            this.chkAllDayEvent.UseMnemonics = true;
            this.chkAllDayEvent.CheckedChanged += new System.EventHandler(this.chkAllDayEvent_CheckedChanged);
            this.chkAllDayEvent.TextChanged += new System.EventHandler(this.ControlTextChanged);
            // 
            // pnlStandard
            // 
            this.pnlStandard.BackColor = System.Drawing.Color.Transparent;
            this.pnlStandard.Controls.Add(this.tabDescAction);
            this.pnlStandard.Controls.Add(this.pnlReminderInfo);
            this.pnlStandard.Controls.Add(this.pnlRecurrenceDescription);
            this.pnlStandard.Controls.Add(this.pnlStartEndTime);
            this.pnlStandard.Controls.Add(this.pnlSubjectLocation);
            this.pnlStandard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStandard.Location = new System.Drawing.Point(0, 20);
            this.pnlStandard.Name = "pnlStandard";
            this.pnlStandard.Size = new System.Drawing.Size(688, 315);
            this.inboxControlStyler1.SetStyleSettings(this.pnlStandard, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.False));
            this.pnlStandard.TabIndex = 15;
            // 
            // tabDescAction
            // 
            this.tabDescAction.Controls.Add(this.ultraTabSharedControlsPage2);
            this.tabDescAction.Controls.Add(this.ultraTabPageControl1);
            this.tabDescAction.Controls.Add(this.ultraTabPageControl2);
            this.tabDescAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDescAction.Location = new System.Drawing.Point(0, 172);
            this.tabDescAction.Name = "tabDescAction";
            this.tabDescAction.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.tabDescAction.Size = new System.Drawing.Size(688, 143);
            this.tabDescAction.TabIndex = 24;
            this.tabDescAction.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
            this.tabDescAction.TabPageMargins.Bottom = 3;
            this.tabDescAction.TabPageMargins.Left = 3;
            this.tabDescAction.TabPageMargins.Right = 3;
            this.tabDescAction.TabPageMargins.Top = 3;
            ultraTab1.Key = "Description";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Description";
            ultraTab2.Key = "Action";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Action";
            this.tabDescAction.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(678, 111);
            // 
            // pnlReminderInfo
            // 
            this.pnlReminderInfo.Controls.Add(this.lblBarColor);
            this.pnlReminderInfo.Controls.Add(this.chkReminder);
            this.pnlReminderInfo.Controls.Add(this.btnShowColorDialog);
            this.pnlReminderInfo.Controls.Add(this.cboReminderTime);
            this.pnlReminderInfo.Controls.Add(this.picBarColor);
            this.pnlReminderInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReminderInfo.Location = new System.Drawing.Point(0, 140);
            this.pnlReminderInfo.Name = "pnlReminderInfo";
            this.pnlReminderInfo.Size = new System.Drawing.Size(688, 32);
            this.inboxControlStyler1.SetStyleSettings(this.pnlReminderInfo, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.False));
            this.pnlReminderInfo.TabIndex = 23;
            // 
            // lblBarColor
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            this.lblBarColor.Appearance = appearance8;
            this.lblBarColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBarColor.Location = new System.Drawing.Point(296, 8);
            this.lblBarColor.Name = "lblBarColor";
            this.lblBarColor.Size = new System.Drawing.Size(114, 16);
            this.lblBarColor.TabIndex = 16;
            this.lblBarColor.Text = "&Bar Color:";
            // 
            // pnlRecurrenceDescription
            // 
            this.pnlRecurrenceDescription.BackColor = System.Drawing.Color.Transparent;
            this.pnlRecurrenceDescription.Controls.Add(this.lblRecurrenceInfo);
            this.pnlRecurrenceDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRecurrenceDescription.Location = new System.Drawing.Point(0, 112);
            this.pnlRecurrenceDescription.Name = "pnlRecurrenceDescription";
            this.pnlRecurrenceDescription.Size = new System.Drawing.Size(688, 28);
            this.inboxControlStyler1.SetStyleSettings(this.pnlRecurrenceDescription, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.False));
            this.pnlRecurrenceDescription.TabIndex = 22;
            this.pnlRecurrenceDescription.Visible = false;
            // 
            // lblRecurrenceInfo
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.lblRecurrenceInfo.Appearance = appearance9;
            this.lblRecurrenceInfo.AutoSize = true;
            this.lblRecurrenceInfo.Location = new System.Drawing.Point(8, 8);
            this.lblRecurrenceInfo.Name = "lblRecurrenceInfo";
            this.lblRecurrenceInfo.Size = new System.Drawing.Size(92, 15);
            this.lblRecurrenceInfo.TabIndex = 19;
            this.lblRecurrenceInfo.Text = "lblRecurrenceInfo";
            // 
            // pnlStartEndTime
            // 
            this.pnlStartEndTime.BackColor = System.Drawing.Color.Transparent;
            this.pnlStartEndTime.Controls.Add(this.cboEndTime);
            this.pnlStartEndTime.Controls.Add(this.dtpStartTime);
            this.pnlStartEndTime.Controls.Add(this.chkAllDayEvent);
            this.pnlStartEndTime.Controls.Add(this.lblEndTime);
            this.pnlStartEndTime.Controls.Add(this.lblStartTime);
            this.pnlStartEndTime.Controls.Add(this.dtpEndTime);
            this.pnlStartEndTime.Controls.Add(this.cboStartTime);
            this.pnlStartEndTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStartEndTime.Location = new System.Drawing.Point(0, 60);
            this.pnlStartEndTime.Name = "pnlStartEndTime";
            this.pnlStartEndTime.Size = new System.Drawing.Size(688, 52);
            this.inboxControlStyler1.SetStyleSettings(this.pnlStartEndTime, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.False));
            this.pnlStartEndTime.TabIndex = 20;
            // 
            // pnlSubjectLocation
            // 
            this.pnlSubjectLocation.BackColor = System.Drawing.Color.Transparent;
            this.pnlSubjectLocation.Controls.Add(this.cboLocation);
            this.pnlSubjectLocation.Controls.Add(this.lblLocation);
            this.pnlSubjectLocation.Controls.Add(this.txtSubject);
            this.pnlSubjectLocation.Controls.Add(this.lblSubject);
            this.pnlSubjectLocation.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSubjectLocation.Location = new System.Drawing.Point(0, 0);
            this.pnlSubjectLocation.Name = "pnlSubjectLocation";
            this.pnlSubjectLocation.Size = new System.Drawing.Size(688, 60);
            this.inboxControlStyler1.SetStyleSettings(this.pnlSubjectLocation, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.False));
            this.pnlSubjectLocation.TabIndex = 21;
            // 
            // cboLocation
            // 
            this.cboLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbmMain.SetContextMenuUltra(this.cboLocation, TOOL_KEY_EDIT);
            this.cboLocation.Location = new System.Drawing.Point(112, 32);
            this.cboLocation.Name = "cboLocation";
            this.cboLocation.Size = new System.Drawing.Size(570, 22);
            this.cboLocation.TabIndex = 3;
            this.cboLocation.Text = "cboLocation";
            this.cboLocation.TextChanged += new System.EventHandler(this.ControlTextChanged);
            this.cboLocation.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnButtonDown);
            // 
            // lblSubject
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.lblSubject.Appearance = appearance10;
            this.lblSubject.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSubject.Location = new System.Drawing.Point(8, 8);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(96, 16);
            this.lblSubject.TabIndex = 0;
            this.lblSubject.Text = "Sub&ject:";
            // 
            // AppointmentDialog_Fill_Panel
            // 
            this.AppointmentDialog_Fill_Panel.Controls.Add(this.grpMain);
            this.AppointmentDialog_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.AppointmentDialog_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AppointmentDialog_Fill_Panel.Location = new System.Drawing.Point(0, 50);
            this.AppointmentDialog_Fill_Panel.Name = "AppointmentDialog_Fill_Panel";
            this.AppointmentDialog_Fill_Panel.Size = new System.Drawing.Size(688, 335);
            this.inboxControlStyler1.SetStyleSettings(this.AppointmentDialog_Fill_Panel, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.False));
            this.AppointmentDialog_Fill_Panel.TabIndex = 17;
            // 
            // grpMain
            // 
            this.grpMain.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.grpMain.Controls.Add(this.pnlStandard);
            this.grpMain.Controls.Add(this.pnlWarning);
            this.grpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMain.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopInsideBorder;
            this.grpMain.Location = new System.Drawing.Point(0, 0);
            this.grpMain.Name = "grpMain";
            this.grpMain.Size = new System.Drawing.Size(688, 335);
            this.grpMain.TabIndex = 16;
            this.grpMain.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // _AppointmentDialog_Toolbars_Dock_Area_Left
            // 
            this._AppointmentDialog_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._AppointmentDialog_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._AppointmentDialog_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._AppointmentDialog_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._AppointmentDialog_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 50);
            this._AppointmentDialog_Toolbars_Dock_Area_Left.Name = "_AppointmentDialog_Toolbars_Dock_Area_Left";
            this._AppointmentDialog_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 335);
            this._AppointmentDialog_Toolbars_Dock_Area_Left.ToolbarsManager = this.tbmMain;
            // 
            // tbmMain
            // 
            this.tbmMain.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            this.tbmMain.DesignerFlags = 1;
            this.tbmMain.DockWithinContainer = this;
            this.tbmMain.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.tbmMain.ShowFullMenusDelay = 500;
            this.tbmMain.ShowQuickCustomizeButton = false;
            this.tbmMain.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.OfficeXP;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.IsMainMenuBar = true;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2});
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.None;
            ultraToolbar1.Text = "MainMenu";
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 1;
            buttonTool1.InstanceProps.Visible = Infragistics.Win.DefaultableBoolean.True;
            buttonTool2.InstanceProps.Visible = Infragistics.Win.DefaultableBoolean.True;
            buttonTool3.InstanceProps.Visible = Infragistics.Win.DefaultableBoolean.True;
            buttonTool4.InstanceProps.Visible = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4});
            ultraToolbar2.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.RightOfImage;
            ultraToolbar2.Text = "toolbarMain";
            this.tbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2});
            this.tbmMain.ToolbarSettings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            this.tbmMain.ToolbarSettings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            this.tbmMain.ToolbarSettings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            this.tbmMain.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.tbmMain.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            this.tbmMain.ToolbarSettings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.None;
            popupMenuTool3.SharedPropsInternal.Caption = "&File";
            buttonTool7.InstanceProps.IsFirstInGroup = true;
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool6,
            buttonTool7});
            buttonTool8.SharedPropsInternal.Caption = "&Save";
            buttonTool8.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            buttonTool9.SharedPropsInternal.Caption = "&Delete";
            buttonTool9.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlD;
            buttonTool10.SharedPropsInternal.Caption = "&Close";
            buttonTool10.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.AltF4;
            popupMenuTool4.SharedPropsInternal.Caption = "&Edit";
            buttonTool12.InstanceProps.IsFirstInGroup = true;
            buttonTool15.InstanceProps.IsFirstInGroup = true;
            popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15});
            buttonTool16.SharedPropsInternal.Caption = "&Undo";
            buttonTool16.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            buttonTool17.SharedPropsInternal.Caption = "Cu&t";
            buttonTool17.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            buttonTool18.SharedPropsInternal.Caption = "&Copy";
            buttonTool18.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            buttonTool19.SharedPropsInternal.Caption = "&Paste";
            buttonTool19.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            buttonTool20.SharedPropsInternal.Caption = "Select &All";
            buttonTool20.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.Image = resources.GetObject("appearance11.Image");
            buttonTool21.SharedPropsInternal.AppearancesSmall.Appearance = appearance11;
            buttonTool21.SharedPropsInternal.Caption = "Save and Close";
            buttonTool21.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance12.Image = resources.GetObject("appearance12.Image");
            buttonTool22.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            buttonTool22.SharedPropsInternal.Caption = "Delete";
            buttonTool22.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance13.Image = resources.GetObject("appearance13.Image");
            buttonTool23.SharedPropsInternal.AppearancesSmall.Appearance = appearance13;
            buttonTool23.SharedPropsInternal.Caption = "Recurrence";
            buttonTool23.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance14.Image = resources.GetObject("appearance14.Image");
            buttonTool24.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            buttonTool24.SharedPropsInternal.Caption = "Refresh";
            buttonTool24.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.tbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool3,
            buttonTool8,
            buttonTool9,
            buttonTool10,
            popupMenuTool4,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24});
            this.tbmMain.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.tbmMain_BeforeToolDropdown);
            this.tbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.tbmMain_ToolClick);
            // 
            // _AppointmentDialog_Toolbars_Dock_Area_Right
            // 
            this._AppointmentDialog_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._AppointmentDialog_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._AppointmentDialog_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._AppointmentDialog_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._AppointmentDialog_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(688, 50);
            this._AppointmentDialog_Toolbars_Dock_Area_Right.Name = "_AppointmentDialog_Toolbars_Dock_Area_Right";
            this._AppointmentDialog_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 335);
            this._AppointmentDialog_Toolbars_Dock_Area_Right.ToolbarsManager = this.tbmMain;
            // 
            // _AppointmentDialog_Toolbars_Dock_Area_Top
            // 
            this._AppointmentDialog_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._AppointmentDialog_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._AppointmentDialog_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._AppointmentDialog_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._AppointmentDialog_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._AppointmentDialog_Toolbars_Dock_Area_Top.Name = "_AppointmentDialog_Toolbars_Dock_Area_Top";
            this._AppointmentDialog_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(688, 50);
            this._AppointmentDialog_Toolbars_Dock_Area_Top.ToolbarsManager = this.tbmMain;
            // 
            // _AppointmentDialog_Toolbars_Dock_Area_Bottom
            // 
            this._AppointmentDialog_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._AppointmentDialog_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._AppointmentDialog_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._AppointmentDialog_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._AppointmentDialog_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 385);
            this._AppointmentDialog_Toolbars_Dock_Area_Bottom.Name = "_AppointmentDialog_Toolbars_Dock_Area_Bottom";
            this._AppointmentDialog_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(688, 0);
            this._AppointmentDialog_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tbmMain;
            // 
            // inboxControlStyler1
            // 
            this.inboxControlStyler1.ApplyAppStyling = Infragistics.Win.AppStyling.Runtime.ApplyAppStyling.Never;
            // 
            // ultraTouchProvider1
            // 
            this.ultraTouchProvider1.ContainingControl = this;
            this.ultraTouchProvider1.Enabled = false;
            // 
            // AppointmentDialog
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(688, 385);
            this.Controls.Add(this.AppointmentDialog_Fill_Panel);
            this.Controls.Add(this._AppointmentDialog_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._AppointmentDialog_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._AppointmentDialog_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._AppointmentDialog_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "AppointmentDialog";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.Text = "Appointment";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.AppointmentDialog_Closing);
            this.Closed += new System.EventHandler(this.AppointmentDialog_Closed);
            this.Load += new System.EventHandler(this.AppointmentDialog_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtActionParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboActionCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActionEnabled)).EndInit();
            this.pnlWarning.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPastAppointment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBarColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReminder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReminderTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllDayEvent)).EndInit();
            this.pnlStandard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabDescAction)).EndInit();
            this.tabDescAction.ResumeLayout(false);
            this.pnlReminderInfo.ResumeLayout(false);
            this.pnlReminderInfo.PerformLayout();
            this.pnlRecurrenceDescription.ResumeLayout(false);
            this.pnlRecurrenceDescription.PerformLayout();
            this.pnlStartEndTime.ResumeLayout(false);
            this.pnlSubjectLocation.ResumeLayout(false);
            this.pnlSubjectLocation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocation)).EndInit();
            this.AppointmentDialog_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpMain)).EndInit();
            this.grpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTouchProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code

        #endregion Initialization

        #region Misc

        /// <summary>
        /// Builds a DateTime from the date part of the first argument and the hour, minute and
        /// second of the second; milliseconds are dropped. For example, day D at 08:00 combined
        /// with a value whose time is 14:15:30 gives day D at 14:15:30.
        /// </summary>
        private DateTime CombineDateAndTime(DateTime date, DateTime time)
        {
            return new DateTime(date.Year, date.Month, date.Day, time.Hour, time.Minute, time.Second);
        }

        private void InitializeLabels()
        {
        }

        /// <summary>
        /// Refills the location and action command drop-downs from every appointment in the
        /// calendar, skipping empty values and values FindString already locates.
        /// </summary>
        private void InitializeCombos()
        {
            this.cboLocation.Items.Clear();
            this.cboActionCommand.Items.Clear();

            foreach (Appointment apt in owningCalendarInfo.Appointments)
			{
                string val = apt.Location;
                if (val != null && val.Length > 0 && this.cboLocation.FindString(val) < 0)
                    this.cboLocation.Items.Add(val);

                // Action is read only when HasAction is true; otherwise no command is added for
                // that appointment.
                AppointmentAction action = apt.HasAction ? apt.Action : null;
                string actionCommand = action != null ? action.Command : null;
                if (actionCommand != null && actionCommand.Length > 0 &&
                    this.cboActionCommand.FindString(actionCommand) < 0)
                {
                    this.cboActionCommand.Items.Add(actionCommand);
                }
			}
        }

        /// <summary>
        /// Start and end combos receive the same list from PopulateListWithAppointmentTimes; 48 is
        /// only the list's starting capacity.
        /// </summary>
        private void InitializeTimeCombos()
        {
            this.cboStartTime.Items.Clear();
            this.cboEndTime.Items.Clear();

            ArrayList timeList = new ArrayList(48);
            UltraCalendarInfo.PopulateListWithAppointmentTimes(this.owningCalendarInfo, timeList);
            foreach (object time in timeList)
            {
                this.cboStartTime.Items.Add(time);
                this.cboEndTime.Items.Add(time);
            }
        }

        /// <summary>
        /// Without calendar info every date counts as inside a logical day, so the range check in
        /// SaveItem passes.
        /// </summary>
        private bool DoesDateIntersectWithLogicalDay(DateTime dateToTest)
        {
            if (owningCalendarInfo == null)
                return true;

            return owningCalendarInfo.DoesDateIntersectWithAnyLogicalDay(dateToTest);
        }

        /// <summary>
        /// Fixed list of reminder lead times from zero minutes up to two days. SaveItem converts
        /// the combo's text back into a SnoozeTimeItem, so items must display text that conversion
        /// accepts.
        /// </summary>
        private void InitializeReminderCombo()
        {
            cboReminderTime.Items.Clear();

            SnoozeTimeItem[] times = new SnoozeTimeItem[] { 
                new SnoozeTimeItem( DisplayIntervalUnits.Minutes, 0 ),
                new SnoozeTimeItem( DisplayIntervalUnits.Minutes, 5 ),
                new SnoozeTimeItem( DisplayIntervalUnits.Minutes, 10 ),
                new SnoozeTimeItem( DisplayIntervalUnits.Minutes, 15 ),
                new SnoozeTimeItem( DisplayIntervalUnits.Minutes, 30 ),
                new SnoozeTimeItem( DisplayIntervalUnits.Hours, 1 ),
                new SnoozeTimeItem( DisplayIntervalUnits.Hours, 2 ),
                new SnoozeTimeItem( DisplayIntervalUnits.Hours, 3 ),
                new SnoozeTimeItem( DisplayIntervalUnits.Hours, 4 ),
                new SnoozeTimeItem( DisplayIntervalUnits.Hours, 5 ),
                new SnoozeTimeItem( DisplayIntervalUnits.Hours, 6 ),
                new SnoozeTimeItem( DisplayIntervalUnits.Hours, 7 ),
                new SnoozeTimeItem( DisplayIntervalUnits.Hours, 8 ),
                new SnoozeTimeItem( DisplayIntervalUnits.Hours, 9 ),
                new SnoozeTimeItem( DisplayIntervalUnits.Hours, 10 ),
                new SnoozeTimeItem( DisplayIntervalUnits.Hours, 11 ),
                new SnoozeTimeItem( DisplayIntervalUnits.Hours, 12 ),
                new SnoozeTimeItem( DisplayIntervalUnits.Days, 1 ),
                new SnoozeTimeItem( DisplayIntervalUnits.Days, 2 ),
                };

            foreach (SnoozeTimeItem time in times)
            {
                cboReminderTime.Items.Add(time);
            }
        }

        #endregion Misc

        #region Rest

        /// <summary>
        /// Creates the dispose handler once so the same instance is added and removed on the
        /// appointment.
        /// </summary>
        private SubObjectDisposedEventHandler SubObjectDisposedEventHandler
        {
            get
            {
                if (this.subObjectDisposedEventHandler == null)
                {
                    this.subObjectDisposedEventHandler = new SubObjectDisposedEventHandler(this.OnSubObjectDisposedChanged);
                }

                return this.subObjectDisposedEventHandler;
            }
        }

        /// <summary>
        /// Called when the owning UltraCalendarInfo object for the associated Appointment or the Appointment itself gets disposed.
        /// </summary>
        /// <param name="notifier">The UltraCalendarInfo object that is being disposed.</param>
        protected void OnSubObjectDisposedChanged(Infragistics.Shared.SubObjectBase notifier)
        {
			// Marked deleted so the closing handler does not offer to save an appointment that no
			// longer exists.
			deleted = true;
            this.Close();
        }

        /// <summary>
        /// A count of -1 means none is known; for recurrence states that leaves the previous
        /// warning text.
        /// </summary>
        private void Warn(WarningType warningType)
        {
            Warn(warningType, -1);
        }

        /// <summary>
        /// Sets lblWarning's text for the requested state, records the state and shows or hides the
        /// panel. A request for the current state returns at once, so callers that need a redraw
        /// with new data must first change currentWarningState.
        /// </summary>
        private void Warn(WarningType warningType, int conflicts)
        {
            if (warningType == currentWarningState)
                return;

            switch (warningType)
            {
				case WarningType.AppoinmentConflict:
					this.lblWarning.Text = SR.GetString("AppointmentDialogWarningConflict");
					break;
				case WarningType.PastAppointment:
					this.lblWarning.Text = SR.GetString("AppointmentDialogWarningPastAppointment");
					break;
				case WarningType.AdjacentAppointment:
					this.lblWarning.Text = SR.GetString("AppointmentDialogWarningAdjacentAppointment"); 					
					break;
				case WarningType.AllOccurrencesInPast:
					this.lblWarning.Text = SR.GetString("AppointmentDialogWarningAllOccurrencesInPast");
					break;
				case WarningType.RecurrenceConflict:
				case WarningType.AdjacentRecurrence:
					// With a known count, 0 selects the Unknown message, 1 the Single message and
					// more the Multiple message formatted with the count. For example,
					// RecurrenceConflict with 3 conflicts reads the Multiple resource under the
					// "Conflicting" name and fills in 3.
					if (conflicts != -1)
					{
						string message = string.Empty;

						string type = WarningType.AdjacentRecurrence == warningType ? "Adjacent" : "Conflicting";
						if (conflicts == 0)
							message = SR.GetString(string.Format("AppointmentDialogWarning{0}Recurrence_Unknown", type));
						else if (conflicts == 1)
							message = SR.GetString(string.Format("AppointmentDialogWarning{0}Recurrence_Single", type));
						else
							message = SR.GetString(string.Format("AppointmentDialogWarning{0}Recurrence_Multiple", type), conflicts);

                        // An empty resource string leaves the previous warning text in place.
                        if (string.IsNullOrEmpty(message) == false)
						    this.lblWarning.Text = message;
					}
					break;
                case WarningType.None:
                    break;
            }
			
			// The state is recorded even when the text was not changed, so a following request for
			// the same state is ignored.
			currentWarningState = warningType;

            ShowAndRepositionWarning();
        }

		/// <summary>
		/// Moves panels only on transitions: None hides a visible warning and moves pnlStandard up
		/// to its place, any other state shows a hidden warning and pushes pnlStandard down; a
		/// change between two warning states keeps the layout.
		/// </summary>
		private void ShowAndRepositionWarning()
        {
			if (currentWarningState == WarningType.None)
            {
				this.SuspendLayout();
                this.pnlWarning.Visible = false;
                this.pnlStandard.Location = this.pnlWarning.Location;
				this.pnlStandard.Height = this.ClientSize.Height - (AppointmentDialog.panelBuffer + this.pnlStandard.Location.Y);
				this.ResumeLayout();
            }
            else if ( this.pnlWarning.Visible == false )
            {
				this.SuspendLayout();
                this.pnlWarning.Visible = true;
                // For example, with the warning panel at Y 0 and 20 high, pnlStandard starts at 24
                // and gets the client height minus 28.
                this.pnlStandard.Top = this.pnlWarning.Location.Y + this.pnlWarning.Height + AppointmentDialog.panelBuffer; 
				this.pnlStandard.Height = this.ClientSize.Height - (AppointmentDialog.panelBuffer + this.pnlStandard.Location.Y);
				this.ResumeLayout();
            }
        }

        /// <summary>
        /// Chooses the warning for the current edits. A recurrence, whether the working one or the
        /// existing series', takes priority and decides on its own; otherwise a past end time wins,
        /// then an overlap with another timed appointment, then one that only touches it.
        /// </summary>
        private void CheckForConflicts()
        {
            AppointmentRecurrence recurrence = this.appointmentRecurrence != null ? this.appointmentRecurrence : this.ExistingRecurrence;
            if (recurrence != null)
            {
                // A series whose last occurrence has already ended gets the all-in-the-past
                // warning without a conflict count.
                if(recurrence.EndOfRecurrence < DateTime.Now)
                    Warn(AppointmentDialog.WarningType.AllOccurrencesInPast);
                else
                {
                    // Reset so Warn does not skip a recurrence warning whose conflict count has
                    // changed.
                    this.currentWarningState = AppointmentDialog.WarningType.Uninitialized;

					int conflicts = 0;
                    AppointmentDialog.WarningType warningStatus = recurrence.GetConflictStatus(this.appointment, out conflicts);
					this.Warn(warningStatus, conflicts);
                }

                return;
            }

            DateTime endTime = this.EndTimeValue;

			// A timed appointment is in the past once its end is before now; an all-day one only
			// when its end is before the earliest time of the current day as given by
			// ForceEarliestTimeOfDay.
			if ((endTime < DateTime.Now && this.chkAllDayEvent.Checked == false) || 
                (endTime < UltraCalendarInfo.ForceEarliestTimeOfDay(DateTime.Now)))
            {
                Warn(WarningType.PastAppointment);
                return;
            }

            // Check for conflicts
            bool conflictFound = false;
            bool adjacentFound = false;

            // All-day edits skip the scan, so they only ever get the past warning or none.
            if (!this.chkAllDayEvent.Checked)
            {
                DateTime startTime = this.StartTimeValue;
                foreach (Appointment apt in this.owningCalendarInfo.Appointments)
                {
					// The scan skips the edited appointment itself, appointments of other owners
					// and all-day appointments.
					if (apt == this.appointment )
						continue;

                    if (this.initialAppointment != null && this.initialAppointment.IsAssociatedWithOwner(apt.Owner) == false)
                        continue;

                    if (apt.AllDayEvent)
                        continue;

                    // Touching ranges count as adjacent rather than overlapping; the scan goes on
                    // because a later appointment may still overlap.
                    if (UltraCalendarInfo.AreDateRangesAdjacent(apt.StartDateTime, apt.EndDateTime, startTime, endTime))
                    {
                        adjacentFound = true;
                            continue;
                    }

                    // Bounds are inclusive: the new start inside, the new end inside, or the new
                    // range enclosing the other. For example, a new 10:00 to 11:00 against an
                    // existing 10:30 to 12:00 matches on its end.
                    if ((startTime >= apt.StartDateTime && startTime <= apt.EndDateTime) ||
                        (endTime >= apt.StartDateTime && endTime <= apt.EndDateTime) ||
                        (startTime < apt.StartDateTime && endTime > apt.EndDateTime))
                    {
                        conflictFound = true;
                        // The first overlap ends the scan; an overlap outranks any adjacency found
                        // earlier.
                        break;
                    }
                }
            }

            if (conflictFound)
                Warn(WarningType.AppoinmentConflict);
            else if (adjacentFound)
                Warn(WarningType.AdjacentAppointment);
            else
                Warn(WarningType.None);
        }

        /// <summary>
        /// Picks one of eight resource titles from whether the subject is empty, whether the edit
        /// is all-day (only when all-day events are allowed) and whether the appointment is locked;
        /// an unsaved new appointment never counts as locked.
        /// </summary>
        private void UpdateCaption()
        {
            string caption = string.Empty;
            bool allDayEvent = this.chkAllDayEvent.Checked && this.owningCalendarInfo.AllowAllDayEvents;
            bool isLocked = this.appointment != null && this.appointment.LockedResolved;
            if (this.txtSubject.Text == null || this.txtSubject.Text.Length == 0)
            {
                if (allDayEvent && isLocked == true)
                {
                    caption = SR.GetString("AppointmentDialogTitleAllDayEventUntitledLocked");
                }
                else if (allDayEvent)
                {
                    caption = SR.GetString("AppointmentDialogTitleAllDayEventUntitled");
                }
                else if (isLocked)
                {
                    caption = SR.GetString("AppointmentDialogTitleAppointmentUntitledLocked");
                }
                else
                {
                    caption = SR.GetString("AppointmentDialogTitleAppointmentUntitled");
                }
            }
            else
            {
				if (allDayEvent && isLocked == true)
				{
					caption = SR.GetString("AppointmentDialogTitleAllDayEventLocked", this.txtSubject.Text);
				}
				else if (allDayEvent)
				{
					caption = SR.GetString("AppointmentDialogTitleAllDayEvent", this.txtSubject.Text);
				}
				else if (isLocked)
				{
					caption = SR.GetString("AppointmentDialogTitleAppointmentLocked", this.txtSubject.Text);
				}
				else
				{
					caption = SR.GetString("AppointmentDialogTitleAppointment", this.txtSubject.Text);
				}
            }

            this.Text = caption;
        }

        /// <summary>
        /// Shared TextChanged handler for the editable controls; loading from the appointment also
        /// raises it, which is why InitializeFromAppointment clears the flags at its end.
        /// </summary>
        private void ControlTextChanged(object sender, System.EventArgs e)
        {
            this.contentsChanged = true;

            if(sender == this.dtpStartTime || sender == this.dtpEndTime || 
                sender == this.calStartTime || sender == this.calEndTime ||
                sender == this.cboStartTime || sender == this.cboEndTime )
            {
                this.appointmentTimeChanged = true;
            }
        }

        /// <summary>
        /// Returns false when nothing was saved because the calendar is gone, nothing changed or
        /// input was rejected; the closing handler then keeps the dialog open. Returns true once
        /// validation has run, whether or not the handlers let the changes be saved.
        /// </summary>
        private bool SaveItem(bool closeAfterSave)
        {
            if (owningCalendarInfo == null || owningCalendarInfo.IsDisposed)
                return false;

            // An unchanged appointment already in a calendar needs no save; the dialog still
            // closes when asked.
            if (this.appointment != null && this.appointment.CalendarInfo != null && this.contentsChanged == false)
            {
                if (closeAfterSave)
                    this.Close();

                return false;    
            }

            // Both combos are parsed first so the pickers hold any typed times before the values
            // are read.
            ParseStartTime(true);
            ParseEndTime(true);
            DateTime startTime = this.StartTimeValue;
            DateTime endTime = this.EndTimeValue;

            // The time combos only update the bound date pickers after validating,
            // so the values used here are not normalized yet.
            if (endTime < startTime && this.chkAllDayEvent.Checked)
                endTime = startTime;

            // All-day edits were clamped just above, so this error only appears for timed
            // appointments.
            if (startTime > endTime)
            {
                UltraMessageBoxManager.Show(this, SR.GetString("AppointmentDialogEndTimeBeforeStartTimeError"), SR.GetString("AppointmentDialogMessageTitle"),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Used when the reminder is off, so the stored interval then becomes 15 minutes.
            int displayInterval = 15;
            DisplayIntervalUnits displayIntervalUnits = DisplayIntervalUnits.Minutes;

            if (chkReminder.Checked)
            {
                SnoozeTimeItem snoozeTime;
                try
                {
					// The cast uses SnoozeTimeItem's explicit conversion from string; text that
					// cannot be converted raises InvalidCastException and stops the save with a
					// message.
					snoozeTime = (SnoozeTimeItem)this.cboReminderTime.Text;
                }
                catch ( InvalidCastException )
                {
                    UltraMessageBoxManager.Show( this, SR.GetString( "AppointmentDialogReminderTimeInvalid" ), SR.GetString( "AppointmentDialogMessageTitle" ),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning );
                    return false;
                }
                snoozeTime.GetDisplayIntervals( out displayIntervalUnits, out displayInterval );

                // A reminder that would already have fired: with a recurrence still running the
                // reminder stays on, with an ended recurrence it is switched off, and for a single
                // appointment the user chooses between cancelling the save and saving with the
                // reminder off.
                if ( snoozeTime.GetReminderTimeFromDate( startTime ) < DateTime.Now )
                {
                    AppointmentRecurrence recurrence = this.appointmentRecurrence != null ? this.appointmentRecurrence : this.ExistingRecurrence;
                    if (recurrence != null)
                    {
                        // Recurrence will fix this; just go ahead and enable it.
                        if (recurrence.EndOfRecurrence < DateTime.Now)
                        {
                            chkReminder.Checked = false;
                        }
                        else
                        {
                            chkReminder.Checked = true;
                        }
                    }
                    else
                    {
                        DialogResult result = UltraMessageBoxManager.Show(
                            this, SR.GetString("AppointmentDialogReminderTimePastError", this.txtSubject.Text), SR.GetString("AppointmentDialogMessageTitle"),
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                        if (result == DialogResult.No)
                            return false;

                        chkReminder.Checked = false;
                    }
                }
            }

            // newAppt is the candidate that validation handlers see: a brand-new appointment for a
            // new edit, or a clone of the existing one.
            Appointment newAppt = null;
            AppointmentRecurrence freshNewRecurrence = null;
            if (this.appointment == null)
            {
                newAppt = new Appointment(this.owningCalendarInfo, startTime, endTime, this.txtSubject.Text );
                
                // A new appointment takes the owner of the appointment the dialog was opened with.
                if(initialAppointment != null)
                    newAppt.Owner = initialAppointment.Owner;
            }
            else
            {
                newAppt = this.appointment.InternalClone();
                // The clone is detached from the calendar info and never added; only its values
                // are copied onto the original later.
                newAppt.InitCalendarInfo(null);
                newAppt.StartDateTime = startTime;
                newAppt.EndDateTime = endTime;
                newAppt.Subject = this.txtSubject.Text;
            }

            // The remaining properties are set after the dates so that the conflict detection
            // does not fire reminders for the old dates.
            newAppt.Location = this.cboLocation.Text;
            newAppt.AllDayEvent = this.chkAllDayEvent.Checked;
            newAppt.Description = this.txtDescription.Text;
            if (this.barColorChanged)
            {
                // A non-null Tag on picBarColor marks that Reset was chosen (BarColorReset_Click
                // sets it, the color dialog clears it).
                if (this.picBarColor.Tag != null)
                {
                    newAppt.ResetBarColor();
                }
                else
                {
                    newAppt.BarColor = this.picBarColor.BackColor;
                }
            }
            // Reminder values are always copied, even when the reminder is off, so the interval
            // chosen or the 15-minute default is stored.
            newAppt.Reminder.DisplayInterval = displayInterval;
            newAppt.Reminder.DisplayIntervalUnits = displayIntervalUnits;
            newAppt.Reminder.Enabled = this.chkReminder.Checked;
            newAppt.Action.Command = this.cboActionCommand.Text;
            newAppt.Action.Parameters = this.txtActionParameters.Text;
            newAppt.Action.Enabled = this.chkActionEnabled.Checked;
            // Only need to set Appointment.Recurrence if editing an existing appointment is 
            // OR if new appointment already has a recurrence. Otherwise, we just used the 
            // appointmentRecurrence as the Target for the RecurrenceDialog to manipulate
            // and will assign it to the saved appointment if the user eventually saves
            // their changes.
            //
            if (this.appointment == null && this.appointmentRecurrence != null)
            {
                freshNewRecurrence = new AppointmentRecurrence();
                freshNewRecurrence.InitializeFrom(this.appointmentRecurrence, false);
                newAppt.Recurrence = freshNewRecurrence;
            }

            // Handlers of ValidateAppointment receive the candidate and the original (null for a
            // new appointment) and may change SaveChanges, CloseDialog and Message; CloseDialog
            // starts from closeAfterSave.
            ValidateAppointmentEventArgs valArgs = new ValidateAppointmentEventArgs(newAppt, this.appointment, closeAfterSave);

            // isEmpty is true for an existing appointment already in a calendar; such an all-day
            // appointment is moved into the logical day only when its time was edited, while any
            // other all-day candidate is always moved.
            if (owningCalendarInfo.IsLogicalDayDifferent == true && newAppt.AllDayEvent == true)
            {
                bool isEmpty = this.appointment != null && this.appointment.CalendarInfo != null;

                if (!isEmpty || appointmentTimeChanged)
                    newAppt.MoveIntoToLogicalDay(owningCalendarInfo);
            }

            bool startDateInLogicalDayRange = DoesDateIntersectWithLogicalDay(newAppt.StartDateTime);
            bool endDateInLogicalDayRange = DoesDateIntersectWithLogicalDay(newAppt.EndDateTime);

            // Unedited times of an appointment already in a calendar are accepted without the
            // logical-day check.
            if (!this.appointmentTimeChanged && this.appointment != null && this.appointment.CalendarInfo != null)
            {
                startDateInLogicalDayRange = true;
                endDateInLogicalDayRange = true;
            }

            // A date outside every logical day turns off both saving and closing before handlers
            // run; handlers can turn them back on.
            if (!startDateInLogicalDayRange || !endDateInLogicalDayRange)
            {
                valArgs.CloseDialog = false;
                valArgs.SaveChanges = false;
            }

            // The message names which end is out of range: both, only the start, or only the end.
            if (!startDateInLogicalDayRange && !endDateInLogicalDayRange)
                valArgs.Message = Shared.SR.GetString("AppointmentDialog_ValidateAppointment_Message_InvalidTime");

            else if (!startDateInLogicalDayRange)
                valArgs.Message = Shared.SR.GetString("AppointmentDialog_ValidateAppointment_Message_LogicalDayOffset");

            else if (!endDateInLogicalDayRange)
                valArgs.Message = Shared.SR.GetString("AppointmentDialog_ValidateAppointment_Message_LogicalDayDuration");

            else
                valArgs.Message = string.Empty;

            // The message is shown after the handlers, so a handler can replace or clear it.
            this.owningCalendarInfo.FireValidateAppointment(valArgs);
            if (valArgs.Message != null && valArgs.Message.Length > 0)
            {
                string title = Shared.SR.GetString("AppointmentDialog_ValidateAppointment_Title");
                UltraMessageBoxManager.Show(valArgs.Message, title, MessageBoxButtons.OK);
            }

            // Closing without saving: contentsChanged is cleared first so the closing handler does
            // not ask to save again.
            if (!valArgs.SaveChanges && valArgs.CloseDialog)
            {
                this.contentsChanged = false;
                this.Close();
                return true;
            }

            // The appointment's own handlers are removed while its properties are written, so
            // these writes do not reach OnSubObjectPropChanged through the appointment, and they
            // are added back afterwards.
            if (valArgs.SaveChanges && this.appointment != null)
            {
                this.appointment.SubObjectDisposed -= this.SubObjectDisposedEventHandler;
                this.appointment.SubObjectPropChanged -= this.subObjectPropChangeHandler;

                // When the appointment is the root of a recurring appointment series, make sure to move
				// all the AppointmentDatedItems that are associated with that appointment and SetStartDate the
				// proper values. Can't do that, when we use Set[End/Start]DateTime; to ensure the end and start
				// dates always stay in sync. So using the special "SetDateProperties" method instead.
				//
                if (this.appointment.IsRecurringAppointmentRoot)
                    this.appointment.SetDateProperties(newAppt.StartDateTime, newAppt.EndDateTime, false);
                else
                {
                    this.appointment.StartDateTime = newAppt.StartDateTime;
                    this.appointment.EndDateTime = newAppt.EndDateTime;
                }

                // Every remaining property is copied from the candidate, so values changed by
                // validation handlers are saved too.
                this.appointment.Subject = newAppt.Subject;
                this.appointment.Location = newAppt.Location;
                this.appointment.AllDayEvent = newAppt.AllDayEvent;
                this.appointment.Description = newAppt.Description;
                if (this.barColorChanged)
                {
                    if (newAppt.ShouldSerializeBarColor())
                    {
                        // Set the color from the new appointment
                        this.appointment.BarColor = newAppt.BarColor;
                    }
                    else
                    {
                        // they selected Reset from the drop down
                        this.appointment.ResetBarColor();
                    }
                }
                this.appointment.Reminder.DisplayInterval = newAppt.Reminder.DisplayInterval;
                this.appointment.Reminder.DisplayIntervalUnits = newAppt.Reminder.DisplayIntervalUnits;
                this.appointment.Reminder.Enabled = newAppt.Reminder.Enabled;
                this.appointment.Action.Command = newAppt.Action.Command;
                this.appointment.Action.Parameters = newAppt.Action.Parameters;
                this.appointment.Action.Enabled = newAppt.Action.Enabled;

                // Re-attaching here keeps the dialog informed of later outside changes or
                // disposal.
                this.appointment.SubObjectDisposed += this.SubObjectDisposedEventHandler;
                this.appointment.SubObjectPropChanged += this.subObjectPropChangeHandler;

                this.contentsChanged = false;
            }
            else if (valArgs.SaveChanges && this.appointment == null)
            {
                // For a new appointment the candidate itself is added and becomes the edited
                // appointment; its dialog reference is cleared again when the dialog closes.
                this.owningCalendarInfo.Appointments.Add(newAppt);

                this.appointment = newAppt;
                this.appointment.apptDialog = this;
                this.appointment.InitCalendarInfo(this.owningCalendarInfo);

                // The recurrence gets a fresh copy of the working recurrence once the appointment
                // is in the calendar, so later dialog edits of appointmentRecurrence are not
                // shared with it.
                if (this.appointmentRecurrence != null)
                {
                    freshNewRecurrence = new AppointmentRecurrence();
                    freshNewRecurrence.InitializeFrom(this.appointmentRecurrence, false);
                    this.appointment.Recurrence = freshNewRecurrence;
                }

                this.appointment.SubObjectDisposed += this.SubObjectDisposedEventHandler;
                this.appointment.SubObjectPropChanged += this.SubObjectPropChangeHandler;

                this.contentsChanged = false;
            }

            // Removal always targets the series root: the appointment itself when it is the root,
            // otherwise its root.
            if (valArgs.SaveChanges && this.recurrenceDialogResult == RecurrenceDialogResult.RemoveRecurrence)
            {
                if (this.appointment.IsRecurringAppointmentRoot)
                    this.appointment.Recurrence = null;
                else if (this.appointment.RecurringAppointmentRoot != null)
                    this.appointment.RecurringAppointmentRoot.Recurrence = null;
            }
			   else if (valArgs.SaveChanges && this.recurrenceDialogResult == RecurrenceDialogResult.Ok)
			   {
					// Ok either updates the series' existing recurrence in place or attaches a new
					// recurrence copied from the working one.
					AppointmentRecurrence currentRecurrence = this.ExistingRecurrence;

					if (currentRecurrence != null)
					{
						// In the RecurrenceDialog, any exceptions could have been edited or removed, so if we're reusing the
						// same current recurrence, just strip out the exceptions collection and re-initialize with the new data.
						// If its an entirely new recurrence we knew about this at RecurrenceDialog time and did not include the
						// exceptions property as part of the CloneFrom. Most recurrence properties will be read-only so we just
						// pass true for the bForceInitialize parameter.
						//
						if (!currentRecurrence.IsSameAs(this.appointmentRecurrence) && currentRecurrence.Variances.Count > 0)
							currentRecurrence.Variances.Clear();					
						currentRecurrence.InitializeFromHelper(this.appointmentRecurrence, false, false);
						// The change is announced on whichever appointment is the series root.
						if (this.appointment.IsRecurringAppointmentRoot)
							this.appointment.NotifyRecurrenceChange();
						else if (this.appointment.RecurringAppointmentRoot != null)
							this.appointment.RecurringAppointmentRoot.NotifyRecurrenceChange();
                    }
                    else
                    {
						AppointmentRecurrence newRecurrence = new AppointmentRecurrence();
						newRecurrence.InitializeFromHelper(this.appointmentRecurrence, false, false);
						this.appointment.Recurrence = newRecurrence;
                    }
               }               

            // After a successful save contentsChanged is already false, so closing does not prompt
            // again.
            if (valArgs.CloseDialog)
            {
                this.Close();
                return true;
            }

            // An unsaved new appointment reloads the controls from the validation arguments'
            // appointment, then appointment is set back to null so the next save still creates a
            // new one.
            if(!valArgs.SaveChanges && this.appointment == null)
            {
                this.appointment = valArgs.Appointment;
                this.InitializeFromAppointment();
                this.appointment = null;
            }
            else
            {
                // Reloading also clears contentsChanged and appointmentTimeChanged and re-runs the
                // conflict check.
                this.InitializeFromAppointment();
            }

            return true;

        }

        /// <summary>
        /// Runs later on the UI thread through BeginInvoke; by then the form, the appointment or
        /// the deletion state may have changed, so each is checked before CheckForConflicts.
        /// </summary>
        private void DelayedCheckForConflicts()
        {
            if (this.IsDisposed || this.Disposing || this.deleted)
                return;

            if (this.appointment != null && this.appointment.Disposed)
                return;

            CheckForConflicts();
        }

        /// <summary>
        /// This event is fired, when a property has been changed
        /// for the underlying object.
        /// </summary>
        /// <param name="propChangeInfo">Provides access to the <see cref="Infragistics.Shared.PropChangeInfo" /> 
        ///     which holds the source, trigger and additional
        ///     information for the change.</param>
        protected virtual void OnSubObjectPropChanged(PropChangeInfo propChangeInfo)
        {
			// Notifications may arrive after disposal; they are ignored then.
			if (this.IsDisposed)
				return;

            // Collection changes only affect the warning: a change with no trigger checks at once,
            // and a triggered change queues a delayed check only when its originating change is to
            // a start or end date.
            if (propChangeInfo.Source is AppointmentsCollection)
            {
				// This clause is here because really we are only adding appointments, removing then, resorting them and potentially
				// editing them. The root schedules control takes care of all of this. Rather than use all the code here to manage
				// this, just refresh the whole thing so that the next time the root schedules control goes down its refresh
				// cycle the dialog is in sync.
				//
				if ( propChangeInfo.Trigger == null )
				{
					this.CheckForConflicts();
				}
				else
				{
                    if (asyncCheckForConflicts == null || asyncCheckForConflicts.IsCompleted)
                    {
                        if (!this.IsDisposed && !this.Disposing)
                        {
                            // FindTrigger(null) supplies the change the check is decided on; its
                            // PropId is only switched on when it is a PropertyIds value.
                            PropChangeInfo originalTrigger = propChangeInfo.FindTrigger(null);
                            if (originalTrigger.PropId is PropertyIds)
                            {
                                switch ((PropertyIds)originalTrigger.PropId)
                                {
                                    case PropertyIds.StartDateTime:
                                    case PropertyIds.EndDateTime:
                                    case PropertyIds.StartDate:
                                        this.asyncCheckForConflicts = this.BeginInvoke(new MethodInvoker(DelayedCheckForConflicts));
                                        break;
                                }
                            }
                        }
                    }
				}

				return;
            }

            // Changes to the appointment itself: Visible is ignored, Locked toggles the controls,
            // snooze changes on the reminder are ignored and its Enabled change only updates the
            // checkbox; anything else reloads or prompts below.
            switch ((PropertyIds)propChangeInfo.PropId)
            {
				case PropertyIds.Visible:
				{
					return;
				}
				// LockedResolved is read from the appointment so a lock inherited from elsewhere
				// also disables editing.
				case PropertyIds.Locked:
				{
					this.SetControlsEnabledState(!this.appointment.LockedResolved);
					return;
				}
				case PropertyIds.Reminder:
				{
					PropChangeInfo propChangeInfoTrigger = propChangeInfo.Trigger;
					if (propChangeInfoTrigger != null)
					{
						switch ((PropertyIds)propChangeInfoTrigger.PropId)
						{
							case PropertyIds.SnoozeInterval:
							case PropertyIds.SnoozeIntervalUnits:
							case PropertyIds.Snoozed:
							case PropertyIds.SnoozeTime:
							{
								return;
							}
							case PropertyIds.Enabled:
							{
								this.chkReminder.Checked = this.appointment.Reminder.Enabled;
								return;
							}
						}
					}
				}
				break;
            }

			// While the form has focus the user is asked before the edits are replaced; when it
			// does not, the controls are reloaded silently and unsaved edits are lost. During a
			// delete no prompt is shown.
			if (this.Focused)
			{
				if (!isDeleting)
				{
					DialogResult result = UltraMessageBoxManager.Show(
						this, SR.GetString("AppointmentDialogContentsHaveChanged"), SR.GetString("AppointmentDialogMessageTitle"), 
						MessageBoxButtons.YesNo, MessageBoxIcon.Question);

					if (result == DialogResult.Yes)
					{
						this.InitializeFromAppointment();
					}
					else
					{
						// Declining keeps the edits and enables Refresh so the reload can be done
						// later.
						this.tbmMain.Tools[AppointmentDialog.TOOL_KEY_REFRESH].SharedProps.Enabled = true;
					}
				}
			}
			else
			{
				this.InitializeFromAppointment();
			}
        }

        /// <summary>
        /// Copies every appointment value into the controls and does nothing when appointment is
        /// null. Setting the controls raises their change handlers, so the change flags are cleared
        /// only at the end, just before the conflict check.
        /// </summary>
        private void InitializeFromAppointment()
        {
            if (this.appointment == null)
                return;

			// The duration is taken before the pickers change, because their ValueChanged handlers
			// use it to place the end time.
			this.appointmentDuration = this.appointment.EndDateTime.Subtract( this.appointment.StartDateTime );
            this.dtpStartTime.Value = this.appointment.StartDateTime;
            this.dtpEndTime.Value = this.appointment.EndDateTime;
            if ( this.calStartTime != null )
                this.calStartTime.Value = this.appointment.StartDateTime;
            if ( this.calEndTime != null )
                this.calEndTime.Value = this.appointment.EndDateTime;
            this.InitializeLabels();
			this.InitializeTimeCombos();
            this.InitializeCombos();
            this.InitializeReminderCombo();
            this.chkAllDayEvent.Checked = this.appointment.AllDayEvent;
            this.chkReminder.Checked = this.appointment.Reminder.Enabled;
            this.txtSubject.Text = this.appointment.Subject;
            this.txtDescription.Text = this.appointment.Description;
            // The time combos show only the time part, in TimeFormatString.
            this.cboStartTime.Text = this.dtpStartTime.Value.ToString( TimeFormatString );
            this.cboEndTime.Text = this.dtpEndTime.Value.ToString( TimeFormatString );
            this.cboLocation.Text = this.appointment.Location;
            // The reminder text comes from SnoozeTimeItem's ToString so that SaveItem can convert
            // it back.
            this.cboReminderTime.Text = (new SnoozeTimeItem( this.appointment.Reminder.DisplayIntervalUnits, this.appointment.Reminder.DisplayInterval )).ToString();
            this.picBarColor.BackColor = this.appointment.BarColor;
            // Without an action the action fields are cleared and the action checkbox is
            // unchecked.
            if (this.appointment.HasAction)
            {
                this.cboActionCommand.Text = this.appointment.Action.Command;
                this.txtActionParameters.Text = this.appointment.Action.Parameters;
                this.chkActionEnabled.Checked = this.appointment.Action.Enabled;
            }
            else
            {
                txtActionParameters.Text = string.Empty;
                cboActionCommand.Text = string.Empty;
                chkActionEnabled.Checked = false;
            }

            this.UpdateCaption();
            this.SetControlsEnabledState(!this.appointment.LockedResolved);
            this.contentsChanged = false;
			this.appointmentTimeChanged = false;
			// The warning is refreshed after everything is loaded, so it reflects the
			// appointment's stored times.
			this.CheckForConflicts();
        }

        /// <summary>
        /// Enables or disables every editor and toolbar tool together. When disabling, focus goes
        /// to the tab control first so it does not stay on a control that is about to be disabled.
        /// </summary>
        private void SetControlsEnabledState(bool enabled)
        {
            if (!enabled)                                
                this.ActiveControl = this.tabDescAction;

            this.txtActionParameters.Enabled = enabled;
            this.txtDescription.Enabled = enabled;
            this.txtSubject.Enabled = enabled;
            this.cboActionCommand.Enabled = enabled;
            this.cboEndTime.Enabled = enabled;
            this.cboLocation.Enabled = enabled;
            this.cboReminderTime.Enabled = enabled;
            this.cboStartTime.Enabled = enabled;
            this.btnLoadFileName.Enabled = enabled;
            this.btnShowColorDialog.Enabled = enabled;
            this.chkActionEnabled.Enabled = enabled;
            this.chkAllDayEvent.Enabled = enabled;
            this.chkReminder.Enabled = enabled;
            this.dtpEndTime.Enabled = enabled;
            this.dtpStartTime.Enabled = enabled;
            if ( this.calStartTime != null )
                calStartTime.Enabled = enabled;
            if ( this.calEndTime != null )
                calEndTime.Enabled = enabled;

            // These re-derive the dependent controls, which require both their checkbox to be
            // checked and the checkbox itself to be enabled, so they must run after the
            // checkboxes' Enabled is set.
            this.ActionEnabledChanged();
            this.AllDayEventEnabledChange();
            this.ReminderEnabledChange();
            this.tbmMain.Enabled = enabled;
            foreach (ToolBase tool in this.tbmMain.Tools)
            {
                // Recurrence stays disabled when the calendar does not allow recurring
                // appointments, even when everything else is enabled.
                if (enabled && tool.Key == TOOL_KEY_RECURRENCE && !this.owningCalendarInfo.AllowRecurringAppointments)
                {
                    tool.SharedProps.Enabled = false;
                }
                else
                {
                    tool.SharedProps.Enabled = enabled;
                }
            }
        }

        /// <summary>
        /// Sets the file dialog's extension, filter and title from resources; any failure, such as
        /// a filter string the dialog rejects, turns the browse button into a no-op.
        /// </summary>
        private void InitializeFileOpenDialog()
        {
            try
            {
                openFileDialogAction.DefaultExt = SR.GetString("AppointmentDialogActionFileDialogDefaultExt");
                openFileDialogAction.Filter = SR.GetString("AppointmentDialogActionFileDialogFilter");
                openFileDialogAction.Title = SR.GetString("AppointmentDialogActionFileDialogTitle");
            } 
            catch
            {
                this.canDisplayFileOpenDialog = false;
            }
        }

        /// <summary>
        /// Deletes the edited appointment and closes the dialog. With unsaved edits the user
        /// confirms first; an unsaved new appointment is not in the calendar, so only the dialog
        /// closes.
        /// </summary>
        private void DeleteAppointment()
        {
            if (owningCalendarInfo == null || owningCalendarInfo.IsDisposed)
                return;

            bool shouldDelete = true;

            if (contentsChanged)
            {
                DialogResult result = UltraMessageBoxManager.Show(
                    SR.GetString("AppointmentDialogBeforeDeleteChangedItem"), SR.GetString("AppointmentDialogMessageTitle"), 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (result == DialogResult.No)
                    return;
            }

            if (this.appointment != null)
            {
                try
                {
					this.isDeleting = true;

                    // A member of a series goes through DeleteRecurringAppointment, whose result
                    // decides whether the dialog closes.
                    if (this.appointment.RecurringAppointmentRoot != null && this.appointment.RecurringAppointmentRoot.Recurrence != null)
                    {
                        shouldDelete = this.owningCalendarInfo.DeleteRecurringAppointment(this.appointment);
                    }
                    else
                    {
                        // Whether it was a series root is read before removal, so
                        // AfterRecurringAppointmentDeleted is only fired for a root that is
                        // actually gone from the collection.
                        bool saveIsRecurringAppointmentRoot = this.appointment.IsRecurringAppointmentRoot;

                        this.owningCalendarInfo.Appointments.Remove(this.appointment);

                        if (saveIsRecurringAppointmentRoot &&
							this.owningCalendarInfo.Appointments.Contains(this.appointment) == false)
                        {
                            this.owningCalendarInfo.FireAfterRecurringAppointmentDeleted(
                                new AfterRecurringAppointmentDeletedEventArgs( this.appointment, false, saveIsRecurringAppointmentRoot ));
                        }
                    }
                }
                finally
                {
					this.isDeleting = false;
                }
            }

            if (shouldDelete)
            {
                this.deleted = true;
                this.Close();
            }
        }

        /// <summary>
        /// Action fields are editable only when the checkbox is both checked and enabled, so a
        /// locked appointment keeps them disabled.
        /// </summary>
        private void ActionEnabledChanged()
        {
            bool enableAction = chkActionEnabled.Checked && this.chkActionEnabled.Enabled;
            this.txtActionParameters.Enabled = enableAction;
            this.cboActionCommand.Enabled = enableAction;
            this.btnLoadFileName.Enabled = enableAction;
        }

        /// <summary>
        /// Time combos are hidden for all-day edits, and the caption is refreshed because it names
        /// all-day events differently.
        /// </summary>
        private void AllDayEventEnabledChange()
        {
            this.cboStartTime.Visible = !this.chkAllDayEvent.Checked;
            this.cboEndTime.Visible = !this.chkAllDayEvent.Checked;

            this.UpdateCaption();
        }

        /// <summary>
        /// The reminder time can be edited only when the reminder checkbox is both checked and
        /// enabled.
        /// </summary>
        private void ReminderEnabledChange()
        {
            this.cboReminderTime.Enabled = chkReminder.Checked && this.chkReminder.Enabled;
        }

        /// <summary>
        /// Puts an UltraCalendarCombo in the picker's place with the same location, visibility,
        /// enabled state, format and tab order, one pixel taller. The picker stays as a field and
        /// keeps holding the time of day read by StartTimeValue and EndTimeValue; its handlers move
        /// to the combo.
        /// </summary>
        private void SwapCalendarCombo(DateTimePicker picker)
        {
            UltraCalendarCombo picker2 = new UltraCalendarCombo();
            picker2.AllowNull = false;
            picker2.Size = new Size(picker.Size.Width, picker.Size.Height + 1);
            picker2.Location = picker.Location;
            picker2.Visible = picker.Visible;
            picker2.Enabled = picker.Enabled;
            picker2.Format = picker.CustomFormat;
            picker2.TabIndex = picker.TabIndex;
            Control parent;
            try
            {
                // A SecurityException, as can happen under partial trust, is swallowed; when it is
                // thrown before the field is assigned, the picker remains in use and the calendar
                // combo field stays null.
                parent = ScheduleUtilities.GetParent(picker);
                parent.Controls.Remove(picker);
                parent.Controls.Add(picker2);
                if (picker == this.dtpStartTime)
                {
                    this.calStartTime = picker2;
                    this.calStartTime.AfterDropDown += new EventHandler(this.dtpStartTime_DropDown);
                    this.calStartTime.TextChanged += new EventHandler(this.ControlTextChanged);
                    this.calStartTime.AfterCloseUp += new EventHandler(this.dtpStartTime_CloseUp);
                    this.calStartTime.Leave += new EventHandler(this.dtpStartTime_Leave);
                    this.calStartTime.ValueChanged += new EventHandler(this.dtpStartTime_ValueChanged);
                    picker.DropDown -= new EventHandler(this.dtpStartTime_DropDown);
                    picker.TextChanged -= new EventHandler(this.ControlTextChanged);
                    picker.CloseUp -= new EventHandler(this.dtpStartTime_CloseUp);
                    picker.Leave -= new EventHandler(this.dtpStartTime_Leave);
                    picker.ValueChanged -= new EventHandler(this.dtpStartTime_ValueChanged);
                }
                else if (picker == this.dtpEndTime)
                {
                    this.calEndTime = picker2;
                    this.calEndTime.AfterDropDown += new EventHandler(this.dtpEndTime_DropDown);
                    this.calEndTime.TextChanged += new EventHandler(this.ControlTextChanged);
                    this.calEndTime.AfterCloseUp += new EventHandler(this.dtpEndTime_CloseUp);
                    this.calEndTime.Leave += new EventHandler(this.dtpEndTime_Leave);
                    this.calEndTime.ValueChanged += new EventHandler(this.dtpEndTime_ValueChanged);
                    picker.DropDown -= new EventHandler(this.dtpEndTime_DropDown);
                    picker.TextChanged -= new EventHandler(this.ControlTextChanged);
                    picker.CloseUp -= new EventHandler(this.dtpEndTime_CloseUp);
                    picker.Leave -= new EventHandler(this.dtpEndTime_Leave);
                    picker.ValueChanged -= new EventHandler(this.dtpEndTime_ValueChanged);
                }
            }
            catch(System.Security.SecurityException)
            {
                /* For partial trust.... we need an exception*/
            }
        }

		/// <summary>
		/// Sets the client size for touch or normal mode, then re-positions rows below controls
		/// whose height touch mode changes, each 8 pixels below the control above.
		/// </summary>
		private void AdjustFormForTouch()
		{
			this.SuspendLayout();

			bool touchEnabled = this.TouchEnabled;

			Size size = new Size(688, 406);
			this.ClientSize = touchEnabled ? new Size(688, 510) : size;
			this.tbmMain.TouchEnabled = touchEnabled ? DefaultableBoolean.True : DefaultableBoolean.False;

			// To make all of the controls fit in the form, we need to recalculate text controls
			// since their input areas do not seem to scale according to the form itself.
			// Therefore the same positioning strategy from the designer version of this file
			// will not fit well for touch enabled text controls. Position (and size) for those text
			// controls, and all other controls whose size and position are affected by the text control
			// scaling, based on the various scaled text controls.

			int yPositionPointForLocationControls = this.txtSubject.Location.Y + this.txtSubject.Height + 8;
			// For example, a subject box at Y 4 that is 22 high places the location row at Y 34.
			this.lblLocation.Location = new System.Drawing.Point(this.lblLocation.Location.X, yPositionPointForLocationControls);
			this.cboLocation.Location = new System.Drawing.Point(this.cboLocation.Location.X, yPositionPointForLocationControls);
			this.pnlSubjectLocation.AutoSize = true;

			// The start calendar combo's height drives the end row position and the time combos'
			// heights.
			int dtpCalendarComboHeight = this.calStartTime.Height;

			int yPositionPointForStartEndLabelTimeControls = this.calStartTime.Location.Y + dtpCalendarComboHeight + 8;
			this.lblEndTime.Location = new System.Drawing.Point(this.lblStartTime.Location.X, yPositionPointForStartEndLabelTimeControls);
			this.calEndTime.Location = new System.Drawing.Point(this.calEndTime.Location.X, yPositionPointForStartEndLabelTimeControls);
			this.cboStartTime.Height = dtpCalendarComboHeight;
			this.cboEndTime.Location = new System.Drawing.Point(this.cboEndTime.Location.X, yPositionPointForStartEndLabelTimeControls);
			this.cboEndTime.Height = dtpCalendarComboHeight;
			this.pnlStartEndTime.AutoSize = true;


			// Recurring appointment description does not need to adjust to touch.
			// It is only a label, and will follow behind whatever control appears above it
			// See "ShowRecurrenceInfoLabel", "AdjustFormForTouch"

			Size defaultTouchEnabledBarDialogSize = new Size(40, 16);
			// Bar color preview and button share one base size, which AdjustForTouchMode enlarges
			// in touch mode.
			this.picBarColor.Size = TouchUtilities.AdjustForTouchMode(touchEnabled, defaultTouchEnabledBarDialogSize);
			this.btnShowColorDialog.Size = TouchUtilities.AdjustForTouchMode(touchEnabled, defaultTouchEnabledBarDialogSize);

			// Intialize the bar color drop down correctly after touch size determined.
			this.btnShowColorDialog.Width += 13;
			// The reset menu is attached after the width is final.
			this.btnShowColorDialog.ContextMenu = this.cmBarColor;

			this.pnlReminderInfo.AutoSize = true;

			Size defaultTouchEnabledActionDialogSize = new Size(24, 20);
			this.btnLoadFileName.Size = TouchUtilities.AdjustForTouchMode(touchEnabled, defaultTouchEnabledActionDialogSize);

			// The parameters row follows the action command combo's actual height.
			int cboSize = this.cboActionCommand.Height;

			int yPosForActionWIthTouch = this.cboActionCommand.Location.Y + cboSize + 8;
			this.lblActionParameters.Location = new System.Drawing.Point(this.lblActionParameters.Location.X, yPosForActionWIthTouch);
			this.txtActionParameters.Location = new System.Drawing.Point(this.txtActionParameters.Location.X, yPosForActionWIthTouch);

			this.ResumeLayout(true);
		}

        #endregion Rest
        #endregion Private Methods

        #region EventMethods

        /// <summary>
        /// Toggling all-day changes the conflict rules and the visible time combos.
        /// </summary>
        private void chkAllDayEvent_CheckedChanged(object sender, System.EventArgs e)
        {
			this.contentsChanged = true;
			this.CheckForConflicts();
            this.AllDayEventEnabledChange();
        }

        private void chkReminder_CheckedChanged(object sender, System.EventArgs e)
        {
            this.contentsChanged = true;
            this.ReminderEnabledChange();
        }

        /// <summary>
        /// Grey colors for the reminder combo when disabled, window colors when enabled.
        /// </summary>
        private void cboReminderTime_EnabledChanged(object sender, System.EventArgs e)
        {
            this.cboReminderTime.BackColor = this.cboReminderTime.Enabled ? SystemColors.Window : SystemColors.Control;
            this.cboReminderTime.ForeColor = this.cboReminderTime.Enabled ? SystemColors.WindowText : SystemColors.GrayText;
        }

        /// <summary>
        /// The caption includes the subject, so it is rebuilt when the subject editor loses focus.
        /// </summary>
        private void txtSubject_Leave(object sender, System.EventArgs e)
        {
            this.UpdateCaption();
        }

        /// <summary>
        /// While the drop-down is open only the changed flag is set; the end time is moved on
        /// close-up instead.
        /// </summary>
        private void dtpStartTime_ValueChanged(object sender, EventArgs e)
        {
            this.contentsChanged = true;
            if (!this.isDTPDropped)
                this.UpdateStartTimeInfo();
        }

        private void dtpStartTime_Leave(object sender, System.EventArgs e)
        {
            this.UpdateStartTimeInfo();
        }

        /// <summary>
        /// Marks the drop-down as open so the ValueChanged handler defers the end time update.
        /// </summary>
        private void dtpStartTime_DropDown(object sender, System.EventArgs e)
        {
            this.isDTPDropped = true;
        }

        /// <summary>
        /// The value picked in the drop-down is applied once it closes.
        /// </summary>
        private void dtpStartTime_CloseUp(object sender, System.EventArgs e)
        {
            this.isDTPDropped = false;

            this.UpdateStartTimeInfo();
        }

        /// <summary>
        /// Moves the end so the duration stays the same. For example, 9:00 to 10:30 gives a
        /// duration of 1:30; moving the start to 13:00 puts the end at 14:30.
        /// </summary>
        private void UpdateStartTimeInfo()
        {
            DateTime startTime = this.StartTimeValue;
            DateTime endTime = startTime.Add(this.appointmentDuration);
            this.dtpEndTime.Value = endTime;
            if (this.calEndTime != null)
                this.calEndTime.Value = endTime;

			// The end combo's text is not overwritten while it has focus, so typing there is not
			// replaced.
			if (this.cboEndTime.ContainsFocus == false)
				this.cboEndTime.Text = endTime.ToString(TimeFormatString);

            // The shifted range can now overlap other appointments, so the warning is recomputed.
            this.CheckForConflicts();
        }

		/// <summary>
		/// Occurs when the value of the <b>Value</b> member has changed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        private void dtpEndTime_ValueChanged(object sender, System.EventArgs e)
        {
            this.contentsChanged = true;
            if (!this.isDTPDropped)
                this.UpdateEndTimeInfo();
        }

        private void dtpEndTime_Leave(object sender, System.EventArgs e)
        {
            this.UpdateEndTimeInfo();
        }

        /// <summary>
        /// Marks the drop-down as open so the ValueChanged handler defers the duration update.
        /// </summary>
        private void dtpEndTime_DropDown(object sender, System.EventArgs e)
        {
            this.isDTPDropped = true;
        }

        private void dtpEndTime_CloseUp(object sender, System.EventArgs e)
        {
            this.isDTPDropped = false;

            this.UpdateEndTimeInfo();
        }

        /// <summary>
        /// A new end changes the stored duration rather than the start; an end before the start
        /// gives a negative duration, which SaveItem rejects for timed appointments.
        /// </summary>
        private void UpdateEndTimeInfo()
        {
            this.appointmentDuration = this.EndTimeValue.Subtract(this.StartTimeValue);
            this.CheckForConflicts();
        }

        /// <summary>
        /// Parses the start combo's text with the current culture and stores it as the time of day
        /// on the current start date. For example, a start of day D at 09:00 and the text "2:15 PM"
        /// give day D at 14:15.
        /// </summary>
        private void ParseStartTime( bool restoreTextOnError )
        {
            // Before the time lists are filled there is nothing to parse.
            if ( this.cboStartTime.Items.Count < 1 )
                return;

            DateTime newTime;
            try
            {
                newTime = DateTime.Parse( this.cboStartTime.Text );
            }
            catch ( Exception )
            {
                UltraMessageBoxManager.Show( 
                    SR.GetString( "AppointmentDialogInvalidTimeError" ), SR.GetString( "AppointmentDialogMessageTitle" ),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning );

                // Only the Leave path restores the last valid time; Enter and selection changes
                // leave the bad text for the user to fix.
                if ( restoreTextOnError )
                    this.cboStartTime.Text = this.StartTimeValue.ToString( TimeFormatString );

                return;
            }

			// The text is reformatted only when the combo does not have focus, so an edit in
			// progress is not replaced.
			if (this.cboStartTime.ContainsFocus == false)
				this.cboStartTime.Text = newTime.ToString( TimeFormatString );

            // A changed picker value also raises ValueChanged, which can run UpdateStartTimeInfo
            // before the call below.
            this.dtpStartTime.Value = this.CombineDateAndTime( this.StartTimeValue, newTime );
            if ( this.calStartTime != null  )
                this.calStartTime.Value = this.dtpStartTime.Value;

            this.UpdateStartTimeInfo();
        }

        /// <summary>
        /// Leaving the combo parses the text and restores the last valid time if it is unreadable.
        /// </summary>
        private void cboStartTime_Leave(object sender, System.EventArgs e)
        {
            ParseStartTime( true );
        }

        /// <summary>
        /// Enter parses the typed time at once, without restoring invalid text.
        /// </summary>
        private void cboStartTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if( e.KeyData == Keys.Return || e.KeyData == Keys.Return )
                ParseStartTime( false );
        }

        private void cboStartTime_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Picking an entry from the list applies it immediately.
        /// </summary>
        private void cboStartTime_SelectionChanged(object sender, System.EventArgs e)
        {
            ParseStartTime( false );
        }

        /// <summary>
        /// Same steps as ParseStartTime for the end combo, ending with UpdateEndTimeInfo so the
        /// duration follows the new end.
        /// </summary>
        private void ParseEndTime( bool restoreTextOnError )
        {
            if ( this.cboEndTime.Items.Count < 1 )
                return;

            DateTime newTime;
            try
            {
                newTime = DateTime.Parse(this.cboEndTime.Text);
            }
            catch ( Exception )
            {
                UltraMessageBoxManager.Show( 
                    SR.GetString( "AppointmentDialogInvalidTimeError" ), SR.GetString( "AppointmentDialogMessageTitle" ),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning );

                if ( restoreTextOnError )
                    this.cboEndTime.Text = this.EndTimeValue.ToString( TimeFormatString );

                return;
            }

			if (this.cboEndTime.ContainsFocus == false)
				this.cboEndTime.Text = newTime.ToString( TimeFormatString );

            this.dtpEndTime.Value = CombineDateAndTime( this.EndTimeValue, newTime );
            if ( this.calEndTime != null  )
                this.calEndTime.Value = this.dtpEndTime.Value;

            this.UpdateEndTimeInfo();
        }

        /// <summary>
        /// Leaving the combo parses the text and restores the last valid time if it is unreadable.
        /// </summary>
        private void cboEndTime_Leave(object sender, System.EventArgs e)
        {
            this.ParseEndTime( true );
        }

        /// <summary>
        /// Enter parses the typed time at once, without restoring invalid text.
        /// </summary>
        private void cboEndTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if( e.KeyData == Keys.Return || e.KeyData == Keys.Return )
                this.ParseEndTime( false );
        }

        private void cboEndTime_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Picking an entry from the list applies it immediately.
        /// </summary>
        private void cboEndTime_SelectionChanged(object sender, System.EventArgs e)
        {
            ParseEndTime( false );
        }

        /// <summary>
        /// Offers to save pending edits before the dialog closes: Cancel keeps it open, Yes saves
        /// and keeps it open if the save fails, No closes without saving. With no calendar info
        /// left, it closes without unhooking anything.
        /// </summary>
        private void AppointmentDialog_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (owningCalendarInfo == null || owningCalendarInfo.IsDisposed)
                return;

            if (contentsChanged && !this.deleted)
            {
                DialogResult response = UltraMessageBoxManager.Show(
                    this, SR.GetString("AppointmentDialogSaveChangesPrompt"), SR.GetString("AppointmentDialogMessageTitle"),
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

                if (response == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                // If the save fails, keep the dialog open.
                else if (response == DialogResult.Yes && this.SaveItem(true) == false)
                {
                    e.Cancel = true;
                    return;
                }

                
            }

			// Handlers are removed only when an appointment exists, including the one on the
			// appointments collection.
			if (this.appointment != null)
			{
                this.appointment.SubObjectDisposed -= this.SubObjectDisposedEventHandler;
				this.appointment.SubObjectPropChanged -= this.SubObjectPropChangeHandler;
				((SubObjectBase)this.owningCalendarInfo.Appointments).SubObjectPropChanged -= this.SubObjectPropChangeHandler;
				this.appointment.apptDialog = null;
			}
        }

        /// <summary>
        /// Shows the color dialog starting from the current preview color; any exception from it is
        /// swallowed and the color stays unchanged.
        /// </summary>
        private void btnShowColorDialog_Click(object sender, System.EventArgs e)
        {
            try
            {
				this.colorDialogBarColor.Color = this.picBarColor.BackColor;
                DialogResult result = this.colorDialogBarColor.ShowDialog();
                if (result != DialogResult.Cancel)
                {
					this.barColorChanged = true;
					this.picBarColor.BackColor = this.colorDialogBarColor.Color;
					// A null Tag marks an explicit color, telling SaveItem not to reset the bar
					// color.
					this.picBarColor.Tag = null;
					this.contentsChanged = true;
                }
            }
            catch {}
        }

		/// <summary>
		/// Refreshes any open reminder dialog for the appointment and reports the close to the
		/// calendar info, passing null when there is no live appointment.
		/// </summary>
		private void AppointmentDialog_Closed(object sender, System.EventArgs e)
		{
			Appointment appt = this.appointment != null && this.appointment.Disposed == false ? this.appointment : null;

			if ( appt != null && appt.reminderDialog != null )
				appt.reminderDialog.SetListItemValuesFromAppointment(appt);

			this.owningCalendarInfo.FireAfterCloseAppointmentDialog(appt);
		}

        /// <summary>
        /// Style settings stored before the handle existed are applied here.
        /// </summary>
        private void AppointmentDialog_Load(object sender, System.EventArgs e)
        {
            this.UpdateAppStylingSettings();
        }

        /// <summary>
        /// Pushes the stored style settings to the inbox control styler and to all child controls.
        /// </summary>
        private void UpdateAppStylingSettings()
        {
            this.inboxControlStyler1.ApplyAppStyling = this.useAppStyling ?
                Infragistics.Win.AppStyling.Runtime.ApplyAppStyling.Always : Infragistics.Win.AppStyling.Runtime.ApplyAppStyling.Never;
            this.inboxControlStyler1.DefaultStyleSetName = this.styleSetName;
            this.inboxControlStyler1.DefaultStyleLibraryName = this.styleLibraryName;

            Infragistics.Win.AppStyling.StyleUtilities.SynchronizeComponentRoleSettingsOnChildren(this,
                this.useAppStyling, this.styleSetName, true, this.styleLibraryName);
        }

		/// <summary>
		/// Toggling the action flag counts as an edit and re-derives the action fields' enabled
		/// state.
		/// </summary>
		private void chkActionEnabled_CheckedChanged(object sender, System.EventArgs e)
		{
			this.contentsChanged = true;
			this.ActionEnabledChanged();
		}

        /// <summary>
        /// A chosen file replaces the action command text; cancelling leaves it unchanged.
        /// </summary>
        private void btnLoadFileName_Click(object sender, System.EventArgs e)
        {
            if (this.canDisplayFileOpenDialog)
            {
                DialogResult result = this.openFileDialogAction.ShowDialog();
                if (result == DialogResult.OK)
                    this.cboActionCommand.Text = this.openFileDialogAction.FileName;
            }
        }

        /// <summary>
		/// Sets the color of the bar to the default color (it no longer uses the set BarColor)
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The e.</param>
		private void BarColorReset_Click(object sender, System.EventArgs e)
        {
			// Tag = true marks the reset for SaveItem, and the preview shows the default bar
			// color.
			this.barColorChanged = true;
			this.contentsChanged = true;
			this.picBarColor.Tag = true;
			this.picBarColor.BackColor = Appointment.barColorDefault;
        }

        /// <summary>
        /// Handles the dropping down of the Reset menu for the color button
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        private void OnBarColorResetDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Show the context menu below the drop down button.
            Infragistics.Win.Misc.UltraDropDownButton button = sender as Infragistics.Win.Misc.UltraDropDownButton;
            // Opens the reset menu at the button's bottom-right corner, in the button's own
            // coordinates.
            Point point = new Point(button.Width, button.Height);
            this.cmBarColor.Show(button, point);
        }

		/// <summary>
		/// Acts only on a standard TextBox: cut uses the box's own Cut, copy puts just the selected
		/// text on the clipboard.
		/// </summary>
		void CopyActiveControlTextToClipboard(bool cut)
		{
			if (this.IsTextBoxActive)
			{
				TextBox tb = this.ActiveControl as TextBox;

				if (tb != null)
				{
					if (cut)
						tb.Cut();
					else
						Clipboard.SetDataObject(tb.SelectedText);
				}
			}
		}

		/// <summary>
		/// Refreshes the Edit menu items' enabled state just before the menu drops down. Undo is
		/// assigned twice; the second value, from ShouldEnableUndoMenu, is the one that remains.
		/// </summary>
		private void CheckEditMenuState()
        {
            this.tbmMain.Tools[TOOL_KEY_UNDO].SharedProps.Enabled = this.IsTextBoxActive && ((TextBox)this.ActiveControl).CanUndo;

			this.tbmMain.Tools[TOOL_KEY_PASTE].SharedProps.Enabled = this.ShouldEnablePaste;

			this.tbmMain.Tools[TOOL_KEY_COPY].SharedProps.Enabled =
			this.tbmMain.Tools[TOOL_KEY_CUT ].SharedProps.Enabled = this.ShouldEnabledCutCopy;

            this.tbmMain.Tools[TOOL_KEY_UNDO].SharedProps.Enabled = this.ShouldEnableUndoMenu;

            this.tbmMain.Tools[TOOL_KEY_SELECTALL].SharedProps.Enabled = this.ShouldEnableSelectAll;
        }

		/// <summary>
		/// Cut and copy require an STA thread and a text box with a non-empty selection.
		/// </summary>
		private bool ShouldEnabledCutCopy
		{
			get
			{
				if (this.CurrentApartmentState != System.Threading.ApartmentState.STA)
					return false;

				return this.ActiveControl is TextBox && ((TextBox)this.ActiveControl).SelectionLength > 0;
			}
		}

		/// <summary>
		/// Paste requires an STA thread, an active text box and string data on the clipboard.
		/// </summary>
		private bool ShouldEnablePaste
		{
			get
			{
				if (this.CurrentApartmentState != System.Threading.ApartmentState.STA)
					return false;

				if (!this.IsTextBoxActive)
					return false;

				IDataObject clipboardData = Clipboard.GetDataObject();
				return clipboardData.GetDataPresent(typeof(string));
				
			}
		}

		/// <summary>
		/// Edit commands only work with a standard TextBox as the active control.
		/// </summary>
		private bool IsTextBoxActive
        {
            get
            {
				return this.ActiveControl is TextBox;
            }
		}

        /// <summary>
        /// A right-click on an unfocused, enabled control with a context menu gives it focus first,
        /// so the Edit menu shown acts on that control.
        /// </summary>
        private void OnButtonDown(object sender, MouseEventArgs e)
        {
            Control ctrl = sender as Control;
            if (null == ctrl || null == ctrl.ContextMenu)
                return;

            if (ctrl.Focused)
                return;

            if ((e.Button & MouseButtons.Right) != MouseButtons.Right)
                return;

            if (ctrl.Enabled && ctrl.CanFocus)
                ScheduleUtilities.FocusIGControl(ctrl);    
        }

        /// <summary>
        /// Prefixes the culture's short date pattern with the abbreviated day name; a short date
        /// pattern of "M/d/yyyy" becomes "ddd M/d/yyyy".
        /// </summary>
        private void FormatDateTimeControls()
        {
            string format = string.Format("ddd {0}", CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
            this.dtpEndTime.CustomFormat = format;
            this.dtpStartTime.CustomFormat = format;
            if ( calEndTime != null )
                calEndTime.Format = format;
            if ( calStartTime != null )
                calStartTime.Format = format;
        }

        #region User Pref changed

        /// <summary>
        /// Creates the handler once and subscribes to system preference changes;
        /// DisposeUserPrefChanged removes it when the dialog is disposed.
        /// </summary>
        private void InitUserPreferenceChanged()
        {
            if (this.userPreferenceChangedHandler == null)
                this.userPreferenceChangedHandler = new UserPreferenceChangedEventHandler(OnUserPreferenceChanged);
            Microsoft.Win32.SystemEvents.UserPreferenceChanged += userPreferenceChangedHandler;
        }

        /// <summary>
        /// Only locale changes matter; they reformat the date controls with the new culture.
        /// </summary>
        private void OnUserPreferenceChanged(object sender, UserPreferenceChangedEventArgs e)
        {
            if (e.Category != UserPreferenceCategory.Locale)
                return;
            FormatDateTimeControls();
        }

        /// <summary>
        /// Unsubscribes from the static system event and clears the handler so a second call does
        /// nothing.
        /// </summary>
        private void DisposeUserPrefChanged()
        {
            if (userPreferenceChangedHandler != null)
            {
                Microsoft.Win32.SystemEvents.UserPreferenceChanged -= userPreferenceChangedHandler;
                userPreferenceChangedHandler = null;
            }
        }

        #endregion

        /// <summary>
        /// Derives a time format without seconds from the culture's long time pattern. With a
        /// pattern of "h:mm:ss tt", removing ":s" and then "s" outside literals leaves "h:mm tt",
        /// and literals left at either end are then stripped.
        /// </summary>
        internal static string TimeFormatString
        {
            get
            {
                string shortTimeFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
                UltraScheduleControlBase.ReplaceIfNotInsideLiteralString( ":s", string.Empty, ref shortTimeFormat );
                UltraScheduleControlBase.ReplaceIfNotInsideLiteralString( "s", string.Empty, ref shortTimeFormat );
                UltraScheduleControlBase.StripLiteralsOffEndsOfTimeFormatString( ref shortTimeFormat );

                return shortTimeFormat;
            }
        }

        /// <summary>
        /// Undo is offered only when the active text box reports itself as modified.
        /// </summary>
        internal bool ShouldEnableUndoMenu
        {
            get
            {
                if (!(this.ActiveControl is TextBox))
                {
                    return false;
                }

                TextBox activeTextBox = this.ActiveControl as TextBox;
                return activeTextBox.Modified;
            }
        }

        /// <summary>
        /// Select All is offered only for a non-empty text box whose text is not already fully
        /// selected.
        /// </summary>
        internal bool ShouldEnableSelectAll
        {
            get
            {
                if (!(this.ActiveControl is TextBox))
                {
                    return false;
                }

                TextBox activeTextBox = this.ActiveControl as TextBox;

                if (activeTextBox.Text == null || activeTextBox.Text.Length == 0)
                {
                    return false;
                }

                return activeTextBox.SelectionLength != activeTextBox.Text.Length;
            }
        }

        /// <summary>
        /// With show true and a recurrence available, hides the start and end rows, the all-day
        /// checkbox and the time combos, and shows the description panel only when the resource
        /// flag allows it. Otherwise the time rows return, with the all-day checkbox and combos
        /// following the calendar's AllowAllDayEvents setting.
        /// </summary>
        private void ShowRecurrenceInfoLabel(bool show)
        {
            // The visibility of the recurrence description comes from a localized resource object
            // that must be a bool, or the cast throws.
            bool descriptionVisibleForRecurringAppointment = (bool)SR.GetObject("AppointmentDialogRecurrenceDescriptionVisible");
            bool showNonRecurringAppointmentFields = !show;

            // Asked to show recurrence info but finding no recurrence, it falls back to the normal
            // time fields.
            if (show)
            {
                AppointmentRecurrence recurrence = this.appointmentRecurrence != null ? this.appointmentRecurrence : this.ExistingRecurrence;
                if (recurrence == null)
                    showNonRecurringAppointmentFields = true;
                else
                    this.lblRecurrenceInfo.Text = recurrence.Description;
            }
            else
            {
                showNonRecurringAppointmentFields = true;
            }

            this.lblStartTime.Visible = showNonRecurringAppointmentFields;
            this.lblEndTime.Visible = showNonRecurringAppointmentFields;
            this.dtpStartTime.Visible = showNonRecurringAppointmentFields;
            this.dtpEndTime.Visible = showNonRecurringAppointmentFields;
            if ( this.calStartTime != null )
                this.calStartTime.Visible = showNonRecurringAppointmentFields;
            if ( this.calEndTime != null )
                this.calEndTime.Visible = showNonRecurringAppointmentFields;
            this.pnlStartEndTime.Visible = showNonRecurringAppointmentFields;

            if(!showNonRecurringAppointmentFields)
            {
                this.chkAllDayEvent.Visible = false;
                this.cboStartTime.Visible = false;
                this.cboEndTime.Visible = false;
            }
            else if(!this.owningCalendarInfo.AllowAllDayEvents)
            {
                this.cboStartTime.Visible = true;
                this.cboEndTime.Visible = true;
                this.chkAllDayEvent.Checked = false;
                this.chkAllDayEvent.Visible = false;
            }
            else
            {
                this.chkAllDayEvent.Visible = true;
                bool allDay = this.chkAllDayEvent.Checked;
                this.chkAllDayEvent.Checked = allDay;
                this.cboStartTime.Visible = !allDay;
                this.cboEndTime.Visible = !allDay;
            }
            // The description panel is only visible while the time fields are hidden.
            this.pnlRecurrenceDescription.Visible = showNonRecurringAppointmentFields ? false : descriptionVisibleForRecurringAppointment;
        }

        /// <summary>
        /// Dispatches toolbar and menu commands by tool key.
        /// </summary>
        private void tbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            // With the calendar info gone, only Save and Close and Close still work, and both just
            // close the dialog.
            if (owningCalendarInfo == null || owningCalendarInfo.IsDisposed)
            {
                // Enable the Save and Close toolbar button, and the close button, so that the
                // form can be closed normally. This to handle closing this dialog in the event 
                // that this owning object may have been disposed, while the dialog is still open.
                if (e.Tool.Key == AppointmentDialog.TOOL_KEY_SAVEANDCLOSE || e.Tool.Key == AppointmentDialog.TOOL_KEY_CLOSE)
                    this.Close();

                return;
            }
            
            switch (e.Tool.Key)
            {
                case TOOL_KEY_CLOSE:
                    this.Close();
                    return;

				case TOOL_KEY_COPY :
					this.CopyActiveControlTextToClipboard(false);
					return;

				case TOOL_KEY_CUT :
					this.CopyActiveControlTextToClipboard(true);
					return;
                // The menu item and the toolbar button both delete.
                case TOOL_KEY_DELETE:
                case TOOL_KEY_DELETEBUTTON:
                    this.DeleteAppointment();
                    return;
				case TOOL_KEY_UNDO :
				{
					TextBox textBox = this.ActiveControl as TextBox;
					if (textBox != null && textBox.CanUndo)
						textBox.Undo();

					return;
				}
				case TOOL_KEY_PASTE :
				{
					if (this.IsTextBoxActive)
					{
						TextBox textBox = this.ActiveControl as TextBox;						
						if (textBox != null)
							textBox.Paste();
					}
					return;
				}
				case TOOL_KEY_SELECTALL:
				{
					TextBox textBox = this.ActiveControl as TextBox;
					if (textBox != null)
						textBox.SelectAll();

					return;
				}
				case TOOL_KEY_SAVE:
					this.SaveItem(false);
					return;

                // Save and Close, Refresh, Recurrence and any other key first parse both time
                // combos, restoring unreadable text.
                default:
                    {
                        this.ParseStartTime(true);
                        this.ParseEndTime(true);
					    if (e.Tool.Key == TOOL_KEY_SAVEANDCLOSE)
					    {
						    this.ParseStartTime(false);
						    this.SaveItem(true);
						    return;
					    }

					    // Refresh reloads the appointment's stored values, discarding edits, and
					    // disables itself again.
					    if (e.Tool.Key == AppointmentDialog.TOOL_KEY_REFRESH)
					    {
						    this.InitializeFromAppointment();
                            this.tbmMain.Tools[AppointmentDialog.TOOL_KEY_REFRESH].SharedProps.Enabled = false;
						    return;
					    }
					    if (e.Tool.Key == TOOL_KEY_RECURRENCE)
					    {
						    // Builds the recurrence dialog's inputs from the series root's
						    // recurrence and a preview appointment built from the current control
						    // values.
						    AppointmentRecurrence currentRecurrence = this.ExistingRecurrence;
                            Appointment previewAppointment = this.RecurrenceDialogAppointment;
                            
                            Appointment dialogAppointment = null;
                            // The clone handed to BeforeDisplayAppointmentRecurrenceDialog is of
                            // the series root, or of the appointment itself when it is a root or
                            // not recurring.
                            if (this.initialAppointment.IsRecurringAppointmentRoot || this.initialAppointment.RecurringAppointmentRoot == null)
                            {
								dialogAppointment = this.initialAppointment.Clone(true, false);
							}
                            else
                            {
								dialogAppointment = this.initialAppointment.RecurringAppointmentRoot.Clone(true, false);
							}

							DisplayAppointmentRecurrenceDialogEventArgs e2 = new DisplayAppointmentRecurrenceDialogEventArgs(dialogAppointment);
							this.owningCalendarInfo.FireBeforeDisplayAppointmentRecurrenceDialog(e2);
							if (!e2.Cancel)
							{
								// True when no working recurrence existed before this dialog, so a
								// cancel can discard the one created for it.
								bool ephemeralRecurrenceInEffect = this.appointmentRecurrence == null;

								// Don't give the managed recurrence a reference to the appointment yet, save that part
								// for the user actually gets all the way through and saves their changes.
								//
								bool haveManagedRecurrence = currentRecurrence != null || this.appointmentRecurrence != null;
								// The working recurrence is created once: copied from the existing
								// series recurrence, or built from the preview appointment.
								if (this.appointmentRecurrence == null)
								{
									if (currentRecurrence != null)
									{
										this.appointmentRecurrence = (AppointmentRecurrence)currentRecurrence.Clone();
									}
									else
									{
										this.appointmentRecurrence = new AppointmentRecurrence();
										this.appointmentRecurrence.InitializeFromAppointment(previewAppointment);
									}
								}

								// An edited occurrence of a series is treated as having variances
								// even when the recurrence has none.
								bool hasVariances = currentRecurrence != null && currentRecurrence.Variances.Count > 0;
								if (!hasVariances && this.initialAppointment.RecurringAppointmentRoot != null && this.contentsChanged)
									hasVariances = true;

                                RecurrenceDialog recurrenceDialog = new RecurrenceDialog(previewAppointment, this.appointmentRecurrence, e2.AllowNoEndDate,
																			 haveManagedRecurrence, hasVariances, 
																			 currentRecurrence != null );
                                recurrenceDialog.UseAppStyling = this.useAppStyling;
                                recurrenceDialog.StyleSetName = this.styleSetName;
                                recurrenceDialog.TouchEnabled = this.TouchEnabled;
								// Shown modally; the result and any changed recurrence are read
								// after it returns.
								recurrenceDialog.ShowDialog(this);

								this.recurrenceDialogResult = recurrenceDialog.Result;

								switch (this.recurrenceDialogResult)
								{
									// Ok with changes replaces the working recurrence, marks the
									// contents changed and shows its description; Ok without
									// changes leaves everything as it was.
									case RecurrenceDialogResult.Ok:
									{
										if (recurrenceDialog.ContentsChanged)
										{
											// Get the updated recurrence
											//
											this.appointmentRecurrence = recurrenceDialog.Recurrence;
											this.contentsChanged = true;
											this.ShowRecurrenceInfoLabel(true);
											// Handle the occurrence/dialog context. We may use one dialog to edit
											// recurrenes for different occurrences, so update the dialog appt if
											// the dialog user has changed occurrences.
											//
											if (this.initialAppointment.RecurringAppointmentRoot != null)
											{
												// Editing the series from an occurrence switches the
												// dialog to the series root and reloads the controls
												// from it.
												this.initialAppointment = this.initialAppointment.RecurringAppointmentRoot;
												this.appointment = this.initialAppointment;
												this.InitializeFromAppointment();
												bool isRootRecurrence = this.appointment != null && this.appointment.IsRecurringAppointmentRoot;
												this.ShowRecurrenceInfoLabel(isRootRecurrence);
											}
											// Set the various properties
											//
											DateTime startTime = this.appointmentRecurrence.OccurrenceStartTime;
											// Controls take the occurrence times: for example, an
											// occurrence start of 09:00 with a duration of 1:30
											// gives an end of 10:30, and the pickers get only the
											// date parts.
											DateTime endTime = startTime.Add(this.appointmentRecurrence.OccurrenceDuration);

											this.cboStartTime.Text = startTime.ToString(TimeFormatString);
											this.cboEndTime.Text = endTime.ToString(TimeFormatString);
											this.dtpStartTime.Value = startTime.Date;
											this.dtpEndTime.Value = endTime.Date;
											this.appointmentDuration = endTime.Subtract(startTime);
										}
										break;
									}
									case RecurrenceDialogResult.RemoveRecurrence:
									{
										// Removing counts as a change only when there was an
										// existing series recurrence.
										this.contentsChanged = this.contentsChanged || this.ExistingRecurrence != null;
										this.ShowRecurrenceInfoLabel(false);
										break;
									}
									case RecurrenceDialogResult.Cancel:
									{
										// Cancel discards a working recurrence created for this
										// dialog; otherwise an earlier accepted edit stands, so
										// the result is set back to Ok.
										if (ephemeralRecurrenceInEffect)										
											this.appointmentRecurrence = null;
										else
											this.recurrenceDialogResult = RecurrenceDialogResult.Ok;
										break;
									}
								}
								// They may have toggled back and forth and not changed anyhting in the last dialog.
								this.tbmMain.Tools[TOOL_KEY_REFRESH].SharedProps.Enabled = this.contentsChanged;
								if (recurrenceDialog != null)
									recurrenceDialog.Dispose();
							}
							else
							{
								// A handler cancelled the dialog; its clone tells what to do: a
								// recurrence different from the existing one is applied, no
								// recurrence on either side changes nothing, and a removed
								// recurrence is marked for removal.
								if (dialogAppointment.Recurrence != null)
								{
									if (this.ExistingRecurrence == null || !this.ExistingRecurrence.IsSameAs(dialogAppointment.Recurrence))
									{
										this.appointmentRecurrence = dialogAppointment.Recurrence;
										this.recurrenceDialogResult = RecurrenceDialogResult.Ok;
									}
								}
								else if (this.ExistingRecurrence == null)
								{
									this.recurrenceDialogResult = RecurrenceDialogResult.Cancel;
								}
								else
								{
									this.recurrenceDialogResult = RecurrenceDialogResult.RemoveRecurrence;
								}
							}

							

							// Any result other than Cancel means SaveItem has recurrence work to
							// do.
							if (this.recurrenceDialogResult != RecurrenceDialogResult.Cancel)
								this.contentsChanged = true;
							this.CheckForConflicts();
					    }
					    break;
					}
			}
        }

        /// <summary>
        /// Edit items are enabled or disabled just before the Edit menu opens.
        /// </summary>
        private void tbmMain_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
			if (e.Tool.Key == AppointmentDialog.TOOL_KEY_EDIT)
                this.CheckEditMenuState();
        }

        /// <summary>
        /// Builds a new unsaved appointment from the current control values on every read, for the
        /// recurrence dialog's preview and for initializing a new recurrence.
        /// </summary>
        internal Appointment RecurrenceDialogAppointment
        {
			get
			{
				Appointment dialogAppointment = null;

				// Create a shell appointment for the Recurrence dialog. This will give us enough information
				// to display string for the preview, etc.
				dialogAppointment = new Appointment(this.owningCalendarInfo, this.StartTimeValue,
                            this.EndTimeValue, this.txtSubject.Text);
				dialogAppointment.Location = this.cboLocation.Text;
				dialogAppointment.AllDayEvent = this.chkAllDayEvent.Checked;
				dialogAppointment.Description = this.txtDescription.Text;
                if (this.barColorChanged)
                    dialogAppointment.BarColor = this.picBarColor.BackColor;

                return dialogAppointment;
			}
        }

		/// <summary>
		/// Recurrence of the series the dialog was opened on: the initial appointment's own when it
		/// is the root, its root's when it is an occurrence, and null for a standalone appointment.
		/// </summary>
		internal AppointmentRecurrence ExistingRecurrence
		{
			get
			{
                if (initialAppointment.IsRecurringAppointmentRoot)
                {
                    return initialAppointment.Recurrence;
                }
				else if (this.initialAppointment.RecurringAppointmentRoot != null)
				{
					return this.initialAppointment.RecurringAppointmentRoot.Recurrence;
				}

				return null;
			}
		}

		/// <summary>
		/// Apartment state of the calling thread; clipboard features are limited to STA threads.
		/// </summary>
		private System.Threading.ApartmentState CurrentApartmentState
		{
			get
			{
				return System.Threading.Thread.CurrentThread.GetApartmentState();
			}
		}

        #endregion
    }
}
