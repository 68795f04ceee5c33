/*
 * Exposes the day view to accessibility clients, handles its touch gestures, and defines helper
 * types for all-day event layout and appointment resizing. DayViewAccessibleObject lays out a
 * fixed child order: the active day first, then the group elements or the heading and day areas,
 * then the scroll bars. Its static helpers find UI elements by type, and ProcessSelection turns
 * AccessibleSelection flags into ISelectionManager calls. The gesture overrides pass to the base
 * class only when their event is enabled in the EventManager. A pan drag selection lives in
 * panDragSelectionInfo: StartDragSelection creates it, OnPanGesture drives it through
 * DoPanDragSelect, and OnGestureCompleted ends it with a simulated mouse up and drag end.
 * AllDayEvent and AppointmentResizeData carry per-event span and per-resize state for other parts
 * of the control.
 */
using System;
using Infragistics.Win.Touch;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Infragistics.Shared;
using System.Collections;
using System.Drawing.Drawing2D;
using Infragistics.Win.UltraWinToolTip;
using System.Runtime.Serialization.Formatters.Soap;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinScrollBar;
using Infragistics.Win.UltraWinSchedule.DayView;




namespace Infragistics.Win.UltraWinSchedule
{
#region UltraDayView Class:

	/// <summary>
	/// A Control for displaying times from a day.
	/// </summary>
	public partial class UltraDayView : ControlWithActivityBase, IUltraLicensedComponent, ISelectionManager, ISilentTextBoxOwner, IEmbeddableEditorOwner, IValidatorClient, IGestureConsumer
	{
		/// <summary>
		/// Accessible object for the whole control. Its children are counted by GetChildCount and
		/// returned by GetChild in this order: active day, then groups or the heading and day
		/// areas, then scroll bars.
		/// </summary>
		internal class DayViewAccessibleObject : UltraControlBase.UltraControlAccessibleObject
		{
			#region PrivateVars.

			/// <summary>
			/// Control passed to the constructor; every property and child lookup reads its live
			/// state.
			/// </summary>
			private UltraDayView dayView = null;
			
			#endregion // PrivateVars

			#region Constructor

			public DayViewAccessibleObject(UltraDayView dayView): base(dayView)
			{
				this.dayView = dayView;
			}
			#endregion // Constructor

			#region Overrides

			/// <summary>
			/// General purpose method used to get the child accessible object by index.
			/// </summary>
			/// <param name="index">The accessibility index of the child. For zero based collections index value may need to be adjusted appropriately.</param>
			/// <returns>An accessible object.</returns>
			public override System.Windows.Forms.AccessibleObject GetChild(int index)
			{
				// Slot 0 is always the active day's accessible object. It is null whenever the
				// control does not contain focus, but the slot is still counted.
				if (index == 0) 
				{					
					return this.ActiveDayAccessibleInstance;
				}

				// Shifts the index so the cases below count from zero, starting just past the
				// active day slot.
				index--;

				bool isAppointmentGroupingInEffect = this.dayView.IsAppointmentGroupingInEffect;

				if (isAppointmentGroupingInEffect)
				{
					// With grouping, the next InViewGroupCount indices map to the main element's
					// GroupUIElement children in order. Example: with 3 groups, GetChild(2)
					// becomes index 1 here and returns the second group element.
					int count = dayView.InViewGroupCount;

					if (0 <= index && index < count)
					{
						MainUIElement main = this.MainElement;
						GroupUIElement ele = DayViewAccessibleObject.GetChildUIElement(main, typeof(GroupUIElement), index) as GroupUIElement;

						return ele != null ? ele.AccessibilityInstance : null;
					}

					// Removes the group slots so the scroll bar checks below see a zero-based
					// index.
					index -= count;
				}
				else
				{
					// Without grouping, the heading area takes overall slot 1 and the day area
					// takes overall slot 2.
					if (0 == index)
					{
						HeadingAreaUIElement ele = this.HeadingAreaElement;

						return ele != null ? ele.AccessibilityInstance : null;
					}
					else if (1 == index)
					{
						DayAreaUIElement ele = this.DayAreaElement;

						return ele != null ? ele.AccessibilityInstance : null;
					}

					// Skips the heading and day area slots.
					index -= 2;
				}

				if (0 == index)
				{
					index--;

					// The vertical bar is looked up among the control element's direct children;
					// see GetScrollBarUIElement.
					ScrollBarUIElement ele = this.VerticalScrollBarElement;

					return ele != null ? ele.AccessibilityInstance : null;
				}
				else if (0 == index)
				{
					index--;

					ScrollBarUIElement ele = this.HorizontalScrollBarElement;

					return ele != null ? ele.AccessibilityInstance : null;
				}
				
				// Any index past the handled slots yields null rather than an exception.
				return null;
			}

			/// <summary>
			/// Returns the number of children belonging to the accessible object. 
			/// </summary>
			/// <returns>child count</returns>
			public override int GetChildCount()
			{
				// Starts at 1 for the active day slot, which is counted even when that child would
				// be null.
				int count = 1;

				bool isAppointmentGroupingInEffect = this.dayView.IsAppointmentGroupingInEffect;

				// Adds one slot per in-view group when grouping, otherwise two for the heading and
				// day areas.
				count += isAppointmentGroupingInEffect ? this.dayView.InViewGroupCount : 2;

				// Scroll bars are counted from the metrics flags, not from whether their UI
				// elements exist. Example: no grouping and both bars needed gives 1 + 2 + 2 = 5.
				bool needTimeSlotScrollBar = this.dayView.Metrics.NeedTimeSlotScrollBar;
				bool needColumnGroupScrollBar = this.dayView.Metrics.NeedColumnGroupScrollBar;

				// ScrollBars
				count += needTimeSlotScrollBar && needColumnGroupScrollBar
					? 2
					: needTimeSlotScrollBar || needColumnGroupScrollBar 
					? 1
					: 0;

				return count;
			}

