using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinSchedule
{
    #region UltraDayView
	/// <summary>
	/// The UltraDayView UI control displays a user friendly calendar to see and manipulate appointments.
	/// </summary>
    public partial class UltraDayView : ControlWithActivityBase, Infragistics.Shared.IUltraLicensedComponent
        , ISelectionManager
        , ISilentTextBoxOwner
		, IEmbeddableEditorOwner
        , IValidatorClient
        , Infragistics.Win.Touch.IGestureConsumer
    {
        #region Methods

        #region Internal

        #region FireEvent

        internal void FireEvent(DayViewEventIds id, EventArgs e)
        {
            // Events can be disabled through the event manager. When an event is being
            // fired, the corresponding event id is disabled inside this method. This
            // prevents an event to fire inside another event.
            //
            if (!this.EventManager.CanFireEvent(id))
                return;

            // The id must name a defined DayViewEventIds value; anything else is dropped before
            // the in-progress counter is touched.
            if (!Enum.IsDefined(typeof(DayViewEventIds), id))
                return;

            // Marks the id as in progress so a handler that fires the same event again is refused
            // by CanFireEvent above; the finally block always undoes this, even when a handler
            // throws.
            EventManager.IncrementInProgress(id);

            try
            {
                // Each case casts the arguments with "as", so passing the wrong EventArgs type
                // hands null to the On method instead of throwing here.
                switch (id)
                {
                    #region BeforeAppointmentEdited

                    case DayViewEventIds.BeforeAppointmentEdited:
                        this.OnBeforeAppointmentEdited(e as CancelableAppointmentEventArgs);
                        break;

                    #endregion // BeforeAppointmentEdited

                    #region AfterAppointmentEdited

                    case DayViewEventIds.AfterAppointmentEdited:
                        this.OnAfterAppointmentEdited(e as AppointmentEventArgs);
                        break;

                    #endregion // AfterAppointmentEdited

                    #region BeforeAppointmentsMoved

                    case DayViewEventIds.BeforeAppointmentsMoved:
                        this.OnBeforeAppointmentsMoved(e as CancelableAppointmentsEventArgs);
                        break;

                    #endregion // BeforeAppointmentsMoved

                    #region AfterAppointmentsMoved

                    case DayViewEventIds.AfterAppointmentsMoved:
                        this.OnAfterAppointmentsMoved(e as AfterAppointmentsMovedEventArgs);
                        break;

                    #endregion // AfterAppointmentsMoved

                    #region BeforeAppointmentResized

                    case DayViewEventIds.BeforeAppointmentResized:
                        this.OnBeforeAppointmentResized(e as BeforeAppointmentResizedEventArgs);
                        break;

                    #endregion // BeforeAppointmentResized

                    #region AfterAppointmentResized

                    case DayViewEventIds.AfterAppointmentResized:
                        this.OnAfterAppointmentResized(e as AppointmentEventArgs);
                        break;

                    #endregion // AfterAppointmentResized

                    #region BeforeTimeSlotSelectionChanged

                    case DayViewEventIds.BeforeTimeSlotSelectionChanged:
                        this.OnBeforeTimeSlotSelectionChanged(e as BeforeTimeSlotSelectionChangedEventArgs);
                        break;

                    #endregion // BeforeTimeSlotSelectionChanged

                    #region AfterTimeSlotSelectionChanged

                    // AfterTimeSlotSelectionChanged and AfterAppointmentsDeleted take plain
                    // EventArgs, so the arguments are passed through without a cast.
                    case DayViewEventIds.AfterTimeSlotSelectionChanged:
                        this.OnAfterTimeSlotSelectionChanged(e);
                        break;

                    #endregion // AfterTimeSlotSelectionChanged

                    #region BeforeAppointmentToolTipDisplayed

                    case DayViewEventIds.BeforeAppointmentToolTipDisplayed:
                        this.OnBeforeAppointmentToolTipDisplayed(e as BeforeAppointmentToolTipDisplayedEventArgs);
                        break;

                    #endregion // BeforeAppointmentToolTipDisplayed

                    #region BeforeHolidayToolTipDisplayed

                    case DayViewEventIds.BeforeHolidayToolTipDisplayed:
                        this.OnBeforeHolidayToolTipDisplayed(e as BeforeHolidayToolTipDisplayedEventArgs);
                        break;

                    #endregion // BeforeHolidayToolTipDisplayed

                    #region BeforeAppointmentsDeleted

                    case DayViewEventIds.BeforeAppointmentsDeleted:
                        this.OnBeforeAppointmentsDeleted(e as BeforeAppointmentsDeletedEventArgs);
                        break;

                    #endregion // BeforeAppointmentsDeleted

                    #region AfterAppointmentsDeleted

                    case DayViewEventIds.AfterAppointmentsDeleted:
                        this.OnAfterAppointmentsDeleted(e);
                        break;

                    #endregion // AfterAppointmentsDeleted

                    #region BeforeScroll

                    case DayViewEventIds.BeforeScroll:
                        this.OnBeforeScroll(e as BeforeDayViewScrollEventArgs);
                        break;

                    #endregion // BeforeScroll

                    #region AfterScroll

                    case DayViewEventIds.AfterScroll:
                        this.OnAfterScroll(e as AfterDayViewScrollEventArgs);
                        break;

                    #endregion // AfterScroll

                    #region InitializeVisibleDay

                    case DayViewEventIds.InitializeVisibleDay:
                        this.OnInitializeVisibleDay(e as VisibleDayEventArgs);
                        break;

                    #endregion // InitializeVisibleDay

                    #region BeforeActiveOwnerChanged

                    case DayViewEventIds.BeforeActiveOwnerChanged:
                        this.OnBeforeActiveOwnerChanged(e as BeforeActiveOwnerChangedEventArgs);
                        break;

                    #endregion // BeforeActiveOwnerChanged

                    #region AfterActiveOwnerChanged

                    case DayViewEventIds.AfterActiveOwnerChanged:
                        this.OnAfterActiveOwnerChanged(e as AfterActiveOwnerChangedEventArgs);
                        break;

                    #endregion // AfterActiveOwnerChanged

                    #region AfterPerformAction

                    case DayViewEventIds.AfterPerformAction:
                        this.OnAfterPerformAction(e as AfterDayViewPerformActionEventArgs);
                        break;

                    #endregion // AfterPerformAction

                    #region BeforePerformAction

                    case DayViewEventIds.BeforePerformAction:
						this.OnBeforePerformAction(e as BeforeDayViewPerformActionEventArgs);
                        break;

                    #endregion // BeforePerformAction

                    #region AppointmentsDragComplete

                    case DayViewEventIds.AppointmentsDragComplete:
						this.OnAppointmentsDragComplete(e as AppointmentsDragCompleteEventArgs);
                        break;

                    #endregion // AppointmentsDragComplete
				}
            }
            finally
            {
                EventManager.DecrementInProgress(id);
            }


        }

        #endregion // FireEvent

        #region Dispose

        /// <summary>
        /// Releases the unmanaged resouces used by the control and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">Whether to release the managed resources.<br />
        /// True releases both managed and unmanaged resources. False releases only the unmanaged resources.
        /// </param>
        protected override void Dispose( bool disposing )
        {
            // Exit the edit mode of the embeddable editor if this control is in edit mode.
            // 
            if (disposing)
            {
				// Edit mode is left first, while the appearances, images and managers it may still
				// use are alive.
				if (this.EditorInfoProvider.IsInEditMode)
                    this.EditorInfoProvider.ExitEditMode(true, true);

                if (null != this.license)
                {
                    this.license.Dispose();
                    this.license = null;
                }

                if (null != this.timeSlotScrollBar)
                {
                    // Handlers are detached before the scroll bar is disposed so that no scroll
                    // notification arrives on a half-disposed control.
                    this.timeSlotScrollBar.Scroll -= new ScrollEventHandler(this.ScrollHandler);
                    this.timeSlotScrollBar.ValueChanged -= new EventHandler(this.ScrollValueChangedHandler);
                    this.timeSlotScrollBar.Dispose();
                    this.timeSlotScrollBar = null;
                }

				if (null != this.columnGroupScrollBar)
				{
					this.columnGroupScrollBar.Scroll -= new ScrollEventHandler(this.OnColumnGroupScroll);
					this.columnGroupScrollBar.ValueChanged -= new EventHandler(this.OnColumnGroupScrollValueChanged);
					this.columnGroupScrollBar.Dispose();
					this.columnGroupScrollBar = null;
				}

                if (this.reminderImage != null)
                {
                    this.reminderImage.Dispose();
                    this.reminderImage = null;
                }

                if (this.moreItemsDownImage != null)
                {
                    this.moreItemsDownImage.Dispose();
                    this.moreItemsDownImage = null;
                }

                if (this.moreItemsUpImage != null)
                {
                    this.moreItemsUpImage.Dispose();
                    this.moreItemsUpImage = null;
                }

                if (this.toolTip != null)
                {
                    this.toolTip.Dispose();
                    this.toolTip = null;
                }

                if (null != this.inPlaceApptEditManager)
                {
                    this.inPlaceApptEditManager.OnDispose();
                    this.inPlaceApptEditManager = null;
                }

                if (null != this.appearanceHolder)
                {
                    // The holder is unhooked before Reset so that the reset does not raise a
                    // property change back into this control.
                    this.appearanceHolder.SubObjectPropChanged -= this.SubObjectPropChangeHandler;

                    // Reset the appearance as it may be holding on to our references.
                    this.appearanceHolder.Reset();

                    this.appearanceHolder = null;
                }

                if (null != this.allDayEventAreaAppearanceHolder)
                {
                    this.allDayEventAreaAppearanceHolder.SubObjectPropChanged -= this.SubObjectPropChangeHandler;

                    // Reset the appearance as it may be holding on to our references.
                    this.allDayEventAreaAppearanceHolder.Reset();

                    this.allDayEventAreaAppearanceHolder = null;
                }

                if (null != this.editAppearanceHolder)
                {
                    this.editAppearanceHolder.SubObjectPropChanged -= this.SubObjectPropChangeHandler;

                    // Reset the appearance as it may be holding on to our references.
                    this.editAppearanceHolder.Reset();

                    this.editAppearanceHolder = null;
                }

                if (null != this.nonWorkingHourTimeSlotAppearanceHolder)
                {
                    this.nonWorkingHourTimeSlotAppearanceHolder.SubObjectPropChanged -= this.SubObjectPropChangeHandler;

                    // Reset the appearance as it may be holding on to our references.
                    this.nonWorkingHourTimeSlotAppearanceHolder.Reset();

                    this.nonWorkingHourTimeSlotAppearanceHolder = null;
                }

                if (null != this.selectedTimeSlotAppearanceHolder)
                {
                    this.selectedTimeSlotAppearanceHolder.SubObjectPropChanged -= this.SubObjectPropChangeHandler;

                    // Reset the appearance as it may be holding on to our references.
                    this.selectedTimeSlotAppearanceHolder.Reset();

                    this.selectedTimeSlotAppearanceHolder = null;
                }

                if (null != this.selectedVisibleDayAppearanceHolder)
                {
                    this.selectedVisibleDayAppearanceHolder.SubObjectPropChanged -= this.SubObjectPropChangeHandler;

                    // Reset the appearance as it may be holding on to our references.
                    this.selectedVisibleDayAppearanceHolder.Reset();

                    this.selectedVisibleDayAppearanceHolder = null;
                }

                if (null != this.workingHourTimeSlotAppearanceHolder)
                {
                    this.workingHourTimeSlotAppearanceHolder.SubObjectPropChanged -= this.SubObjectPropChangeHandler;

                    // Reset the appearance as it may be holding on to our references.
                    this.workingHourTimeSlotAppearanceHolder.Reset();

                    this.workingHourTimeSlotAppearanceHolder = null;
                }

                if (null != this.timeSlotDescriptorAppearanceHolder)
                {
                    this.timeSlotDescriptorAppearanceHolder.SubObjectPropChanged -= this.SubObjectPropChangeHandler;

                    // Reset the appearance as it may be holding on to our references.
                    this.timeSlotDescriptorAppearanceHolder.Reset();

                    this.timeSlotDescriptorAppearanceHolder = null;
                }

                if (this.currentTimeIndicatorTimer != null)
                {
                    // The tick handler is removed before disposal so a pending tick cannot reach a
                    // control that is going away.
                    this.currentTimeIndicatorTimer.Tick -= new EventHandler(this.OnCurrentTimeIndicatorTimerTick);
                    this.currentTimeIndicatorTimer.Dispose();
                    this.currentTimeIndicatorTimer = null;
                }

                if (null != this.allDayEventManager)
                {
					this.allDayEventManager.Dispose();
					this.allDayEventManager = null;
                }

            }
            
            // The base class is always called, also when disposing is false and only unmanaged
            // resources are released.
            base.Dispose( disposing );
        }

        #endregion // Dispose

        #endregion // Internal

		#region Protected

        #region ControlUIElement

        /// <summary>
        /// Returns the main ui element associated with the control.
        /// </summary>
        /// <value>May return null if the control is not visible (<see cref="Control.Visible"/> is false)or if the handle for the control hasn't been created.</value>
        protected override Infragistics.Win.ControlUIElementBase ControlUIElement
        {
            get
            {
                // The main element is created lazily on first access, so this getter never returns
                // null once called.
                if (null == this.mainElement)
                    this.mainElement = new DayView.UltraDayViewUIElement(this);

                return this.mainElement;
            }
        }

        #endregion // ControlUIElement

        #region DefaultSize

        /// <summary>
        /// Specifies the size of when this control is dropped on the designSurface 
        /// of a form designer.
        /// </summary>
        protected override System.Drawing.Size DefaultSize
        {
            get
            {
                return new Size(224,168);
            }
        }

        #endregion // DefaultSize

        #region GetKeyActionMappings

        internal override KeyActionMappingsBase GetKeyActionMappings()
        {
            return KeyActionMappings;
        }

        #endregion // GetKeyActionMappings

		#region GetCurrentState

		internal override long GetCurrentState()
		{
			// The state is narrowed to int before widening to long; only bits that fit in an int
			// are reported.
			return (int)CurrentState;
		}

		#endregion // GetCurrentState

		#region OnFontChanged

		/// <summary>
        /// This is called when the font associated with this object needs to be changed.
		/// </summary>
		/// <param name="e">not used</param>
		protected override void OnFontChanged(System.EventArgs e)
		{
			base.OnFontChanged(e);

			// Row heights depend on the font, so cached heights must be rebuilt after a font
			// change.
			this.DirtyCachedHeights();
		}

		#endregion // OnFontChanged

        #region OnPropertyChanged

        /// <summary>
        /// Raises the <b>PropertyChanged</b> event.
        /// </summary>
        /// <param name="e">A <see cref="PropertyChangedEventArgs"/> that contains the event data.</param>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            // Property ids come from two enums; the type test picks the one the id belongs to
            // before casting.
            if (e.ChangeInfo.PropId is UltraControlPropIds)
            {
                if ((UltraControlPropIds)e.ChangeInfo.PropId == UltraControlPropIds.Font)
                {
                    this.DirtyCachedHeights();
                }
			}
			else if (e.ChangeInfo.PropId is PropertyIds)
			{
				switch ((PropertyIds)e.ChangeInfo.PropId)
				{
					// Grouping and owner headers change the header rows, so the cached heights no
					// longer apply.
					case PropertyIds.GroupingStyle:
                    case PropertyIds.ShowOwnerHeader:
						this.DirtyCachedHeights();
						break;

					case PropertyIds.MinimumVisibleTimeSlots:
					case PropertyIds.ShowClickToAddIndicator:
					case PropertyIds.AllDayEventAreaScrolling:
					case PropertyIds.AllDayEventAreaPreferredMaxHeight:
						// These settings change the all day area's size: its layout, the height
						// metric and the child elements are all rebuilt, and the elements are
						// verified at once so the new height takes effect immediately.
						this.AllDayEventManager.Dirty();
						this.Metrics.Dirty(DayViewMetric.AllDayEventAreaHeight);
						this.UIElement.DirtyChildElements();
						this.UIElement.VerifyChildElements();
						break;

					case PropertyIds.PreferredColumnWidth:
						// Only the width metric depends on the preferred column width; heights
						// stay valid.
						this.Metrics.Dirty(DayViewMetric.ColumnsWidth);
						break;
				}
			}
		}

		#endregion // OnPropertyChanged

		#region OnFirstPaint

		internal override void OnFirstPaint()
		{
			// Dirty all metrics.
			this.Metrics.Dirty(DayViewMetric.All);
		}

		#endregion // OnFirstPaint

		#region OnResize

		/// <summary>
		/// Raises the <see cref="Control.Resize"/> event.
		/// </summary>
		/// <param name="eventArgs">An <see cref="EventArgs"/> object that provides the arguments for the event.</param>
		protected override void OnResize(EventArgs eventArgs)
		{
			base.OnResize(eventArgs);

			// Column widths are derived from the client width, so every resize invalidates them.
			this.Metrics.Dirty(DayViewMetric.ColumnsWidth);
		}

		#endregion // OnResize

        #region OnKeyDown

        /// <summary>
        /// This is called when the key is pressed down.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            
            if (e.Handled)
			{
                return;
			}

			// An editor that cannot take focus gets its keys through the owner; an editor with its
			// own focus receives them directly.
			EmbeddableEditorBase ef = this.EditorInfoProvider.GetEditor(this.editModeActivity);

			if ( null != ef && ef.IsInEditMode && !ef.CanFocus )
			{
				this.EmbeddableEditorOwner.RaiseKeyDown( e );

				if ( e.Handled )
					return;
			}

			// Holding Ctrl during an appointment drag switches the drag mode; the elements are
			// rebuilt and painted at once so the feedback matches the key state.
			if (this.appointmentDragData != null && e.Control)
			{
				this.ProcessAppointmentDragControlKey(true, true);
				this.ControlUIElement.DirtyChildElements(true);
				this.Update();

				e.Handled = true;
			}

            if (AppointmentResizeData.Resizing)
            {
                // Only a bare Escape cancels; Escape with a modifier leaves the resize running.
                if (e.KeyData == Keys.Escape)	// cancel resize
                    this.CancelAppointmentResize();
            }

			if (this.panDragSelectionInfo != null && this.panDragSelectionInfo.Started)
			{
				// Escape ends the pan drag selection as cancelled.
				if (e.KeyData == Keys.Escape)
					this.OnDragOperationEnded(true, true);
			}
        }
        #endregion // OnKeyDown

        #region OnKeyPress

        /// <summary>
        /// Raises the <see cref="Control.KeyPress"/> event.
        /// </summary>
        /// <param name="e">A <see cref="KeyPressEventArgs"/> object that provides the arguments for the event.</param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            if (e.Handled)
                return;

            EmbeddableEditorBase editor = this.EditorInfoProvider.GetEditor(this.editModeActivity);
                        
			if ( null != editor && editor.IsInEditMode && !editor.CanFocus )
			{
                this.EmbeddableEditorOwner.RaiseKeyPress(e);

				if ( e.Handled )
					return;
			}
        }

        #endregion // OnKeyPress

        #region OnKeyUp

        /// <summary>
        /// Raises the <see cref="Control.KeyUp"/> event.
        /// </summary>
        /// <param name="e">A <see cref="KeyEventArgs"/> object that provides the arguments for the event.</param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
			base.OnKeyUp(e);

			if (e.Handled)
				return;

			EmbeddableEditorBase editor = this.EditorInfoProvider.GetEditor(this.editModeActivity);
			
			if (editor != null && editor.IsInEditMode && ! editor.CanFocus)
			{
				this.EmbeddableEditorOwner.RaiseKeyUp(e);

				if (e.Handled)
					return;
			}
			
			// Releasing Ctrl during a drag switches the drag mode back, and the drag cursor is
			// restored because the repaint can replace it.
			if (this.appointmentDragData != null && e.KeyCode == Keys.ControlKey)
			{
				this.ProcessAppointmentDragControlKey(false, true);
				this.ControlUIElement.DirtyChildElements(true);
				this.Update();

				Cursor.Current = this.DragCursor;
			}
		}

        #endregion // OnKeyUp

        #region OnDoubleClick

        /// <summary>
        /// Raises the <see cref="Control.DoubleClick"/> event.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs"/> object that provides the arguments for the event.</param>
        protected override void OnDoubleClick(EventArgs e)
        {
            // A double click over the click-to-add indicator appointment is not flagged
            // so that the dialog asking for the type of the new activity can still open.
            //
            Point p = this.PointToClient( Control.MousePosition );
            // The position is read from the current mouse position, since the double-click
            // arguments carry no point.
            Appointment appt = this.GetAppointmentFromPoint( p );
            if ( null == appt || appt != this.clickToAddAppointment )
                this.DoubleClickReceived = true;

            base.OnDoubleClick(e);
        }

        #endregion // OnDoubleClick

        #region OnMouseDown

        /// <summary>
        /// Raises the <see cref="Control.MouseDown"/> event.
        /// </summary>
        /// <param name="e">A <see cref="MouseEventArgs"/> that contains the event data.</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The flag is cleared on every press so that a later double click sets it afresh.
            this.DoubleClickReceived = false;

			// Exit the edit mode unless the point clicked is on an embeddable element.
			//
			if (null != this.editModeActivity && null != this.ControlUIElement)
			{
				// Walks from the element under the mouse up through its parents; a click inside
				// any embeddable element keeps edit mode.
				bool exitEditMode = true;
				for (UIElement ele = this.ControlUIElement.ElementFromPoint(new Point(e.X, e.Y));
					null != ele; ele = ele.Parent)
				{
					// If the element underneath the point is an embeddable element, that
					// means we shouldn't exit the edit mode.
					if (ele is EmbeddableUIElementBase)
					{
						exitEditMode = false;
						break;
					}
				}
				if (exitEditMode)
				{
					this.EditorInfoProvider.ExitEditMode( false, true );
					// If the editor refused to leave edit mode, such as when its value fails
					// validation, the click is swallowed and no further mouse handling runs.
					if (this.EditorInfoProvider.IsInEditMode)
						return;
				}
			}

            // A right button press during an appointment drag ends the drag as cancelled.
            if (this.appointmentDragData != null && (e.Button & MouseButtons.Right) == MouseButtons.Right)
            {
                ((ISelectionManager)this).OnDragEnd(true);
            }

				// Active owner switching only applies when the view is grouped by owner.
				if (null != this.ControlUIElement && DayViewGroupingStyle.NoGrouping != this.GroupingStyle)
				{
					// Get the element underneath the mouse to find out which owner
					// should become the active owner.
					//
					Point point = new Point(e.X, e.Y);
					UIElement elem = this.ControlUIElement.ElementFromPoint(point);
					
					if (null != elem)
					{
						Owner owner = elem.GetContext(typeof(Owner)) as Owner;
						Infragistics.Shared.ISelectableItem item = elem.SelectableItem;
						// The owner only changes when the click lands on a selectable item that
						// belongs to another owner.
						if (null != owner && owner != this.ActiveOwner && null != item)
						{
							bool activateOwner = true;
							
							if (null != item)
							{
								// Only check the selections if the ctrl or shift key is pressed.
								//
								if (0 != (Control.ModifierKeys & (Keys.Shift | Keys.Control)))
								{
									// With Shift or Ctrl held the user is extending a selection;
									// the owner only switches when that would not mix selections
									// across owners. Shift on a time slot or day never switches
									// it.
									if (item is Appointment)
										activateOwner = 0 == this.CalendarInfo.SelectedAppointments.Count;
									else if (item is Holiday)
										activateOwner = 0 == this.CalendarInfo.SelectedHolidays.Count;
									else if (item is SelectableTimeSlot && (Keys.Shift == (Control.ModifierKeys & Keys.Shift)))
										activateOwner = false;
									else if (item is VisibleDay && (Keys.Shift == (Control.ModifierKeys & Keys.Shift)))
										activateOwner = false;
								}
							}

							if (activateOwner)
							{
								// The old owner's selections are cleared before switching so they
								// do not linger under the new owner.
								this.ClearSelections(false, true, true, false, false);
								this.ActiveOwner = owner;
							}
						}
					}
				}

            base.OnMouseDown(e);
        }

        #endregion // OnMouseDown

        #region OnMouseWheel

        /// <summary>
        /// Raises the <see cref="Control.MouseWheel"/> event.
        /// </summary>
        /// <param name="e">A <see cref="MouseEventArgs"/> that contains the event data.</param>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // Call the base implementation before the code below is skipped when the
            // control is in edit mode.
            // 
            base.OnMouseWheel( e );
            
            // The cast yields null when the arguments are a plain MouseEventArgs, which cannot
            // report whether they were handled.
            HandledMouseEventArgs handledMouseEvent = e as HandledMouseEventArgs;

            // The all day event area gets the first chance to process the wheel. The
            // HandledMouseEventArgs is marked as handled once it has been processed.
            this.AllDayEventManager.OnMouseWheel(handledMouseEvent);

            if (null == handledMouseEvent ||
                !handledMouseEvent.Handled)
            {
                // The wheel is claimed here so a parent control does not scroll as well.
                if (null != handledMouseEvent)
                    handledMouseEvent.Handled = true;

                if (false == this.IsInEditMode)
                {
                    // Subtract to scroll as opposed to add
                    this.ScrollBy((e.Delta / 120) * SystemInformation.MouseWheelScrollLines * -1);
                    this.ConfigureTimeSlotScrollBar();

                    // The click-to-add indicator marks a slot that has just scrolled away, so it
                    // is removed.
                    if (null != UltraScheduleControlBase.clickToAddAppointmentElementParent)
                        UltraScheduleControlBase.RemoveClickToAddAppointmentUIElement(UltraScheduleControlBase.clickToAddAppointmentElementParent, true);
                }
            }
        }

        #endregion // OnMouseWheel

        #region OnSubObjectPropChanged

        /// <summary>
        /// An overridable virtual function that gets called when the Appearance object (that has this object 
        /// as a subscriber) notifies of a PropertyChanged change
        /// </summary>
        /// <param name="propChangeInfo">Object that describes the source of the sub object property change notification</param>
        protected override void OnSubObjectPropChanged(PropChangeInfo propChangeInfo)
        {
            // Appearance changes before the handle exists are ignored; the first paint dirties
            // every metric anyway.
            if (!this.Created)
                return;

            if (this.HasAppearance && propChangeInfo.Source == this.appearanceHolder.RootAppearance)
            {
                if (null != propChangeInfo.FindPropId(AppearancePropIds.FontData))
                    this.DirtyCachedHeights();

                ControlUIElement.Invalidate(true);
            }

            if (this.HasTimeSlotDescriptorAppearance && propChangeInfo.Source == this.timeSlotDescriptorAppearanceHolder.RootAppearance)
            {
                // Only a font name or size change affects the descriptor width metric; other
                // appearance changes just need the elements rebuilt.
                if ((null != propChangeInfo.FindPropId(FontDataPropIds.Name)) ||
                    (null != propChangeInfo.FindPropId(FontDataPropIds.SizeInPoints)))
                {
                    this.Metrics.Dirty(DayViewMetric.TimeSlotDescriptorWidthSingleDayViewCellMinHeight);    
                }

                this.ControlUIElement.DirtyChildElements();
            }

            if (this.HasAllDayEventAreaAppearance && propChangeInfo.Source == this.allDayEventAreaAppearanceHolder.RootAppearance)
            {
                if ((null != propChangeInfo.FindPropId(FontDataPropIds.Name)) ||
                    (null != propChangeInfo.FindPropId(FontDataPropIds.SizeInPoints)))
                {
					this.AllDayEventManager.Dirty();

                    this.ControlUIElement.DirtyChildElements();
                }
            }

            // At design time, changes to the VisibleDays collection are neither passed
            // to the base implementation nor notified.
            bool isVisibleDaysPopulation = null != propChangeInfo && this.DesignMode
               && propChangeInfo.PropId is PropertyIds
               && PropertyIds.VisibleDays == (PropertyIds)propChangeInfo.PropId;
            if (!isVisibleDaysPopulation)
                base.OnSubObjectPropChanged(propChangeInfo);

            // Maps the source of the change to the property id reported to listeners; a source not
            // listed ends the method without notification.
            PropertyIds propId;

            if (this.HasAllDayEventAreaAppearance && propChangeInfo.Source == this.allDayEventAreaAppearanceHolder.RootAppearance)
            {
                propId = PropertyIds.AllDayEventAreaAppearance;
                this.ControlUIElement.Invalidate();
            }
            else if (this.HasAppearance && propChangeInfo.Source == this.appearanceHolder.RootAppearance)
                propId = PropertyIds.Appearance;
            else if (this.HasEditAppearance && propChangeInfo.Source == this.editAppearanceHolder.RootAppearance)
                propId = PropertyIds.EditAppearance;
            else if (this.HasNonWorkingHourTimeSlotAppearance && propChangeInfo.Source == this.nonWorkingHourTimeSlotAppearanceHolder.RootAppearance)
            {
                propId = PropertyIds.NonWorkingHourTimeSlotAppearance;
                this.ControlUIElement.Invalidate();
            }
            else if (this.HasSelectedVisibleDayAppearance && propChangeInfo.Source == this.selectedVisibleDayAppearanceHolder.RootAppearance)
            {
                propId = PropertyIds.SelectedVisibleDayAppearance;
                this.ControlUIElement.Invalidate();
            }
            else if (this.HasSelectedTimeSlotAppearance && propChangeInfo.Source == this.selectedTimeSlotAppearanceHolder.RootAppearance)
            {
                propId = PropertyIds.SelectedTimeSlotAppearance;
                this.ControlUIElement.Invalidate();
            }
            else if (this.TimeSlots == propChangeInfo.Source)
            {
                propId = PropertyIds.TimeSlots;
            }
            else if (this.VisibleDays == propChangeInfo.Source)
            {
                propId = PropertyIds.VisibleDays;
            }
            else if (this.HasWorkingHourTimeSlotAppearance && propChangeInfo.Source == this.workingHourTimeSlotAppearanceHolder.RootAppearance)
            {
                propId = PropertyIds.WorkingHourTimeSlotAppearance;
                this.ControlUIElement.Invalidate();
            }
            else
                return;

            if (!isVisibleDaysPopulation)
                base.NotifyPropChange(propId, propChangeInfo);
        }

        #endregion // OnSubObjectPropChanged

		#region OnBeforeDisplayAppointmentDialog

		/// <summary>
		/// Called before the appointment dialog is displayed.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnBeforeDisplayAppointmentDialog( DisplayAppointmentDialogEventArgs e )
		{
			if ( !e.Cancel )
			{
				// The delay is set to zero and the tool tip hidden so it does not appear over the
				// dialog.
				this.ToolTip.InitialDelay = 0;
				this.ToolTip.Hide();
			}
		}

		#endregion // OnBeforeDisplayAppointmentDialog

		#endregion // Protected

		#region Private

		#region SetActiveOwner

		private void SetActiveOwner(Owner value, DefaultableBoolean clearSelectedActivities)
		{
			// Setting the same owner fires no events and keeps the selection.
			if (this.activeOwner == value)
				return;

			BeforeActiveOwnerChangedEventArgs beforeArgs = new BeforeActiveOwnerChangedEventArgs(value);
			// Anything but an explicit False clears the selected activities; handlers of the
			// before event may change this choice.
			beforeArgs.ClearSelectedActivities = clearSelectedActivities != DefaultableBoolean.False;
			this.FireEvent(DayViewEventIds.BeforeActiveOwnerChanged, beforeArgs);

			// A cancelled change leaves the owner and the selection as they were, and the after
			// event is not fired.
			if (beforeArgs.Cancel)
				return;

			this.activeOwner = value;
			this.ClearSelections(false, false, false, beforeArgs.ClearSelectedActivities, beforeArgs.ClearSelectedActivities);

			// With the Office2007 view style the elements are rebuilt, since the active owner
			// changes their layout; otherwise a repaint is enough.
			if (this.ViewStyleResolved == ViewStyle.Office2007 && null != this.UIElement)
				this.UIElement.DirtyChildElements();
			else
				this.Invalidate();

			this.FireEvent(DayViewEventIds.AfterActiveOwnerChanged, new AfterActiveOwnerChangedEventArgs(this.activeOwner));
			this.NotifyPropChange(PropertyIds.ActiveOwner);
		}

		#endregion // SetActiveOwner

		#endregion // Private

        #endregion // Methods

		#region Properties

		#region ActiveOwner

		/// <summary>
		/// Gets or sets the owner that is currently active.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Owner ActiveOwner
		{
			get
			{
				return this.activeOwner;
			}
			set
			{
				// Setting the property always clears selected activities unless a handler of the
				// before event turns that off.
				this.SetActiveOwner(value, DefaultableBoolean.True);
			}
		}

		#endregion // ActiveOwner

		#region AllDayEventAreaAppearance

		/// <summary>
		/// Gets or sets the appearance of the all day event area.
		/// </summary>
		[LocalizedDescription("LD_UltraDayView_P_AllDayEventAreaAppearance")]
		[LocalizedCategory("LC_Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public AppearanceBase AllDayEventAreaAppearance
		{
			get
			{
				if (null == this.allDayEventAreaAppearanceHolder)
				{
					this.allDayEventAreaAppearanceHolder = new AppearanceHolder();
					this.allDayEventAreaAppearanceHolder.SubObjectPropChanged += this.SubObjectPropChangeHandler;
				}

				// The collection is assigned on each access so the holder resolves named
				// appearances against the current Appearances collection.
				this.allDayEventAreaAppearanceHolder.Collection = this.Appearances;
				return this.allDayEventAreaAppearanceHolder.Appearance;
			}
			set
			{
				// Assigning the appearance already held returns without dirtying the area or
				// notifying.
				if (null != this.allDayEventAreaAppearanceHolder &&
					this.allDayEventAreaAppearanceHolder.HasAppearance &&
					value == this.allDayEventAreaAppearanceHolder.Appearance)
					return;

				if (null == this.allDayEventAreaAppearanceHolder)
				{
					this.allDayEventAreaAppearanceHolder = new AppearanceHolder();
					this.allDayEventAreaAppearanceHolder.SubObjectPropChanged += this.SubObjectPropChangeHandler;
				}

				this.allDayEventAreaAppearanceHolder.Collection = this.Appearances;
				this.allDayEventAreaAppearanceHolder.Appearance = value;

				// The all day area is laid out from this appearance, so it is rebuilt and not only
				// repainted.
				this.AllDayEventManager.Dirty();
				this.Invalidate();
				this.NotifyPropChange(PropertyIds.AllDayEventAreaAppearance);
			}
		}

		/// <summary>
		/// Returns whether an appearance has been created for the all day event area.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool HasAllDayEventAreaAppearance
		{
			get
			{
				return null != this.allDayEventAreaAppearanceHolder && this.allDayEventAreaAppearanceHolder.HasAppearance;
			}
		}

		/// <summary>
		/// Returns true if the <see cref="AllDayEventAreaAppearance"/> needs to be serialized.
		/// </summary>
		protected bool ShouldSerializeAllDayEventAreaAppearance()
		{
			return this.HasAllDayEventAreaAppearance && this.allDayEventAreaAppearanceHolder.ShouldSerialize();
		}

		/// <summary>
		/// Resets the <see cref="AllDayEventAreaAppearance"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAllDayEventAreaAppearance()
		{
			if (this.HasAllDayEventAreaAppearance)
			{
				this.allDayEventAreaAppearanceHolder.Reset();
				this.ControlUIElement.Invalidate();
			}
		}

		#endregion // AllDayEventAreaAppearance

		#region AllowColumnResizing

		/// <summary>
		/// Gets or sets whether the columns can be resized.
		/// </summary>
		[LocalizedDescription("LD_UltraDayView_P_AllowColumnResizing")]
		[LocalizedCategory("LC_Appearance")]
		public DefaultableBoolean AllowColumnResizing
		{
			get
			{
				return this.allowColumnResizing;
			}
			set
			{
				if (value == this.allowColumnResizing)
					return;

				// Undefined enum values are rejected before they are stored.
				if (!Enum.IsDefined(typeof(DefaultableBoolean), value))
					throw new ArgumentOutOfRangeException();

				this.allowColumnResizing = value;
				this.ControlUIElement.DirtyChildElements();
				this.NotifyPropChange(PropertyIds.AllowColumnResizing);
			}
		}

		/// <summary>
		/// Returns true if the <see cref="AllowColumnResizing"/> needs to be serialized.
		/// </summary>
		protected bool ShouldSerializeAllowColumnResizing()
		{
			// Only a non-default value is written by the designer.
			return this.allowColumnResizing != DefaultableBoolean.Default;
		}

		/// <summary>
		/// Resets the <see cref="AllowColumnResizing"/> to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAllowColumnResizing()
		{
			this.AllowColumnResizing = DefaultableBoolean.Default;
		}

		/// <summary>
		/// Returns whether the columns can be resized. By default they can when the days are grouped.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool AllowColumnResizingResolved
		{
			get
			{
				switch (this.allowColumnResizing)
				{
					case DefaultableBoolean.True:
						return true;

					case DefaultableBoolean.False:
						return false;

					default:
						// By default columns can be resized only when the view is grouped.
						return this.groupingStyle != DayViewGroupingStyle.NoGrouping;
				}
			}
		}

		#endregion // AllowColumnResizing

		#region Appearance

		/// <summary>
		/// Gets or sets the appearance of the control.
		/// </summary>
		[LocalizedDescription("LD_UltraDayView_P_Appearance")]
		[LocalizedCategory("LC_Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public AppearanceBase Appearance
		{
			get
			{
				if (null == this.appearanceHolder)
				{
					this.appearanceHolder = new AppearanceHolder();
					this.appearanceHolder.SubObjectPropChanged += this.SubObjectPropChangeHandler;
				}

				this.appearanceHolder.Collection = this.Appearances;
				return this.appearanceHolder.Appearance;
			}
			set
			{
				if (null != this.appearanceHolder &&
					this.appearanceHolder.HasAppearance &&
					value == this.appearanceHolder.Appearance)
					return;

				if (null == this.appearanceHolder)
				{
					this.appearanceHolder = new AppearanceHolder();
					this.appearanceHolder.SubObjectPropChanged += this.SubObjectPropChangeHandler;
				}

				this.appearanceHolder.Collection = this.Appearances;
				this.appearanceHolder.Appearance = value;

				// The control appearance can carry a font, which drives the cached row heights.
				this.DirtyCachedHeights();
				this.NotifyPropChange(PropertyIds.Appearance);
			}
		}

		/// <summary>
		/// Returns whether an appearance has been created for the control.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool HasAppearance
		{
			get
			{
				return null != this.appearanceHolder && this.appearanceHolder.HasAppearance;
			}
		}

		/// <summary>
		/// Returns true if the <see cref="Appearance"/> needs to be serialized.
		/// </summary>
		protected bool ShouldSerializeAppearance()
		{
			return this.HasAppearance && this.appearanceHolder.ShouldSerialize();
		}

		/// <summary>
		/// Resets the <see cref="Appearance"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAppearance()
		{
			if (this.HasAppearance)
			{
				this.appearanceHolder.Reset();
				this.ControlUIElement.Invalidate();
			}
		}

		#endregion // Appearance

		#region AutoAppointmentCreate

		/// <summary>
		/// Gets or sets whether appointments are created automatically.
		/// </summary>
		[LocalizedDescription("LD_UltraDayView_P_AutoAppointmentCreate")]
		[LocalizedCategory("LC_Behavior")]
		public bool AutoAppointmentCreate
		{
			get
			{
				return this.autoAppointmentCreate;
			}
			set
			{
				if (value == this.autoAppointmentCreate)
					return;

				this.autoAppointmentCreate = value;
				this.NotifyPropChange(PropertyIds.AutoAppointmentCreate);
			}
		}

		/// <summary>
		/// Returns true if the <see cref="AutoAppointmentCreate"/> needs to be serialized.
		/// </summary>
		protected bool ShouldSerializeAutoAppointmentCreate()
		{
			// The default is false, so only true needs serializing.
			return this.AutoAppointmentCreate;
		}

		/// <summary>
		/// Resets the <see cref="AutoAppointmentCreate"/> to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAutoAppointmentCreate()
		{
			this.AutoAppointmentCreate = false;
		}

		#endregion // AutoAppointmentCreate

		#region AutoAppointmentDialog

		/// <summary>
		/// Gets or sets whether the appointment dialog is displayed automatically.
		/// </summary>
		[LocalizedDescription("LD_UltraDayView_P_AutoAppointmentDialog")]
		[LocalizedCategory("LC_Behavior")]
		public bool AutoAppointmentDialog
		{
			get
			{
				return this.autoAppointmentDialog;
			}
			set
			{
				if (value == this.autoAppointmentDialog)
					return;

				this.autoAppointmentDialog = value;
				this.NotifyPropChange(PropertyIds.AutoAppointmentDialog);
			}
		}

		/// <summary>
		/// Returns true if the <see cref="AutoAppointmentDialog"/> needs to be serialized.
		/// </summary>
		protected bool ShouldSerializeAutoAppointmentDialog()
		{
			// The default is true, so only false needs serializing.
			return !this.AutoAppointmentDialog;
		}

		/// <summary>
		/// Resets the <see cref="AutoAppointmentDialog"/> to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAutoAppointmentDialog()
		{
			this.AutoAppointmentDialog = true;
		}

		#endregion // AutoAppointmentDialog

		#region BackColor

		/// <summary>
		/// Not used by this control.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new Color BackColor
		{
			get
			{
				return base.BackColor;
			}
			set
			{
				base.BackColor = value;
			}
		}

		#endregion // BackColor

		#region BackgroundImage

		/// <summary>
		/// Not used by this control.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Image BackgroundImage
		{
			get
			{
				return base.BackgroundImage;
			}
			set
			{
				base.BackgroundImage = value;
			}
		}

		#endregion // BackgroundImage

		#endregion // Properties
    }

	#endregion // UltraDayView
}
