/*
 * Supplies part of a schedule timeline control: its public events and a few helpers for editing,
 * hit-testing, keyboard input, styling, selection and drag scrolling. Each event keeps its
 * handlers in the control's Events list under its own key field. The matching protected On method
 * rejects a null argument, looks up the combined delegate under that same key and calls it with
 * this control as sender. BeginAppointmentEdit must select the appointment before it records it
 * with the editor manager and runs the enter-edit-mode action. The selection-manager members and
 * drag-scroll helpers turn a mouse or touch position into active-owner changes, scrolling and
 * range selection.
 */
namespace Infragistics.Win.UltraWinSchedule
{
	#region UltraTimelineView
	// Infragistics.Win.UltraWinSchedule.UltraTimelineView
	public partial class UltraTimelineView : 
		Infragistics.Win.UltraWinSchedule.ControlWithActivityBase, 
		Infragistics.Win.UltraWinSchedule.Timeline.ITimelineControl,
		Infragistics.Shared.IUltraLicensedComponent,
		Infragistics.Win.UltraWinSchedule.ISelectionManager,
		System.ComponentModel.ISupportInitialize,
		Infragistics.Win.UltraWinSchedule.TimelineView.UIActionNotification.IUIActionNotifier,
		Infragistics.Win.IEmbeddableEditorOwner,
		Infragistics.Win.Touch.IGestureConsumer
	{
		/// <summary>
		/// Every event below follows this pattern: handlers are stored in the control's shared
		/// EventHandlerList under a per-event key, not in a delegate field. This keeps controls
		/// with many events cheap when most events have no subscribers.
		/// </summary>
		[Infragistics.Shared.LocalizedDescription("LD_UltraTimelineView_SelectedDateTimeRangeChanging")]
		public event Infragistics.Win.UltraWinSchedule.SelectedDateTimeRangeChangingHandler SelectedDateTimeRangeChanging
		{
			// Adding combines the new delegate with any already stored under this key, so several
			// subscribers are called in the order they subscribed.
			add { this.Events.AddHandler(EVENT_SelectedDateTimeRangeChanging, value); }
			// Removing a delegate that was never added leaves the stored list unchanged and does
			// not throw.
			remove { this.Events.RemoveHandler(EVENT_SelectedDateTimeRangeChanging, value); }
		}

		/// <summary>
		/// Raises SelectedDateTimeRangeChanging. Because the method is virtual, a derived control
		/// can act before or after the subscribers run; if an override skips the base call, no
		/// subscriber is notified.
		/// </summary>
		protected internal virtual void OnSelectedDateTimeRangeChanging(Infragistics.Win.UltraWinSchedule.SelectedDateTimeRangeChangingEventArgs e)
		{
			// A null argument is rejected before any handler runs, so handlers may always rely on
			// e being present.
			if (e == null)
				throw new System.ArgumentNullException(Infragistics.Shared.SR.GetString("LE_ArgumentNullException_59"), Infragistics.Shared.SR.GetString("LE_V2_Exception_138"));

			// The lookup uses the same key as the add accessor. The as-cast gives null when
			// nothing is subscribed, and the call is then skipped. Every handler gets the same e
			// instance, so values a handler sets on it can be read by the caller once this
			// returns.
			var handler = this.Events[EVENT_SelectedDateTimeRangeChanging] as Infragistics.Win.UltraWinSchedule.SelectedDateTimeRangeChangingHandler;
			if (handler != null)
				handler(this, e);
		}
		/// <summary>
		/// The Changed event uses its own key, separate from the Changing event above, so
		/// subscribing to one does not subscribe to the other.
		/// </summary>
		[Infragistics.Shared.LocalizedDescription("LD_UltraTimelineView_SelectedDateTimeRangeChanged")]
		public event Infragistics.Win.UltraWinSchedule.SelectedDateTimeRangeChangedHandler SelectedDateTimeRangeChanged
		{
			add { this.Events.AddHandler(EVENT_SelectedDateTimeRangeChanged, value); }
			remove { this.Events.RemoveHandler(EVENT_SelectedDateTimeRangeChanged, value); }
		}
		/// <summary>
		/// Same raise pattern as the Changing method; an exception thrown by one handler stops the
		/// handlers after it and reaches the caller.
		/// </summary>
		protected internal virtual void OnSelectedDateTimeRangeChanged(Infragistics.Win.UltraWinSchedule.SelectedDateTimeRangeChangedEventArgs e)
		{
			if (e == null)
				throw new System.ArgumentNullException(Infragistics.Shared.SR.GetString("LE_ArgumentNullException_59"), Infragistics.Shared.SR.GetString("LE_V2_Exception_138"));

			var handler = this.Events[EVENT_SelectedDateTimeRangeChanged] as Infragistics.Win.UltraWinSchedule.SelectedDateTimeRangeChangedHandler;
			if (handler != null)
				handler(this, e);
		}
		[Infragistics.Shared.LocalizedDescription("LD_UltraTimelineView_AppointmentToolTipDisplaying")]
		public event Infragistics.Win.UltraWinSchedule.AppointmentToolTipDisplayingHandler AppointmentToolTipDisplaying
		{
			add { this.Events.AddHandler(EVENT_AppointmentToolTipDisplaying, value); }
			remove { this.Events.RemoveHandler(EVENT_AppointmentToolTipDisplaying, value); }
		}
		/// <summary>
		/// Raises AppointmentToolTipDisplaying to whatever handlers are currently stored under its
		/// key; with none stored this only checks e.
		/// </summary>
		protected internal virtual void OnAppointmentToolTipDisplaying(Infragistics.Win.UltraWinSchedule.AppointmentToolTipDisplayingEventArgs e)
		{
			if (e == null)
				throw new System.ArgumentNullException(Infragistics.Shared.SR.GetString("LE_ArgumentNullException_59"), Infragistics.Shared.SR.GetString("LE_V2_Exception_138"));

			var handler = this.Events[EVENT_AppointmentToolTipDisplaying] as Infragistics.Win.UltraWinSchedule.AppointmentToolTipDisplayingHandler;
			if (handler != null)
				handler(this, e);
		}
		[Infragistics.Shared.LocalizedDescription("LD_UltraTimelineView_HolidayToolTipDisplaying")]
		public event Infragistics.Win.UltraWinSchedule.HolidayToolTipDisplayingHandler HolidayToolTipDisplaying
		{
			add { this.Events.AddHandler(EVENT_HolidayToolTipDisplaying, value); }
			remove { this.Events.RemoveHandler(EVENT_HolidayToolTipDisplaying, value); }
		}
		/// <summary>
		/// Holiday tooltips have their own event and key, so appointment tooltip handlers are not
		/// called for them.
		/// </summary>
		protected internal virtual void OnHolidayToolTipDisplaying(Infragistics.Win.UltraWinSchedule.HolidayToolTipDisplayingEventArgs e)
		{
			if (e == null)
				throw new System.ArgumentNullException(Infragistics.Shared.SR.GetString("LE_ArgumentNullException_59"), Infragistics.Shared.SR.GetString("LE_V2_Exception_138"));

			var handler = this.Events[EVENT_HolidayToolTipDisplaying] as Infragistics.Win.UltraWinSchedule.HolidayToolTipDisplayingHandler;
			if (handler != null)
				handler(this, e);
		}
		[Infragistics.Shared.LocalizedDescription("LD_UltraTimelineView_ColumnHeaderInitializing")]
		public event Infragistics.Win.UltraWinSchedule.ColumnHeaderInitializingHandler ColumnHeaderInitializing
		{
			add { this.Events.AddHandler(EVENT_ColumnHeaderInitializing, value); }
			remove { this.Events.RemoveHandler(EVENT_ColumnHeaderInitializing, value); }
		}
		/// <summary>
		/// Raises ColumnHeaderInitializing; a derived control can override this to handle the args
		/// before or after subscribers see them.
		/// </summary>
		protected internal virtual void OnColumnHeaderInitializing(Infragistics.Win.UltraWinSchedule.ColumnHeaderInitializingEventArgs e)
		{
			if (e == null)
				throw new System.ArgumentNullException(Infragistics.Shared.SR.GetString("LE_ArgumentNullException_59"), Infragistics.Shared.SR.GetString("LE_V2_Exception_138"));

			var handler = this.Events[EVENT_ColumnHeaderInitializing] as Infragistics.Win.UltraWinSchedule.ColumnHeaderInitializingHandler;
			if (handler != null)
				handler(this, e);
		}
		[Infragistics.Shared.LocalizedDescription("LD_UltraTimelineView_DateNavigationButtonClicked")]
		public event Infragistics.Win.UltraWinSchedule.DateNavigationButtonClickedHandler DateNavigationButtonClicked
		{
			add { this.Events.AddHandler(EVENT_DateNavigationButtonClicked, value); }
			remove { this.Events.RemoveHandler(EVENT_DateNavigationButtonClicked, value); }
		}
		protected internal virtual void OnDateNavigationButtonClicked(Infragistics.Win.UltraWinSchedule.DateNavigationButtonClickedEventArgs e)
		{
			if (e == null)
				throw new System.ArgumentNullException(Infragistics.Shared.SR.GetString("LE_ArgumentNullException_59"), Infragistics.Shared.SR.GetString("LE_V2_Exception_138"));

			var handler = this.Events[EVENT_DateNavigationButtonClicked] as Infragistics.Win.UltraWinSchedule.DateNavigationButtonClickedHandler;
			if (handler != null)
				handler(this, e);
		}
		/// <summary>
		/// ActiveOwnerChanging and ActiveOwnerChanged are kept under two keys, each raised only by
		/// its own On method below.
		/// </summary>
		[Infragistics.Shared.LocalizedDescription("LD_UltraTimelineView_ActiveOwnerChanging")]
		public event Infragistics.Win.UltraWinSchedule.ActiveOwnerChangingHandler ActiveOwnerChanging
		{
			add { this.Events.AddHandler(EVENT_ActiveOwnerChanging, value); }
			remove { this.Events.RemoveHandler(EVENT_ActiveOwnerChanging, value); }
		}
		/// <summary>
		/// Raises ActiveOwnerChanging with the caller's args; the caller decides what to do with
		/// any values handlers set on them.
		/// </summary>
		protected internal virtual void OnActiveOwnerChanging(Infragistics.Win.UltraWinSchedule.ActiveOwnerChangingEventArgs e)
		{
			if (e == null)
				throw new System.ArgumentNullException(Infragistics.Shared.SR.GetString("LE_ArgumentNullException_59"), Infragistics.Shared.SR.GetString("LE_V2_Exception_138"));

			var handler = this.Events[EVENT_ActiveOwnerChanging] as Infragistics.Win.UltraWinSchedule.ActiveOwnerChangingHandler;
			if (handler != null)
				handler(this, e);
		}
		[Infragistics.Shared.LocalizedDescription("LD_UltraTimelineView_ActiveOwnerChanged")]
		public event Infragistics.Win.UltraWinSchedule.ActiveOwnerChangedHandler ActiveOwnerChanged
		{
			add { this.Events.AddHandler(EVENT_ActiveOwnerChanged, value); }
			remove { this.Events.RemoveHandler(EVENT_ActiveOwnerChanged, value); }
		}
		/// <summary>
		/// Raises ActiveOwnerChanged; throws before calling any handler if e is null.
		/// </summary>
		protected internal virtual void OnActiveOwnerChanged(Infragistics.Win.UltraWinSchedule.ActiveOwnerChangedEventArgs e)
		{
			if (e == null)
				throw new System.ArgumentNullException(Infragistics.Shared.SR.GetString("LE_ArgumentNullException_59"), Infragistics.Shared.SR.GetString("LE_V2_Exception_138"));

			var handler = this.Events[EVENT_ActiveOwnerChanged] as Infragistics.Win.UltraWinSchedule.ActiveOwnerChangedHandler;
			if (handler != null)
				handler(this, e);
		}
		[Infragistics.Shared.LocalizedDescription("LD_UltraTimelineView_PrimaryIntervalChanged")]
		public event Infragistics.Win.UltraWinSchedule.PrimaryIntervalChangedHandler PrimaryIntervalChanged
		{
			add { this.Events.AddHandler(EVENT_PrimaryIntervalChanged, value); }
			remove { this.Events.RemoveHandler(EVENT_PrimaryIntervalChanged, value); }
		}
		/// <summary>
		/// Raises PrimaryIntervalChanged through the same key lookup as the other events.
		/// </summary>
		protected internal virtual void OnPrimaryIntervalChanged(Infragistics.Win.UltraWinSchedule.PrimaryIntervalChangedEventArgs e)
		{
			if (e == null)
				throw new System.ArgumentNullException(Infragistics.Shared.SR.GetString("LE_ArgumentNullException_59"), Infragistics.Shared.SR.GetString("LE_V2_Exception_138"));

			var handler = this.Events[EVENT_PrimaryIntervalChanged] as Infragistics.Win.UltraWinSchedule.PrimaryIntervalChangedHandler;
			if (handler != null)
				handler(this, e);
		}
		[Infragistics.Shared.LocalizedDescription("LD_UltraTimelineView_DateTimeIntervalLabelToolTipDisplaying")]
		public event Infragistics.Win.UltraWinSchedule.DateTimeIntervalLabelToolTipDisplayingHandler DateTimeIntervalLabelToolTipDisplaying
		{
			add { this.Events.AddHandler(EVENT_DateTimeIntervalLabelToolTipDisplaying, value); }
			remove { this.Events.RemoveHandler(EVENT_DateTimeIntervalLabelToolTipDisplaying, value); }
		}
		/// <summary>
		/// The tooltip events for interval labels, column headers, owner headers and scroll buttons
		/// each have their own key, so handlers attach to one kind of element only.
		/// </summary>
		protected internal virtual void OnDateTimeIntervalLabelToolTipDisplaying(Infragistics.Win.UltraWinSchedule.DateTimeIntervalLabelToolTipDisplayingEventArgs e)
		{
			if (e == null)
				throw new System.ArgumentNullException(Infragistics.Shared.SR.GetString("LE_ArgumentNullException_59"), Infragistics.Shared.SR.GetString("LE_V2_Exception_138"));

			var handler = this.Events[EVENT_DateTimeIntervalLabelToolTipDisplaying] as Infragistics.Win.UltraWinSchedule.DateTimeIntervalLabelToolTipDisplayingHandler;
			if (handler != null)
				handler(this, e);
		}
		[Infragistics.Shared.LocalizedDescription("LD_UltraTimelineView_ColumnHeaderToolTipDisplaying")]
		public event Infragistics.Win.UltraWinSchedule.ColumnHeaderToolTipDisplayingHandler ColumnHeaderToolTipDisplaying
		{
			add { this.Events.AddHandler(EVENT_ColumnHeaderToolTipDisplaying, value); }
			remove { this.Events.RemoveHandler(EVENT_ColumnHeaderToolTipDisplaying, value); }
		}
		protected internal virtual void OnColumnHeaderToolTipDisplaying(Infragistics.Win.UltraWinSchedule.ColumnHeaderToolTipDisplayingEventArgs e)
		{
			if (e == null)
				throw new System.ArgumentNullException(Infragistics.Shared.SR.GetString("LE_ArgumentNullException_59"), Infragistics.Shared.SR.GetString("LE_V2_Exception_138"));

			var handler = this.Events[EVENT_ColumnHeaderToolTipDisplaying] as Infragistics.Win.UltraWinSchedule.ColumnHeaderToolTipDisplayingHandler;
			if (handler != null)
				handler(this, e);
		}
		[Infragistics.Shared.LocalizedDescription("LD_UltraTimelineView_OwnerHeaderToolTipDisplaying")]
		public event Infragistics.Win.UltraWinSchedule.OwnerHeaderToolTipDisplayingHandler OwnerHeaderToolTipDisplaying
		{
			add { this.Events.AddHandler(EVENT_OwnerHeaderToolTipDisplaying, value); }
			remove { this.Events.RemoveHandler(EVENT_OwnerHeaderToolTipDisplaying, value); }
		}
		protected internal virtual void OnOwnerHeaderToolTipDisplaying(Infragistics.Win.UltraWinSchedule.OwnerHeaderToolTipDisplayingEventArgs e)
		{
			if (e == null)
				throw new System.ArgumentNullException(Infragistics.Shared.SR.GetString("LE_ArgumentNullException_59"), Infragistics.Shared.SR.GetString("LE_V2_Exception_138"));

			var handler = this.Events[EVENT_OwnerHeaderToolTipDisplaying] as Infragistics.Win.UltraWinSchedule.OwnerHeaderToolTipDisplayingHandler;
			if (handler != null)
				handler(this, e);
		}
		[Infragistics.Shared.LocalizedDescription("LD_UltraTimelineView_ActivityScrollButtonToolTipDisplaying")]
		public event Infragistics.Win.UltraWinSchedule.ActivityScrollButtonToolTipDisplayingHandler ActivityScrollButtonToolTipDisplaying
		{
			add { this.Events.AddHandler(EVENT_ActivityScrollButtonToolTipDisplaying, value); }
			remove { this.Events.RemoveHandler(EVENT_ActivityScrollButtonToolTipDisplaying, value); }
		}
		protected internal virtual void OnActivityScrollButtonToolTipDisplaying(Infragistics.Win.UltraWinSchedule.ActivityScrollButtonToolTipDisplayingEventArgs e)
		{
			if (e == null)
				throw new System.ArgumentNullException(Infragistics.Shared.SR.GetString("LE_ArgumentNullException_59"), Infragistics.Shared.SR.GetString("LE_V2_Exception_138"));

			var handler = this.Events[EVENT_ActivityScrollButtonToolTipDisplaying] as Infragistics.Win.UltraWinSchedule.ActivityScrollButtonToolTipDisplayingHandler;
			if (handler != null)
				handler(this, e);
		}
		[Infragistics.Shared.LocalizedDescription("LD_UltraTimelineView_ActivityScrollButtonClicked")]
		public event Infragistics.Win.UltraWinSchedule.ActivityScrollButtonClickedHandler ActivityScrollButtonClicked
		{
			add { this.Events.AddHandler(EVENT_ActivityScrollButtonClicked, value); }
			remove { this.Events.RemoveHandler(EVENT_ActivityScrollButtonClicked, value); }
		}
		/// <summary>
		/// Raises ActivityScrollButtonClicked; nothing runs unless a handler is stored under its
		/// key.
		/// </summary>
		protected internal virtual void OnActivityScrollButtonClicked(Infragistics.Win.UltraWinSchedule.ActivityScrollButtonClickedEventArgs e)
		{
			if (e == null)
				throw new System.ArgumentNullException(Infragistics.Shared.SR.GetString("LE_ArgumentNullException_59"), Infragistics.Shared.SR.GetString("LE_V2_Exception_138"));

			var handler = this.Events[EVENT_ActivityScrollButtonClicked] as Infragistics.Win.UltraWinSchedule.ActivityScrollButtonClickedHandler;
			if (handler != null)
				handler(this, e);
		}
		[Infragistics.Shared.LocalizedDescription("LD_UltraTimelineView_AppointmentEnteringEditMode")]
		public event Infragistics.Win.UltraWinSchedule.AppointmentEnteringEditModeHandler AppointmentEnteringEditMode
		{
			add { this.Events.AddHandler(EVENT_AppointmentEnteringEditMode, value); }
			remove { this.Events.RemoveHandler(EVENT_AppointmentEnteringEditMode, value); }
		}
		/// <summary>
		/// Edit mode has four events: Entering and Exiting, each with its own key, and Entered and
		/// Exited after them. Each is raised only through its own On method.
		/// </summary>
		protected internal virtual void OnAppointmentEnteringEditMode(Infragistics.Win.UltraWinSchedule.AppointmentEnteringEditModeEventArgs e)
		{
			if (e == null)
				throw new System.ArgumentNullException(Infragistics.Shared.SR.GetString("LE_ArgumentNullException_59"), Infragistics.Shared.SR.GetString("LE_V2_Exception_138"));

			var handler = this.Events[EVENT_AppointmentEnteringEditMode] as Infragistics.Win.UltraWinSchedule.AppointmentEnteringEditModeHandler;
			if (handler != null)
				handler(this, e);
		}
		[Infragistics.Shared.LocalizedDescription("LD_UltraTimelineView_AppointmentExitingEditMode")]
		public event Infragistics.Win.UltraWinSchedule.AppointmentExitingEditModeHandler AppointmentExitingEditMode
		{
			add { this.Events.AddHandler(EVENT_AppointmentExitingEditMode, value); }
			remove { this.Events.RemoveHandler(EVENT_AppointmentExitingEditMode, value); }
		}
		protected internal virtual void OnAppointmentExitingEditMode(Infragistics.Win.UltraWinSchedule.AppointmentExitingEditModeEventArgs e)
		{
			if (e == null)
				throw new System.ArgumentNullException(Infragistics.Shared.SR.GetString("LE_ArgumentNullException_59"), Infragistics.Shared.SR.GetString("LE_V2_Exception_138"));

			var handler = this.Events[EVENT_AppointmentExitingEditMode] as Infragistics.Win.UltraWinSchedule.AppointmentExitingEditModeHandler;
			if (handler != null)
				handler(this, e);
		}
		[Infragistics.Shared.LocalizedDescription("LD_UltraTimelineView_AppointmentEditModeEntered")]
		public event Infragistics.Win.UltraWinSchedule.AppointmentEditModeEnteredHandler AppointmentEditModeEntered
		{
			add { this.Events.AddHandler(EVENT_AppointmentEditModeEntered, value); }
			remove { this.Events.RemoveHandler(EVENT_AppointmentEditModeEntered, value); }
		}
		protected internal virtual void OnAppointmentEditModeEntered(Infragistics.Win.UltraWinSchedule.AppointmentEditModeEnteredEventArgs e)
		{
			if (e == null)
				throw new System.ArgumentNullException(Infragistics.Shared.SR.GetString("LE_ArgumentNullException_59"), Infragistics.Shared.SR.GetString("LE_V2_Exception_138"));

			var handler = this.Events[EVENT_AppointmentEditModeEntered] as Infragistics.Win.UltraWinSchedule.AppointmentEditModeEnteredHandler;
			if (handler != null)
				handler(this, e);
		}
		[Infragistics.Shared.LocalizedDescription("LD_UltraTimelineView_AppointmentEditModeExited")]
		public event Infragistics.Win.UltraWinSchedule.AppointmentEditModeExitedHandler AppointmentEditModeExited
		{
			add { this.Events.AddHandler(EVENT_AppointmentEditModeExited, value); }
			remove { this.Events.RemoveHandler(EVENT_AppointmentEditModeExited, value); }
		}
		protected internal virtual void OnAppointmentEditModeExited(Infragistics.Win.UltraWinSchedule.AppointmentEditModeExitedEventArgs e)
		{
			if (e == null)
				throw new System.ArgumentNullException(Infragistics.Shared.SR.GetString("LE_ArgumentNullException_59"), Infragistics.Shared.SR.GetString("LE_V2_Exception_138"));

			var handler = this.Events[EVENT_AppointmentEditModeExited] as Infragistics.Win.UltraWinSchedule.AppointmentEditModeExitedHandler;
			if (handler != null)
				handler(this, e);
		}
		[Infragistics.Shared.LocalizedDescription("LD_UltraTimelineView_SelectedAppointmentsDeleting")]
		public event Infragistics.Win.UltraWinSchedule.SelectedAppointmentsDeletingHandler SelectedAppointmentsDeleting
		{
			add { this.Events.AddHandler(EVENT_SelectedAppointmentsDeleting, value); }
			remove { this.Events.RemoveHandler(EVENT_SelectedAppointmentsDeleting, value); }
		}
		/// <summary>
		/// SelectedAppointmentsDeleting and SelectedAppointmentsDeleted use separate keys, so a
		/// handler added to one is never called for the other.
		/// </summary>
		protected internal virtual void OnSelectedAppointmentsDeleting(Infragistics.Win.UltraWinSchedule.SelectedAppointmentsDeletingEventArgs e)
		{
			if (e == null)
				throw new System.ArgumentNullException(Infragistics.Shared.SR.GetString("LE_ArgumentNullException_59"), Infragistics.Shared.SR.GetString("LE_V2_Exception_138"));

			var handler = this.Events[EVENT_SelectedAppointmentsDeleting] as Infragistics.Win.UltraWinSchedule.SelectedAppointmentsDeletingHandler;
			if (handler != null)
				handler(this, e);
		}
		[Infragistics.Shared.LocalizedDescription("LD_UltraTimelineView_SelectedAppointmentsDeleted")]
		public event Infragistics.Win.UltraWinSchedule.SelectedAppointmentsDeletedHandler SelectedAppointmentsDeleted
		{
			add { this.Events.AddHandler(EVENT_SelectedAppointmentsDeleted, value); }
			remove { this.Events.RemoveHandler(EVENT_SelectedAppointmentsDeleted, value); }
		}
		protected internal virtual void OnSelectedAppointmentsDeleted(Infragistics.Win.UltraWinSchedule.SelectedAppointmentsDeletedEventArgs e)
		{
			if (e == null)
				throw new System.ArgumentNullException(Infragistics.Shared.SR.GetString("LE_ArgumentNullException_59"), Infragistics.Shared.SR.GetString("LE_V2_Exception_138"));

			var handler = this.Events[EVENT_SelectedAppointmentsDeleted] as Infragistics.Win.UltraWinSchedule.SelectedAppointmentsDeletedHandler;
			if (handler != null)
				handler(this, e);
		}
		[Infragistics.Shared.LocalizedDescription("LD_UltraTimelineView_VisibleDateTimeRangeChanged")]
		public event Infragistics.Win.UltraWinSchedule.VisibleDateTimeRangeChangedHandler VisibleDateTimeRangeChanged
		{
			add { this.Events.AddHandler(EVENT_VisibleDateTimeRangeChanged, value); }
			remove { this.Events.RemoveHandler(EVENT_VisibleDateTimeRangeChanged, value); }
		}
		/// <summary>
		/// Raises VisibleDateTimeRangeChanged with this control as sender, like every other event
		/// here.
		/// </summary>
		protected internal virtual void OnVisibleDateTimeRangeChanged(Infragistics.Win.UltraWinSchedule.VisibleDateTimeRangeChangedEventArgs e)
		{
			if (e == null)
				throw new System.ArgumentNullException(Infragistics.Shared.SR.GetString("LE_ArgumentNullException_59"), Infragistics.Shared.SR.GetString("LE_V2_Exception_138"));

			var handler = this.Events[EVENT_VisibleDateTimeRangeChanged] as Infragistics.Win.UltraWinSchedule.VisibleDateTimeRangeChangedHandler;
			if (handler != null)
				handler(this, e);
		}
		#region BeginAppointmentEdit
		/// <summary>
		/// Selects the appointment alone, then starts editing it. The appointment must be non-null
		/// and must belong to this control's CalendarInfo; one with no CalendarInfo, or with
		/// another, throws. Returns false without entering edit mode if the selection manager
		/// refuses the selection. Otherwise it returns the result of the edit-mode action.
		/// </summary>
		public bool BeginAppointmentEdit(Appointment appointment)
		{
			if (appointment == null)
				throw new System.ArgumentNullException(nameof(appointment));

			if (appointment.CalendarInfo == null || appointment.CalendarInfo != this.CalendarInfo)
				throw new System.Exception(Infragistics.Shared.SR.GetString("UltraTimelineView_Exception_BeginAppointmentEdit", appointment.Subject));

			bool select = false;
			// deselectOthers is true, so after success this appointment is the only selected item.
			// The edit action that follows then has just one candidate.
			select = this.SelectionManager.Select(appointment, /*deselectOthers*/true, Infragistics.Win.UIActionNotification.UIAction.None);

			// A failed selection ends here, so the editor manager's last-selected appointment is
			// left as it was.
			if (!select)
				return select;

			// Set the last selected appointment to the current one so that we'll start 
			// editing the correct item
			//
			this.EmbeddableEditorManager.SetLastSelectedAppointment(appointment);

			// Put the appointment into drop down edit mode
			//
			select = this.PerformActionHelper(UltraTimelineViewAction.EnterEditMode, false, false, Infragistics.Win.UIActionNotification.UIAction.None);

			// The returned value now reflects whether the edit-mode action ran, not the earlier
			// selection result.
			return select;
		}
		#endregion //BeginAppointmentEdit

		#region DateTimeFromPoint
		/// <summary>
		/// Overload for callers that want the time slot under the point. The column header found by
		/// the shared helper is discarded.
		/// </summary>
		public System.Nullable<System.DateTime> DateTimeFromPoint(System.Drawing.Point point, out Infragistics.Win.UltraWinSchedule.TimelineView.TimeSlotUIElement timeSlotElement)
		{
			Infragistics.Win.UltraWinSchedule.TimelineView.ColumnHeaderUIElement columnHeaderElement = null;
			return this.DateTimeFromPoint(point, out columnHeaderElement, out timeSlotElement);
		}

		/// <summary>
		/// Overload for callers that want the column header. The two public overloads differ only
		/// in the type of the out argument, so the caller's variable type picks one.
		/// </summary>
		public System.Nullable<System.DateTime> DateTimeFromPoint(System.Drawing.Point point, out Infragistics.Win.UltraWinSchedule.TimelineView.ColumnHeaderUIElement columnHeaderElement)
		{
			Infragistics.Win.UltraWinSchedule.TimelineView.TimeSlotUIElement timeSlotElement = null;
			return this.DateTimeFromPoint(point, out columnHeaderElement, out timeSlotElement);
		}

		/// <summary>
		/// Maps a client point to a start time. It takes the deepest element at the point and walks
		/// up its parents, stopping at the first column header or activity area. A header gives its
		/// own StartTime. An activity area gives the StartTime of the nearest time slot. Anything
		/// else returns null with both out values null.
		/// </summary>
		private System.Nullable<System.DateTime> DateTimeFromPoint(System.Drawing.Point point, out Infragistics.Win.UltraWinSchedule.TimelineView.ColumnHeaderUIElement columnHeaderElement, out Infragistics.Win.UltraWinSchedule.TimelineView.TimeSlotUIElement timeSlotElement)
		{
			columnHeaderElement = null;
			timeSlotElement = null;

			UIElement mainElement = this.UIElement;
			Infragistics.Win.UltraWinSchedule.TimelineView.ActivityAreaUIElement activityAreaElement = null;
			// If no element lies at the point, currElement is null, the loop never runs and the
			// method returns null.
			UIElement currElement = mainElement.ElementFromPoint(point);

			while (currElement != null)
			{
				// The header test comes before the activity-area test at each level, so the first
				// matching ancestor of either kind ends the walk.
				columnHeaderElement = currElement as Infragistics.Win.UltraWinSchedule.TimelineView.ColumnHeaderUIElement;

				if (columnHeaderElement != null)
					break;

				activityAreaElement = currElement as Infragistics.Win.UltraWinSchedule.TimelineView.ActivityAreaUIElement;

				if (activityAreaElement != null)
					break;

				currElement = currElement.Parent;
			}

			// The nearest time slot is looked up only for an activity area. A point over a header
			// never fills timeSlotElement, even though the header is preferred below.
			if (columnHeaderElement == null && activityAreaElement != null)
				timeSlotElement = activityAreaElement.GetNearestTimeSlotElement(point, true);

			// Example: a point over a column header returns that header's StartTime, with
			// timeSlotElement left null. A point inside an activity area returns the StartTime of
			// the slot nearest the point.
			if (columnHeaderElement != null)
			{
				return new System.Nullable<System.DateTime>(columnHeaderElement.StartTime);
			}
			else if (timeSlotElement != null)
			{
				return new System.Nullable<System.DateTime>(timeSlotElement.StartTime);
			}

			// Neither a header nor a time slot was found, so the result has no value.
			return default(System.Nullable<System.DateTime>);
		}

		#endregion //DateTimeFromPoint

		#region IsInputKey
		/// <summary>
		/// Every key check clears the cached tab-navigation state before the base class decides
		/// whether the key is treated as input. The cache does not persist from one key press to
		/// the next.
		/// </summary>
		protected override bool IsInputKey(System.Windows.Forms.Keys keyData)
		{
			// The cache may not exist yet, so it is reset only when it is present.
			if (this.tabNavigationCache != null)
				this.tabNavigationCache.Reset();

			return base.IsInputKey(keyData);
		}
		#endregion //IsInputKey

		#region OnCalendarLookAttach
		protected override void OnCalendarLookAttach(UltraCalendarLook newLook, UltraCalendarLook oldLook)
		{
			base.OnCalendarLookAttach(newLook, oldLook);

			// Keeps both scroll bars in step with the newly attached look. When a look is detached
			// (newLook null), or before the scroll manager exists, the scroll bars keep whatever
			// look they had.
			if (this.scrollManager != null && newLook != null)
			{
				this.scrollManager.HScrollBarInfo.ScrollBarLook = newLook.ScrollBarLook;
				this.scrollManager.VScrollBarInfo.ScrollBarLook = newLook.ScrollBarLook;
			}
		}

		#endregion //OnCalendarLookAttach

		#region CreateComponentRole
		protected override Infragistics.Win.AppStyling.ComponentRole CreateComponentRole()
		{
			// Each call returns a new role bound to this control, which the styling system uses to
			// find this control's style settings.
			return new Infragistics.Win.UltraWinSchedule.UltraTimelineViewRole(this);
		}
		#endregion //CreateComponentRole

		#region OnApplicationStyleChanged
		/// <summary>
		/// Called when the <see cref="P:Infragistics.Win.AppStyling.ApplicationStyleManager.Styles"/> collection changes.
		/// </summary>
		/// <remarks>
		/// <para class="body">Overrides should only reset metrics that should reflect the new application style.</para>
		/// <para class="note">Note: If the <see cref="P:Infragistics.Win.UltraWinSchedule.ControlWithActivityBase.StyleSetName"/> property is set to a non-empty value, the metrics will reset when <see cref="M:Infragistics.Win.AppStyling.Collections.ComponentStyleCollection.ApplyStyleSet(System.String)"/> is called.</para>
		/// </remarks>
		protected internal override void OnApplicationStyleChanged()
		{
			// This view's metrics are reset first, and then the base class handles the style
			// change.
			this.Metrics.OnApplicationStyleChanged();
			base.OnApplicationStyleChanged();
		}
		#endregion OnApplicationStyleChanged

		#region ISelectionManager Members

		/// <summary>
		/// Called when the selection manager activates an item. The return value tells it whether
		/// the active state should stay on that item; it is the opposite of whether the active
		/// owner changed. While an embedded editor is in edit mode, it returns true at once and
		/// changes nothing.
		/// </summary>
		bool Infragistics.Win.UltraWinSchedule.ISelectionManager.ActivateItem(Infragistics.Shared.ISelectableItem item)
		{
			// If we are currently in edit mode don't allow any active changes
			if (this.embeddableEditorManager != null && this.embeddableEditorManager.IsInEditMode())
				return true;


			// The item is classified as exactly one kind, in order: time slot descriptor, then
			// owner element, then activity. A later cast is tried only if the earlier ones failed,
			// so at most one of the three locals is non-null.
			Infragistics.Win.UltraWinSchedule.TimelineView.TimeSlotDescriptor timeSlotDescriptor = item as Infragistics.Win.UltraWinSchedule.TimelineView.TimeSlotDescriptor;
			Infragistics.Win.UltraWinSchedule.TimelineView.OwnerUIElement ownerElement = timeSlotDescriptor == null ? item as Infragistics.Win.UltraWinSchedule.TimelineView.OwnerUIElement : null;
			Infragistics.Win.UltraWinSchedule.ActivityBase activity = timeSlotDescriptor == null && ownerElement == null ? item as Infragistics.Win.UltraWinSchedule.ActivityBase : null;

			// In the two single-select activity modes, the activated activity becomes the pivot
			// for later range selection. This happens even in merged grouping, which returns just
			// below.
			if (activity != null)
			{
				var calendarInfo = this.CalendarInfo;
				if (calendarInfo.SelectTypeActivity == Infragistics.Win.UltraWinSchedule.SelectType.Single || 
					calendarInfo.SelectTypeActivity == Infragistics.Win.UltraWinSchedule.SelectType.SingleAutoDrag )
					this.SelectionManager.PivotActivity = activity;
			}

			// if we are using the merged mode then there is no active owner
			if (this.OwnerGroupingStyleResolved == Infragistics.Win.UltraWinSchedule.TimelineViewOwnerGroupingStyle.Merged)
				return false;

			// get a reference to the activity's owner if appropriate
			Infragistics.Win.UltraWinSchedule.Owner owner = null;
			// The owner comes from the time slot, the activity or the owner element. Holidays give
			// no owner, and an item of any other type leaves owner null. Rows and columns are
			// suppressed unless a time slot was activated. The helper reports success, and the
			// inverted value is returned.
			if (timeSlotDescriptor != null)
				owner = timeSlotDescriptor.Owner;
			else if (activity != null)
				owner = activity is Infragistics.Win.UltraWinSchedule.Holiday ? null : activity.Owner;
			else if (ownerElement != null)
				owner = ownerElement.Owner;

			// Indicates whether to suppress rows/cols
			bool suppressRowsCols = timeSlotDescriptor == null;

			// call helper method to do the work
			bool success = this.SetActiveOwnerHelper(owner, Infragistics.Win.UIActionNotification.UIAction.MouseSingleClick, Infragistics.Win.DefaultableBoolean.Default, suppressRowsCols, true);

			// A Boolean value indicating if active should stay on item. Return the opposite depending on whether the active owner was actually set
			return !success;
		}

		void Infragistics.Win.UltraWinSchedule.ISelectionManager.ClearInitialSelection()
		{
		}

		/// <summary>
		/// While a touch pan is selecting, the touch point drives scrolling. Otherwise the current
		/// cursor position is converted to client coordinates.
		/// </summary>
		void Infragistics.Win.UltraWinSchedule.ISelectionManager.DoDragScrollHorizontal(int timerInterval)
		{
			System.Drawing.Point mousePosition = this.panDragSelectionInfo != null ? this.panDragSelectionInfo.TouchPoint : this.PointToClient(System.Windows.Forms.Control.MousePosition);
			this.DoDragScrollHorizontalHelper(mousePosition, timerInterval);
		}

		/// <summary>
		/// Same choice of point as the horizontal case, passed to the vertical helper.
		/// </summary>
		void Infragistics.Win.UltraWinSchedule.ISelectionManager.DoDragScrollVertical(int timerInterval)
		{
			System.Drawing.Point mousePosition = this.panDragSelectionInfo != null ? this.panDragSelectionInfo.TouchPoint : this.PointToClient(System.Windows.Forms.Control.MousePosition);
			this.DoDragScrollVerticalHelper(mousePosition, timerInterval);
		}

		#endregion

		#region DoDragScrollHorizontalHelper
		/// <summary>
		/// Scrolls horizontally when the point leaves the inner drag area. The time-slot selection
		/// is then extended to the slot nearest the point, so the selection follows the pointer as
		/// content moves beneath it.
		/// </summary>
		private void DoDragScrollHorizontalHelper(System.Drawing.Point point, int timerInterval)
		{
			Infragistics.Win.UltraWinSchedule.TimelineView.SelectionManager manager = this.SelectionManager;

			System.Drawing.Rectangle dragScrollRectForward = System.Drawing.Rectangle.Empty;
			System.Drawing.Rectangle dragScrollRectBackward = System.Drawing.Rectangle.Empty;

			// The selection manager supplies two edge rectangles for the horizontal direction, one
			// toward each side.
			manager.GetDragScrollBounds(System.Windows.Forms.Orientation.Horizontal, point, out dragScrollRectForward, out dragScrollRectBackward);

			// Call the TimelineViewScrollManager
			Infragistics.Win.UltraWinSchedule.Timeline.TimelineViewScrollManager mgr = this.ScrollManager;

			// The forward test comes first, so a point that meets both tests scrolls by the
			// forward delta.
			bool isForward = point.X < dragScrollRectForward.Right;
			bool isBackward = point.X > dragScrollRectBackward.Left;
			// Forward gives a negative delta, backward a positive one. Example: forward Right = 20
			// and X = 5 gives -15. Backward Left = 500 and X = 530 gives 30. A point in neither
			// gives 0.
			int delta = isForward ? (dragScrollRectForward.Right - point.X) * -1 : isBackward ? point.X - dragScrollRectBackward.Left : 0;

			// If we are exited the drag rectangle then process drag scroll over time
			if (isForward || isBackward)
			{
				// Scrolls by the signed delta, so a point farther past an edge produces a larger
				// delta.
				mgr.ProcessDragScroll(System.Windows.Forms.Orientation.Horizontal, delta);

				// Verify the child elements after drag scrolling since we need ot adjust based the 
				// updated visual positions
				//
				UIElement mainElement = this.UIElement;
				// Child elements are rebuilt after scrolling so that the time-slot hit test below
				// uses the new positions rather than stale ones.
				mainElement.VerifyChildElements();

				// Get the active owner
				//
				Infragistics.Win.UltraWinSchedule.Owner activeOwner = this.OwnerGroupingStyleResolved == Infragistics.Win.UltraWinSchedule.TimelineViewOwnerGroupingStyle.Separate ? this.ActiveOwner : null;

				// Get the activity area for the active owner
				//
				Infragistics.Win.UltraWinSchedule.TimelineView.ActivityAreaUIElement activityAreaElement = manager.GetActivityAreaUIElement(activeOwner);

				// With separate grouping the activity area of the active owner is used; otherwise
				// null is passed. No range is selected if no activity area is found.
				if (activityAreaElement != null)
				{
					Infragistics.Win.UltraWinSchedule.TimelineView.TimeSlotUIElement timeSlotElement = activityAreaElement.GetNearestTimeSlotElement(point);

					if (timeSlotElement != null)
					{
						Infragistics.Win.UltraWinSchedule.ISelectionManager iManager = this;
						// The range is extended through the ISelectionManager interface, using the
						// descriptor of the slot nearest the point.
						iManager.SelectRange(timeSlotElement.TimeSlotDescriptor, false);
					}
				}
			}
		}
		#endregion DoDragScrollHorizontalHelper

		#region DoDragScrollVerticalHelper
		/// <summary>
		/// Vertical drag scrolling runs only while an appointment is being dragged. Without an
		/// active drag it returns at once.
		/// </summary>
		private void DoDragScrollVerticalHelper(System.Drawing.Point point, int timerInterval)
		{
			if (this.appointmentDragManager == null || !this.appointmentDragManager.IsDragging)
				return;

			System.Drawing.Rectangle dragScrollRectForward = System.Drawing.Rectangle.Empty;
			System.Drawing.Rectangle dragScrollRectBackward = System.Drawing.Rectangle.Empty;
			int distanceOutOfBounds = 0;

			// This overload also passes timerInterval by reference and returns a distance, but
			// that distance is recomputed from the rectangles below.
			this.SelectionManager.GetDragScrollBounds(System.Windows.Forms.Orientation.Vertical, point, out dragScrollRectForward, out dragScrollRectBackward, ref timerInterval, out distanceOutOfBounds);

			bool isForward = point.Y < dragScrollRectForward.Bottom;
			bool isBackward = point.Y > dragScrollRectBackward.Top;

			// Same sign rule as the horizontal case, on Y. Example: forward Bottom = 40 and Y = 10
			// gives -30. Backward Top = 300 and Y = 320 gives 20.
			distanceOutOfBounds = isForward ? (dragScrollRectForward.Bottom - point.Y) * -1 : isBackward ? point.Y - dragScrollRectBackward.Top : 0;

			// If we exited from the drag scroll rectangle, then do drag scroll, which will go over a 
			// time interval and give a quick way to drag out an item to another location
			if (distanceOutOfBounds != 0)
			{
				// Scrolls vertically by the signed distance; a point inside both bounds gives 0
				// and no scroll.
				this.ScrollManager.ProcessDragScroll(System.Windows.Forms.Orientation.Vertical, distanceOutOfBounds);
			}
		}

		#endregion DoDragScrollVerticalHelper
	}

	#endregion //UltraTimelineView
}