			/// <summary>
			/// Returns the accessible instance of the child accessible object which has the keyboard focus. 
			/// </summary>
			/// <returns>An accessible object</returns>
			public override System.Windows.Forms.AccessibleObject GetFocused()
			{
				// If the dayview has the input focus return its focused child
				//
				if ( this.dayView.Focused )
				{
					// While focused, the active day's object decides which descendant has focus.
					System.Windows.Forms.AccessibleObject obj = this.ActiveDayAccessibleInstance;

					if ( obj != null )
						return obj.GetFocused();
				}

				// Otherwise the base class's lookup of a focused hosted child control gives the
				// result.
				return this.GetFocusedChildControl();
			}

			/// <summary>
			/// Returns the accessible instance of the child accessible object which is currently selected. 
			/// </summary>
			/// <returns></returns>
			public override System.Windows.Forms.AccessibleObject GetSelected()
			{
				// If the dayview has the input focus return its selected child
				//
				if ( this.dayView.Focused )
				{
					// Selection is resolved the same way as focus: through the active day while
					// the control is focused.
					System.Windows.Forms.AccessibleObject obj = this.ActiveDayAccessibleInstance;

					if ( obj != null )
						return obj.GetSelected();
				}

				return this.GetFocusedChildControl();
			}

			/// <summary>
			/// Returns the child accessible object at the specified point. 
			/// </summary>
			/// <param name="x">The x coordinate to check</param>
			/// <param name="y">The y coordinate to check</param>
			/// <returns>An accessible object</returns>
			public override System.Windows.Forms.AccessibleObject HitTest(int x,int y)
			{
				// Hosted child controls under the point take priority over the control's own UI
				// elements.
				AccessibleObject acc = this.GetChildControlAccessibleObject( x, y );
				
				// if a child control contains point return the accessible child
				// of that object
				//
				if ( acc != null )
					return acc;

				// A base result other than this object is returned as is. Only when the base
				// resolves to this object does the search go down into the UI element tree.
				acc = base.HitTest( x, y );

				if ( acc != this )
					return acc;

				UltraDayView dayView = this.Owner as UltraDayView;

				if ( dayView == null )
					return null;

				UIElement ctlEle = dayView.UIElement;

				if ( ctlEle == null )
					return null;

				return ctlEle.HitTest( x, y );
			}

			#region Role

			/// <summary>
			/// Gets the Accessible object's Role
			/// </summary>
			public override AccessibleRole Role
			{
				get
				{
					// A role set explicitly on the control wins through the base property; the
					// default role is reported as Table.
					if ( this.dayView.AccessibleRole != AccessibleRole.Default )
						return base.Role;

					return AccessibleRole.Table;
				}
			}

			#endregion // Role

			#region Name

			/// <summary>
			/// Gets the Accessible object's Name
			/// </summary>
			public override string Name
			{
				get
				{
					// An accessible name set through the base wins; an empty or null one falls
					// back to the control's Name.
					string name = base.Name;
					
					if ( name != null && name.Length > 0)
						return name;

					return this.dayView.Name;
				}
				set
				{
					base.Name = value;
				}
			}

			#endregion // Name

			#region Navigate

			/// <summary>
			/// Navigates to another accessible object
			/// </summary>
			/// <param name="navdir"></param>
			/// <returns>An accessible object or null</returns>
			public override AccessibleObject Navigate(AccessibleNavigation navdir)
			{
				// Only FirstChild and LastChild are computed from this object's own child list;
				// every other direction goes to the base implementation.
				switch (	navdir )
				{
					case AccessibleNavigation.FirstChild:

						return this.GetChild(1);

					case AccessibleNavigation.LastChild:
						
						// The last valid index is count - 1. Example: a count of 5 gives
						// GetChild(4).
						int count = this.GetChildCount();

						return this.GetChild(count - 1);
				}

				return base.Navigate(navdir);
			}

			#endregion // Navigate

			#region State
	
			/// <summary>
			/// Gets the current state(s) of the accessible object.
			/// </summary>
			public override AccessibleStates State
			{
				get
				{
					// A disabled control reports Unavailable only. An enabled, visible one is
					// Focusable, plus Focused while it has focus. An enabled, hidden one is
					// Invisible.
					AccessibleStates state = AccessibleStates.None;

					if (!this.dayView.Enabled)
						state |= AccessibleStates.Unavailable;
					else
						if (this.dayView.Visible)
					{
						state |= AccessibleStates.Focusable;

						if (this.dayView.Focused)
							state |= AccessibleStates.Focused;
					}
					else
						state |= AccessibleStates.Invisible;

					// Offscreen is added in every case where the bounds are empty, including the
					// disabled case.
					if (this.Bounds.IsEmpty)
						state |= AccessibleStates.Offscreen;

					return state;
				}
			}

			#endregion // State

			#region Description

			/// <summary>
			/// Gets the description.
			/// </summary>
			public override string Description
			{
				get
				{
					// Combines the localized generic display name with Name, giving "generic
					// (name)".
					string generic = SR.GetString( "DayViewAccessibleObject_DisplayName" );
					string description = string.Format( "{0} ({1})", generic, this.Name );

					return description;
				}
			}

			#endregion // Description

			#endregion // Overrides
	
			#region Base Class Overrides

			#region UIEementsAccessibleObjectBase

			#region Internal Properties

			#region ActiveDayAccessibleInstance

			// Get the day view's active day's accessible instance
			//
			private AccessibleObject ActiveDayAccessibleInstance
			{
				get
				{
					// Returning null here when focus is outside the control makes child slot 0
					// empty.
					if ( !this.dayView.ContainsFocus)
						return null;

					UltraCalendarInfo calendarInfo = this.dayView.CalendarInfo;

					Day day = calendarInfo.ActiveDay;

					if ( day == null )
						return null;

					// An owner is part of the lookup only for the DateWithinOwner and
					// OwnerWithinDate grouping styles.
					bool isGrouping = 
						this.dayView.GroupingStyle == DayViewGroupingStyle.DateWithinOwner ||
						this.dayView.GroupingStyle == DayViewGroupingStyle.OwnerWithinDate;

					// ActiveOwner can still be null while grouping; the lookup then uses the date
					// alone.
					Owner owner = isGrouping ? this.dayView.ActiveOwner : null;

					UIElement controlElement = this.dayView.ControlUIElement;
					if (controlElement == null)
						return null;

					// Finds the DayUIElement whose context matches the active day's date, and the
					// owner when one applies.
					DayUIElement element = controlElement.GetDescendant(
						typeof( DayUIElement ), 
						isGrouping && owner != null
							? new object[] { day.Date, owner }
							: new object [] { day.Date }
						) as DayUIElement;

					return element != null
						? element.AccessibilityInstance
						: null;
				}
			}

			#endregion // ActiveDayAccessibleInstance

			#endregion // Internal Properties

			#region Static

			#region GetChildUIElement

			/// <summary>
			/// Scans only the direct children of parentElement. It counts those that pass the type
			/// test and returns the index-th one, or null when the parent is null or fewer children
			/// match.
			/// </summary>
			internal static UIElement GetChildUIElement(UIElement parentElement, Type typeofChild, int index)
			{
				if (parentElement == null)
					return null;

				UIElementsCollection eles = parentElement != null ? parentElement.ChildElements : null;
				int count = eles != null ? eles.Count : 0;
				int j = -1;

				for (int i = 0; i < count; i++)
				{
					UIElement ele = eles[i];

					if (ele.GetType() == typeofChild || typeofChild.IsSubclassOf(ele.GetType()))
					{
						j++;

						if (j == index)
							return ele;
					}
				}

				return null;
			}

			#endregion // GetChildUIElement

			#region GetChildUIElements

			/// <summary>
			/// Returns a new list holding the matching direct children only, since recursion is
			/// off.
			/// </summary>
			internal static ArrayList GetChildUIElements(UIElement parentElement, Type typeofChild)
			{
				ArrayList list = new ArrayList();
				GetDescendantUIElements(parentElement, typeofChild, ref list, false);
				return list;
			}

			#endregion // GetChildUIElements

			#region GetDescendantUIElements

			/// <summary>
			/// Appends matches to the caller's list in depth-first order. A child matches when its
			/// type equals typeofDescendant or derives from it. With recursive set, every child is
			/// descended into, whether it matched or not.
			/// </summary>
			internal static void GetDescendantUIElements(UIElement parentElement, Type typeofDescendant, ref ArrayList list, bool recursive)
			{
				if (parentElement == null || typeofDescendant == null)
					return;

				UIElementsCollection eles = parentElement != null ? parentElement.ChildElements : null;
				int count = eles != null ? eles.Count : 0;

				for (int i = 0; i < count; i++)
				{
					UIElement ele = eles[i];

					if (ele.GetType() == typeofDescendant || ele.GetType().IsSubclassOf(typeofDescendant))
						list.Add(ele);

					if (recursive)
						GetDescendantUIElements(ele, typeofDescendant, ref list, true);
				}
			}

			#endregion // GetDescendantUIElements

			#region GetScrollBarUIElement

			/// <summary>
			/// The vertical bar is searched among the control element's children and the horizontal
			/// bar among the main element's children. The first bar with the requested orientation
			/// is returned, or null.
			/// </summary>
			internal ScrollBarUIElement GetScrollBarUIElement(Orientation orientation)
			{
				UIElement parentEle = null;
				
				if (orientation == Orientation.Vertical)
					parentEle = this.dayView.ControlUIElement;
				else
					parentEle = this.MainElement;

				if (parentEle == null)
					return null;

				UIElementsCollection eles = parentEle != null ? parentEle.ChildElements : null;
				int count = eles != null ? eles.Count : 0;

				for (int i = 0; i < count; i++)
				{
					ScrollBarUIElement ele = eles[i] as ScrollBarUIElement;

					if (ele != null && ele.Orientation == orientation)
						return ele;
				}

				return null;
			}

			#endregion // GetScrollBarUIElement

			#endregion // Static

			#region Internal Properties

			#region MainElement

			/// <summary>
			/// This and the next two properties search the descendant tree again on each access;
			/// nothing is cached.
			/// </summary>
			internal MainUIElement MainElement
			{
				get { return this.dayView.ControlUIElement.GetDescendant(typeof(MainUIElement)) as MainUIElement; }
			}

			#endregion // MainElement

			#region HeadingElement

			internal HeadingAreaUIElement HeadingAreaElement
			{
				get { return this.dayView.ControlUIElement.GetDescendant(typeof(HeadingAreaUIElement)) as HeadingAreaUIElement; }
			}

			#endregion // HeadingAreaElement

			#region DayAreaElement

			internal DayAreaUIElement DayAreaElement
			{
				get { return this.dayView.ControlUIElement.GetDescendant(typeof(DayAreaUIElement)) as DayAreaUIElement; }
			}

			#endregion // DayAreaElement

			#region VerticalScrollBarElement

			internal ScrollBarUIElement VerticalScrollBarElement
			{
				get { return this.GetScrollBarUIElement(Orientation.Vertical); }
			}

			#endregion // VerticalScrollBarElement

			#region HorizontalScrollBarElement

			internal ScrollBarUIElement HorizontalScrollBarElement
			{
				get { return this.GetScrollBarUIElement(Orientation.Horizontal); }
			}

			#endregion // HorizontalScrollBarElement

			#endregion // Internal Properties

            #region ProcessSelection

            /// <summary>
            /// Maps accessibility selection flags onto the selection manager. Example:
            /// TakeSelection|TakeFocus calls SetPivotItem(item, false) and then SelectItem(item,
            /// true). With RemoveSelection alone, neither branch runs and nothing changes.
            /// </summary>
            internal static void ProcessSelection(ISelectionManager selectionManager, ISelectableItem selectableItem, AccessibleSelection flags)
            {
                if (null == selectionManager || null == selectableItem)
                    return;

                if (AccessibleSelection.None == flags)
                    return;

                bool extendSelection = 0 != (flags & AccessibleSelection.ExtendSelection);

                // AddSelection counts as extending the range only for time slots and visible days;
                // for other items only ExtendSelection does.
                if (selectableItem is SelectableTimeSlot || selectableItem is VisibleDay)
                    extendSelection |= 0 != (flags & AccessibleSelection.AddSelection);

                bool takeSelection = 0 != (flags & AccessibleSelection.TakeSelection);

                bool takeFocus = 0 != (flags & AccessibleSelection.TakeFocus);

                bool removeSelection = 0 != (flags & AccessibleSelection.RemoveSelection);

                // Taking the selection replaces it, so any extend request is dropped. This also
                // makes the pivot below non-extending.
                if (takeSelection)
                    extendSelection = false;

                // Focus moves the pivot before the select or unselect, so a range operation in the
                // same call starts from this item.
                if (takeFocus)
                    selectionManager.SetPivotItem(selectableItem, extendSelection);

                if (takeSelection)
                {
                    if (removeSelection)
                        selectionManager.UnselectItem(selectableItem, true);
                    else
                        selectionManager.SelectItem(selectableItem, true);
                }
                else if (extendSelection)
                {
                    if (removeSelection)
                        selectionManager.UnselectRange(selectableItem, false);
                    else
                        selectionManager.SelectRange(selectableItem, false);
                }
            }

            #endregion // ProcessSelection

            #endregion // UIEementsAccessibleObjectBase

            #region TimeSlotUIElement

            #region AccessibleRole_TimeSlotUIElement

            /// <summary>
            /// Shared role constants for the accessible objects of each element type: time slots
            /// and appointments appear as cells inside the Table role.
            /// </summary>
            internal static readonly AccessibleRole AccessibleRole_TimeSlotUIElement = AccessibleRole.Cell;

            #endregion // AccessibleRole_TimeSlotUIElement

            #endregion // TimeSlotUIElement

            #region AppointmentUIElement

            #region AccessibleRole_AppointmentUIElement

            internal static readonly AccessibleRole AccessibleRole_AppointmentUIElement = AccessibleRole.Cell;

            #endregion // AccessibleRole_AppointmentUIElement

            #endregion // AppointmentUIElement

            #region AllDayEventAreaDayUIElement

            #region AccessibleRole_AllDayEventAreaDayUIElement

            /// <summary>
            /// All-day area days, days and groups are reported as groupings that contain those
            /// cells.
            /// </summary>
            internal static readonly AccessibleRole AccessibleRole_AllDayEventAreaDayUIElement = AccessibleRole.Grouping;

            #endregion // AccessibleRole_AllDayEventAreaDayUIElement

            #endregion // AllDayEventAreaDayUIElement
		
            #region DayUIElement

            #region AccessibleRole_DayUIElement

            internal static readonly AccessibleRole AccessibleRole_DayUIElement = AccessibleRole.Grouping;

            #endregion AccessibleRole_DayUIElement

            #endregion // DayUIElement

            #region GroupColumnHeaderBaseUIEementBase

            #region AccessibleRole_GroupColumnHeaderUIElementBase

            /// <summary>
            /// Group column headers report as column headers, and the more-items indicator reports
            /// as an indicator.
            /// </summary>
            internal static readonly AccessibleRole AccessibleRole_GroupColumnHeaderUIElementBase = AccessibleRole.ColumnHeader;

            #endregion AccessibleRole_GroupColumnHeaderUIElementBase

            #endregion // GroupColumnHeaderBaseUIEementBase

            #region GroupUIElement

            #region AccessibleRole_GroupUIElement

            internal static readonly AccessibleRole AccessibleRole_GroupUIElement = AccessibleRole.Grouping;

            #endregion AccessibleRole_GroupUIElement

            #endregion GroupUIElement

            #region Office2007MoreItemsIndicatorUIElement

            #region AccessibleRole_Office2007MoreItemsIndicatorUIElement

            internal static readonly AccessibleRole AccessibleRole_Office2007MoreItemsIndicatorUIElement = AccessibleRole.Indicator;

			#endregion AccessibleRole_Office2007MoreItemsIndicatorUIElement

			#endregion Office2007MoreItemsIndicatorUIElement

			#endregion // Base Class Overrides
		}

        #region Touch Gestures

        #region IGestureConsumer.StartDragSelection

        /// <summary>
        /// Creates a fresh PanDragSelectionInfo unless one has already started, so a running drag
        /// is not reset. It returns false with null outputs; the view then runs the selection
        /// itself through OnPanGesture.
        /// </summary>
        bool IGestureConsumer.StartDragSelection(UIElement containerElement,
            Keys modifierKeys, out IEnumerable<ISelectableItem> initialSelection,
            out Type selectableItemType)
        {
            if (null == this.panDragSelectionInfo || !this.panDragSelectionInfo.Started)
            {
                this.panDragSelectionInfo = new PanDragSelectionInfo();
            }

            initialSelection = null;
            selectableItemType = null;

            return false;
        }

        #endregion // IGestureConsumer.StartDragSelection

        #region IGestureConsumer.StartGesture

        void IGestureConsumer.StartGesture(Gesture gesture)
        {
            // Any in-place appointment edit is ended before a gesture goes ahead.
            if (this.IsInEditMode)
                this.AppointmentEditorResolved.ExitEditMode(true, true);
        }

        #endregion // IGestureConsumer.StartGesture

        #region IGestureConsumer.SupportsPressAndHold

        bool IGestureConsumer.SupportsPressAndHold(Point clientPos)
        {
            // Press and hold is refused while an appointment is being edited.
            return !this.IsInEditMode;
        }

        #endregion // IGestureConsumer.SupportsPressAndHold

        #region OnGestureQueryStatus

        /// <summary>
        /// Called when the control needs to know the status for the specified gesture.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnGestureQueryStatus(GestureQueryStatusEventArgs e)
        {
            // This and the other gesture overrides reach the base handler, and its event, only
            // when the matching DayViewEventIds entry is enabled.
            if (this.EventManager.IsEnabled(DayViewEventIds.GestureQueryStatus))
                base.OnGestureQueryStatus(e);
        }

        #endregion // OnGestureQueryStatus

        #region OnGestureStarting

        /// <summary>
        /// Called before a new gesture is about to be handled.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnGestureStarting(GestureStartingEventArgs e)
        {
            if (this.EventManager.IsEnabled(DayViewEventIds.GestureStarting))
                base.OnGestureStarting(e);
        }

        #endregion // OnGestureStarting

        #region OnGestureCompleted

        /// <summary>
        /// Invoked when the gesture is completed. Indicates that recognizer has gone back into the possible.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnGestureCompleted(GestureCompletedEventArgs e)
        {
            if (this.EventManager.IsEnabled(DayViewEventIds.GestureCompleted))
                base.OnGestureCompleted(e);

            // The drag state is cleared before the synthetic messages are sent, so nothing can
            // resume the finished drag.
            if (null != this.panDragSelectionInfo)
            {
                bool endMouseDown = this.panDragSelectionInfo.Started;

                this.panDragSelectionInfo = null;

                // Only a drag that actually started gets a left-button up at the gesture location
                // and a drag end, matching how a mouse drag finishes.
                if (endMouseDown)
                {
                    ISelectionManager sm = this;
                    MouseMessageInfo messageInfo = new MouseMessageInfo(
                        System.Windows.Forms.MouseButtons.Left,
                        MouseMessageType.BUTTONUP, e.Location.X, e.Location.Y);
                    sm.OnMouseUp(ref messageInfo);
                    sm.OnDragEnd(false);
                }
            }
        }

        #endregion // OnGestureCompleted

		#region OnPanGesture

        /// <summary>
        /// Called when the user performs a pan gesture.
        /// </summary>
        /// <param name="e">Event arguments.</param>
		protected override void OnPanGesture(PanGestureEventArgs e)
		{
			if (this.EventManager.IsEnabled(DayViewEventIds.PanGesture))
			{
				base.OnPanGesture(e);

				// A handler that marks the event handled stops the pan drag selection for this
				// event.
				if (e.Handled)
					return;

                // PAN DRAG SELECTION
                // 
                if (null != this.panDragSelectionInfo && ((IGestureConsumer)this).GesturesEnabled)
                {
                    // A false result drops the drag state, so later pan events in this gesture do
                    // no selection. The event is marked handled either way.
                    if (!this.DoPanDragSelect(e))
                        this.panDragSelectionInfo = null;
                    e.Handled = true;
                }
			}
		}

        /// <summary>
        /// On the first call it simulates a mouse down on the appointment or time slot under the
        /// point and records it as the drag item. Later calls send a mouse up to that item's
        /// strategy, scroll vertically when needed, then extend the time slot range or move the
        /// appointment drag. It returns false when no selection strategy is found.
        /// </summary>
        private bool DoPanDragSelect(PanGestureEventArgs args)
        {
            if (null == this.panDragSelectionInfo)
                return false;

            TimeSlotUIElement timeSlotUIElement = this.GetTimeSlotUIElementFromPoint(args.Location);
            UIElement appointmentUIElement = this.GetAppointmentUIElementFromPoint(args.Location);

            ISelectableItem selectableItem = timeSlotUIElement != null ? timeSlotUIElement.SelectableItem : null;

            ISelectionManager sm = this;

            ISelectionStrategy selectionStrategy = null;

            if (false == this.panDragSelectionInfo.Started)
            {
                // An appointment under the point starts an appointment drag.
                if (null != appointmentUIElement)
                {
                    selectionStrategy = sm.GetSelectionStrategy(appointmentUIElement.SelectableItem);
                    if (null == selectionStrategy)
                        return false;

                    MouseMessageInfo messageInfo = new MouseMessageInfo(
                        System.Windows.Forms.MouseButtons.Left,
                        MouseMessageType.BUTTONDOWN, args.Location.X, args.Location.Y, true);

                    // The strategy gets the same left-button down a mouse press would send.
                    selectionStrategy.OnMouseMessage(appointmentUIElement.SelectableItem, ref messageInfo);
                    this.panDragSelectionInfo.Started = true;

                    this.panDragSelectionInfo.DraggingAppointment = true;
                    this.panDragSelectionInfo.SelectableItem = appointmentUIElement.SelectableItem;

                    Appointment appt = this.GetAppointmentFromPoint(args.Location);
                    // The active owner follows the appointment under the point, or is cleared when
                    // none is found.
                    this.ActiveOwner = null != appt ? appt.Owner : null;

                    // If the appointment cannot be activated, it is selected without extending and
                    // a drag begins at the point.
                    if (!sm.ActivateItem(appointmentUIElement.SelectableItem))
                    {
                        // If the item could not be activated, select it and start the drag.
                        sm.SelectItem(appointmentUIElement.SelectableItem, false);
                        sm.OnDragStart(appointmentUIElement.SelectableItem, args.Location);
                    }
                }

                // A time slot under the point starts a range selection pivoted on that slot.
                if (null != timeSlotUIElement)
                {
                    selectionStrategy = sm.GetSelectionStrategy(selectableItem);
                    if (null == selectionStrategy)
                        return false;

                    MouseMessageInfo messageInfo = new MouseMessageInfo(
                        System.Windows.Forms.MouseButtons.Left,
                        MouseMessageType.BUTTONDOWN, args.Location.X, args.Location.Y, true);

                    selectionStrategy.OnMouseMessage(selectableItem, ref messageInfo);
                    this.panDragSelectionInfo.Started = true;

                    this.panDragSelectionInfo.DraggingAppointment = false;
                    this.panDragSelectionInfo.SelectableItem = selectableItem;

                    this.ActiveOwner = timeSlotUIElement.Owner;

                    // The stored time slot pivot is cleared before SetPivotItem, so the new pivot
                    // comes only from this slot.
                    timeSlotPivot = null;

                    sm.SetPivotItem(selectableItem, true);
                }
            }
            else
            {
                // Later moves always use the item recorded at start, not the one under the current
                // point.
                ISelectableItem siMouseDown = panDragSelectionInfo.SelectableItem;
                int dragScrollAmtVert = 0;

                // get the selection strategy from the the mouse down element
                // since it could be an appointment
                selectionStrategy = sm.GetSelectionStrategy(siMouseDown);

                if (null == selectionStrategy)
                    return false;

                // send the mouse up message
                MouseMessageInfo messageInfo = new MouseMessageInfo(
                    System.Windows.Forms.MouseButtons.Left,
                    MouseMessageType.BUTTONUP, args.Location.X, args.Location.Y, true);

                selectionStrategy.OnMouseMessage(siMouseDown, ref messageInfo);

                // DoesDragNeedScrollVertical fills in the scroll amount; the view scrolls only
                // when it returns true.
                if (true == sm.DoesDragNeedScrollVertical(args.Location, ref dragScrollAmtVert))
                    this.DoDragScrollVerticalHelper(args.Location, dragScrollAmtVert);

                // A time slot drag extends the range to the slot under the current point.
                if (null != this.panDragSelectionInfo.SelectableItem as SelectableTimeSlot)
                {
                    sm.SelectRange(selectableItem, false);
                }
                else
                {
                    // An appointment drag moves the cursor to the point in screen coordinates
                    // before the drag move, so the cursor tracks the finger.
                    Cursor.Position = this.PointToScreen(args.Location);
                    sm.OnDragMove(ref messageInfo);
                }
            }

            return true;
        }
		#endregion // OnPanGesture

		#region OnZoomGesture

        /// <summary>
        /// Called when the user performs a zoom gesture.
        /// </summary>
        /// <param name="e">Event arguments.</param>
		protected override void OnZoomGesture(ZoomGestureEventArgs e)
		{
			if (this.EventManager.IsEnabled(DayViewEventIds.ZoomGesture))
			{
				base.OnZoomGesture(e);
			}
		}
		#endregion // OnZoomGesture

		#region OnRotateGesture

        /// <summary>
        /// Called when the user performs a rotate gesture.
        /// </summary>
        /// <param name="e">Event arguments.</param>
		protected override void OnRotateGesture(RotateGestureEventArgs e)
		{
			if (this.EventManager.IsEnabled(DayViewEventIds.RotateGesture))
			{
				base.OnRotateGesture(e);
			}
		}
		#endregion // OnRotateGesture

		#region OnPressAndTapGesture

        /// <summary>
        /// Invoked when press and tap gesture occurs.
        /// </summary>
        /// <param name="e">Event arguments.</param>
		protected override void OnPressAndTapGesture(PressAndTapGestureEventArgs e)
		{
			if (this.EventManager.IsEnabled(DayViewEventIds.PressAndTapGesture))
			{
				base.OnPressAndTapGesture(e);
			}
		}
		#endregion // OnPressAndTapGesture

        #region OnTwoFingerTapGesture

        /// <summary>
        /// Called when the user performs a two finger tap gesture.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnTwoFingerTapGesture(TwoFingerTapGestureEventArgs e)
        {
            if (this.EventManager.IsEnabled(DayViewEventIds.TwoFingerTapGesture))
                base.OnTwoFingerTapGesture(e);
        }

        #endregion // OnTwoFingerTapGesture

        #region OnPressAndHoldGesture

        /// <summary>
        /// Invoked when press and hold gesture occurs.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnPressAndHoldGesture(PressAndHoldGestureEventArgs e)
        {
            if (this.EventManager.IsEnabled(DayViewEventIds.PressAndHoldGesture))
            {
                base.OnPressAndHoldGesture(e);
            }
        }

        #endregion // OnPressAndHoldGesture

        #endregion // Touch Gestures

		#region Event Keys

		/// <summary>
		/// Event keys are distinct object instances, so they compare only by reference. Two keys
		/// never collide even if their names look alike.
		/// </summary>
		private static readonly object EVENT_BEFOREAPPOINTMENTEDITED = new object();
		private static readonly object EVENT_AFTERAPPOINTMENTEDITED = new object();
		private static readonly object EVENT_BEFOREAPPOINTMENTSMOVED = new object();
		private static readonly object EVENT_AFTERAPPOINTMENTSMOVED = new object();
		private static readonly object EVENT_BEFOREAPPOINTMENTRESIZED = new object();
		private static readonly object EVENT_AFTERAPPOINTMENTRESIZED = new object();
		private static readonly object EVENT_BEFORETIMESLOTSELECTIONCHANGED = new object();
		private static readonly object EVENT_AFTERTIMESLOTSELECTIONCHANGED = new object();
		private static readonly object EVENT_BEFOREAPPOINTMENTTOOLTIPDISPLAYED = new object();
		private static readonly object EVENT_BEFOREAPPOINTMENTSDELETED = new object();
		private static readonly object EVENT_AFTERAPPOINTMENTSDELETED = new object();
		private static readonly object EVENT_BEFORESCROLL = new object();
		private static readonly object EVENT_AFTERSCROLL = new object();
		private static readonly object EVENT_INITIALIZEVISIBLEDAY = new object();
		private static readonly object EVENT_BEFOREACTIVEOWNERCHANGED = new object();
		private static readonly object EVENT_AFTERACTIVEOWNERCHANGED = new object();
		private static readonly object EVENT_AFTERPERFORMACTION = new object();
		private static readonly object EVENT_BEFOREPERFORMACTION = new object();
		private static readonly object EVENT_APPOINTMENTSDRAGCOMPLETE = new object();
		private static readonly object EVENT_BEFOREHOLIDAYTOOLTIPDISPLAYED = new object();

		#endregion // Event Keys

		#region Constants

		/// <summary>
		/// Upper limit on all-day event rows, and default all-day area heights. The touch height is
		/// larger than the standard one.
		/// </summary>
		internal static readonly int MAX_ALL_DAY_EVENT_ROWS = 16;
		internal static readonly int DEFAULT_ALL_DAY_EVENT_AREA_HEIGHT = 25;
		private static readonly ShowEditorButtons defaultShowEditorButtons = ShowEditorButtons.EditModeOnly;
		internal static readonly int DEFAULT_ALL_DAY_EVENT_AREA_HEIGHT_TOUCH = 70;

		#endregion // Constants
	}
	#endregion // UltraDayView Class

	#region LogicalColumnHelper Class

	/// <summary>
	/// Tracks which rows are taken, one bit per row. RowsUsed is null until InitRowsUsed is called.
	/// </summary>
	internal class LogicalColumnHelper
	{
		#region PrivateVars

		private System.Collections.BitArray rowsUsed;
		#endregion //PrivateVars
		
		#region Constructor:
		internal LogicalColumnHelper() { }
		#endregion //Constructor

		#region Methods
		#region InitRowsUsed
		internal void InitRowsUsed(int count)
		{
			// Each call replaces the array with a new one of count bits, all false, dropping
			// earlier marks.
			this.rowsUsed = new System.Collections.BitArray(count);
		}
		#endregion // InitRowsUsed
		#endregion //Methods

		#region Properties

		#region RowsUsed
		internal System.Collections.BitArray RowsUsed
		{
			get
			{
				return this.rowsUsed;
			}
		}
		#endregion // RowsUsed

		#endregion //Properties
	}
	#endregion //LogicalColumnHelper Class

	#region AllDayEvent Class

	/// <summary>
	/// Wraps an Appointment or a Holiday with a day span and a row for all-day layout. StartTime
	/// and EndTime throw for any other object.
	/// </summary>
	internal class AllDayEvent
	{
		#region Private Vars

		private object allDayEvent;
		private int startDay;
		private int endDay;
		private int row;
		private int height;
		#endregion // Private Vars

		#region Constructor
		internal AllDayEvent(object allDayEvent, int originatingDay)
		{
			this.allDayEvent = allDayEvent;
			this.startDay = originatingDay;
			this.endDay = originatingDay;
			// The span starts as the originating day alone, and the row starts at -1 before any
			// row is set.
			this.row = -1;
		}
		#endregion // Constructor

		#region Properties

		#region StartDay

		internal int StartDay
		{
			get{ return this.startDay; }
			set{ this.startDay = value; }
		}
		#endregion StartDay
		
		#region EndDay
		internal int EndDay
		{
			get{ return this.endDay; }
			set{ this.endDay = value; }
		}
		#endregion EndDay
		
		#region Row

		internal int Row
		{
			get{ return row; }
			set{ row = value; }
		}
		#endregion Row

		#region Height

		internal int Height
		{
			get{return this.height;}
			set{height = value;}
		}
		#endregion Height
		
		#region TotalDays
		internal int TotalDays
		{
			// Inclusive day count. Example: StartDay 2 and EndDay 4 give 3.
			get{ return this.endDay - this.startDay + 1; }
		}
		#endregion TotalDays

		#region EventReference
		internal object EventReference
		{
			get
			{
				return this.allDayEvent;
			}
			set
			{
				this.allDayEvent = value;
			}
		}
		#endregion // EventReference

		#region StartTime

		internal DateTime StartTime
		{
			get
			{
				if ( this.allDayEvent is Appointment )
				{
					Appointment appt = this.allDayEvent as Appointment;
                    
                    // When the calendar's logical day differs, the raw start is used unchanged.
                    // Otherwise an all-day appointment starts at the earliest time of its start
                    // day.
                    if (appt.CalendarInfo != null && appt.CalendarInfo.IsLogicalDayDifferent)
					{
						return appt.StartDateTime;
					}

					return ((Appointment)allDayEvent).AllDayEvent 
						? UltraCalendarInfo.ForceEarliestTimeOfDay( ((Appointment)allDayEvent).StartDateTime ) 
						: ((Appointment)allDayEvent).StartDateTime;
				}
				else if ( this.allDayEvent is Holiday )
					return UltraCalendarInfo.ForceEarliestTimeOfDay( ((Holiday)allDayEvent).StartDate );
				else
					throw new InvalidOperationException( SR.GetString("LE_InvalidOperationException_82") );
			}
		}
		#endregion StartTime
		
		#region EndTime

		internal DateTime EndTime
		{
			get
			{
				if ( this.allDayEvent is Appointment )
				{
					Appointment appt = this.allDayEvent as Appointment;
					if (appt.CalendarInfo != null && appt.CalendarInfo.IsLogicalDayDifferent)
					{
						return appt.EndDateTime;
					}

					Appointment theAppt = this.allDayEvent as Appointment;
					// An all-day appointment ending exactly at midnight and not zero length keeps
					// that end; for example, day 1 midnight to day 2 midnight stays unchanged. Any
					// other all-day end is pushed to the latest time of its day.
					if ( theAppt.AllDayEvent )
						// If the appointment fits entirely in one cell, then use
						// its end time instead of forcing it to latest time of day.
						// 
						return theAppt.EndDateTime == theAppt.EndDateTime.Date && theAppt.StartDateTime != theAppt.EndDateTime
							? theAppt.EndDateTime
							: UltraCalendarInfo.ForceLatestTimeOfDay( ((Appointment)allDayEvent).EndDateTime );
					else
						return ((Appointment)allDayEvent).EndDateTime;
				}
				else if ( this.allDayEvent is Holiday )
					return UltraCalendarInfo.ForceLatestTimeOfDay( ((Holiday)allDayEvent).EndDate );
				else
					throw new InvalidOperationException( SR.GetString("LE_InvalidOperationException_82") );
			}
		}

		/// <summary>
		/// For appointments the result is the end that GetAllDayEventTimes writes out. The local
		/// initial values are replaced by that out call. Holidays use EndTime.
		/// </summary>
		internal DateTime EndTimeAdjusted
		{
			get
			{
				Appointment appt = this.EventReference as Appointment;

				if ( null == appt )
					return this.EndTime;

				DateTime startDate = appt.Start;
				DateTime endDate = appt.EndDateTime.Subtract( ActivityBase.OneSecond );
				appt.GetAllDayEventTimes( out startDate, out endDate );
				return endDate;
			}
		}
		#endregion // EndTime

		#endregion // Properties

		#region Methods

		#region IsDateInRange

		/// <summary>
		/// Tests whether the event overlaps the given day. It uses the calendar's logical day
		/// extent when that differs, and the calendar day otherwise.
		/// </summary>
		internal bool IsDateInRange(DateTime date)
		{
			DateTime startDate = DateTime.MinValue;
			DateTime endDate = DateTime.MinValue;

			Appointment appt = this.EventReference as Appointment;
            
			// The logical day extent for date is compared with the appointment's span, using the
			// all-day times when the appointment is all-day.
			if (null != appt && null != appt.CalendarInfo && appt.CalendarInfo.IsLogicalDayDifferent)
			{
				DateTime logicalDayStart = date;
				DateTime logicalDayEnd = date;
				appt.CalendarInfo.GetLogicalDayExtent(date, out logicalDayStart, out logicalDayEnd);

				startDate = appt.StartDateTime;
				endDate = appt.EndDateTime;
				if (appt.AllDayEvent)
					appt.GetAllDayEventTimes(out startDate, out endDate);

				return UltraCalendarInfo.DoDateRangesIntersect(logicalDayStart, 
					logicalDayEnd, startDate, endDate);
			}

			DateTime eventStartTime = this.StartTime;
			DateTime eventEndTime = this.EndTimeAdjusted;

			// if the event starts and ends at the same time then just check 
			// for a date match. This is designed to deal with holidays ends
			DateTime midnight = date.Date;
			// A zero-length event, such as a holiday whose start and end match, counts only on its
			// own date.
			if ( eventStartTime == eventEndTime )
				return midnight == eventStartTime.Date;

			// the adjusted end time is used to deal with events that end exactly
			// at midnight and where the event start before the date
			// in this case we don't want the holiday to show up since it started
			// on a previous day
			bool eventIsNotAppt = appt == null || appt.AllDayEvent;
			// Holidays and all-day appointments are extended to the end of their last day; timed
			// appointments keep their adjusted end.
			endDate = eventIsNotAppt 
				? UltraCalendarInfo.ForceLatestTimeOfDay( eventEndTime ) 
				: eventEndTime;

			// On this path startDate is still MinValue, so it always becomes StartTime here.
			if ( startDate == DateTime.MinValue )
				startDate = this.StartTime;
			
			// The event's span is tested against the whole day, from midnight to the latest time
			// of the day.
			return UltraCalendarInfo.DoDateRangesIntersect( startDate,
				endDate,
				midnight,
				UltraCalendarInfo.ForceLatestTimeOfDay( date ) );
		}
		#endregion // IsDateInRange

		#region GetOwner

		/// <summary>
		/// Holidays, and every event when not grouping, go to unassignedOwner. A grouped
		/// appointment goes to its own Owner, or to unassignedOwner when that is null.
		/// </summary>
		internal Owner GetOwner( bool isGrouping, Owner unassignedOwner )
		{
			Appointment appt = this.EventReference as Appointment;
			Holiday holiday = appt == null ? this.EventReference as Holiday : null;

			Owner owner = !isGrouping || holiday != null ? unassignedOwner : appt.Owner;

			if ( owner == null )
				owner = unassignedOwner;

			return owner;
		}

		#endregion // GetOwner

		#endregion // Methods
	}
	#endregion // AllDayEvent Class

	#region AppointmentResizeData Class
	
	/// <summary>
	/// Holds the state of one appointment resize from StartResize until EndResize.
	/// </summary>
	internal class AppointmentResizeData
	{
		#region Private Vars

		/// <summary>
		/// Set only by callers; EndResize does not reset it.
		/// </summary>
		int lastTotalTimeSlotsSpanned = 0;

		bool resizing = false;
		// Whether resizing from the bottom or from the top.
		//
		bool resizingFromBottom = true;

		// NOTE: Timezone - the original start and end times are based on calendar info 
		// timezone when we were entering the resize mode.
		// 
		// Original appointment start and end times before reszing.
		// 
		DateTime originalApptStartTime;
		DateTime originalApptEndTime;

		Appointment appointment;

		/// <summary>
		/// Overall time slot position recorded as the fixed end of the resize.
		/// </summary>
		int pivotTimeSlotOverallPosition;

		// The calendar info Minutes and Logical Day Extent can change in response to time slot
		// zooming changes. In that case we want to reject the resizing so we keep track
		// of wheter it has been moved or not.
		// 
		bool wasMoved = false;
		#endregion // Private Vars

		#region Constructor
		
		internal AppointmentResizeData( )
		{
		}

		#endregion // Constructor

		#region Methods

		#region StartResize

		internal void StartResize( bool resizingFromBottom, Appointment appointment, int pivotTimeSlotOverallPosition )
		{
			// A null or locked appointment is ignored, and Resizing stays false.
			if ( null == appointment || appointment.LockedResolved )
				return;

			this.resizing = true;
			this.resizingFromBottom = resizingFromBottom;
			this.appointment = appointment;
			// The original start and end are copied as DateTime values, so later edits to the
			// appointment leave them unchanged.
			this.originalApptStartTime = appointment.StartDateTime;
			this.originalApptEndTime = appointment.EndDateTime;

			this.pivotTimeSlotOverallPosition = pivotTimeSlotOverallPosition;
		}
		#endregion // StartResize

		#region EndResize

		/// <summary>
		/// Clears resizing, the appointment and wasMoved. The direction, original times, pivot and
		/// last span count keep their values until the next StartResize.
		/// </summary>
		internal void EndResize( )
		{
			this.resizing = false;
			this.appointment = null;
			this.wasMoved = false;
		}
		#endregion // EndResize

		#endregion // Methods

		#region Properties

		#region Appointment

		internal Appointment Appointment
		{
			get
			{
				return this.appointment;
			}
		}
		#endregion // Appointment

		#region LastTotalTimeSlotsSpanned

		internal int LastTotalTimeSlotsSpanned
		{
			get
			{
				return this.lastTotalTimeSlotsSpanned;
			}
			set
			{
				this.lastTotalTimeSlotsSpanned = value;
			}
		}
		#endregion // LastTotalTimeSlotsSpanned

		#region Resizing

		internal bool Resizing
		{
			get
			{
				return this.resizing;
			}
		}
		#endregion // Resizing

		#region ResizingFromBottom

		internal bool ResizingFromBottom
		{
			get
			{
				return this.resizingFromBottom;
			}
		}
		#endregion // ResizingFromBottom

		#region OriginalAppointmentStartTime

		internal DateTime OriginalAppointmentStartTime
		{
			get
			{
				return this.originalApptStartTime;
			}
		}
		#endregion // OriginalAppointmentStartTime

		#region OriginalAppointmentEndTime

		internal DateTime OriginalAppointmentEndTime
		{
			get
			{
				return this.originalApptEndTime;
			}
		}
		#endregion // OriginalAppointmentEndTime

		#region PivotTimeSlotOverallPosition

		internal int PivotTimeSlotOverallPosition
		{
			get
			{
				return this.pivotTimeSlotOverallPosition;
			}
		}
		#endregion // PivotTimeSlotOverallPosition

		#region WasMoved

		internal bool WasMoved
		{
			get
			{
				return this.wasMoved;
			}
			set
			{
				this.wasMoved = value;
			}
		}
		#endregion // WasMoved

		#endregion // Properties
	}

	#endregion // AppointmentResizeData Class
}
