/*
 * Routes the framework callbacks of several explicit interfaces into the timeline control's own
 * helper objects. ISelectionManager callbacks become calls on the SelectionManager, which treats
 * time slots and activities separately and stores a pivot for each. Drag callbacks drive the
 * AppointmentDragManager through its Beginning, Moving and Ending phases. Editor-owner callbacks
 * go to the EmbeddableEditorManager and the AppearanceManager. Pan gestures are turned into
 * synthetic mouse messages for selection strategies through the panDragSelectionInfo field, which
 * StartDragSelection creates, OnPanGesture and DoPanDragSelect advance, and OnGestureCompleted
 * clears.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Printing;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.AppStyling;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinSchedule.TimelineView;
using Infragistics.Win.UltraWinSchedule.TimelineView.UIActionNotification;
using Infragistics.Win.UIActionNotification;
using Infragistics.Win.UltraWinSchedule.Timeline;
using Infragistics.Win.Touch;
using Infragistics.Win.UltraWinScrollBar;
using Infragistics.Win.UltraWinSpellChecker;
using System.Collections;

namespace Infragistics.Win.UltraWinSchedule
{
    /// <summary>
    /// A <see cref="Control"/> that is used for visual display of time-based data.
    /// </summary>
    /// <remarks>
    /// <p class="body">
    /// The <b>UltraTimelineView</b> control is designed to be data-aware and can be bound to a data source that must be of type <see cref="CalendarInfo"/>.
    /// The <b>UltraTimelineView</b> hosts a collection of <see cref="Owner">Owners</see> and displays the <see cref="Appointment">activities</see> of the owners in a grid view.
    /// </p>
    /// </remarks>
    public partial class UltraTimelineView : ControlWithActivityBase,
        ITimelineControl,
        IUltraLicensedComponent, ISelectionManager, ISupportInitialize, IUIActionNotifier, IEmbeddableEditorOwner, IGestureConsumer
    {

        #region ISelectionManager methods

        #region DoesDragNeedScrollHorizontal

        /// <summary>
        /// Indicates whether mouse position calls for scrolling of the control.
        /// </summary>
        /// <param name="timerInterval">When "TRUE" is returned sets the refresh-
        ///     rate (in ms) for repeated scrolling. The higher the value the slower
        ///     scrolling will appear to the user.</param>
        /// <returns>True when automatic scrolling is needed. Otherwise false.</returns>
        bool ISelectionManager.DoesDragNeedScrollHorizontal( Point mouseLocation, ref int timerInterval )
        {
            // If dragging is not allowed, this returns false and leaves timerInterval as the
            // caller passed it.
            TimelineView.SelectionManager selectionManager = this.SelectionManager;

            if ( !selectionManager.CanDrag )
                return false;

            Rectangle innerScrollableBounds = Rectangle.Empty, outerScrollableBounds = Rectangle.Empty;
            // 250 ms is the default repeat rate. GetDragScrollBounds receives it by reference and
            // may change it. Both bounds rectangles are thrown away; only the returned flag
            // matters.
            timerInterval = 250;
            bool retValue = selectionManager.GetDragScrollBounds( Orientation.Horizontal, mouseLocation, out innerScrollableBounds, out outerScrollableBounds, ref timerInterval );

            return retValue;
        }

        #endregion // DoesDragNeedScrollHorizontal

        #region DoesDragNeedScrollVertical

        bool ISelectionManager.DoesDragNeedScrollVertical( Point mouseLocation, ref int timerInterval )
        {
            // Unlike the horizontal check, which tests CanDrag, vertical auto-scroll is considered
            // only while an appointment drag is running. The backing field is tested directly, so
            // a null manager just means no drag.
            if ( null == this.appointmentDragManager || !this.appointmentDragManager.IsDragging )
                return false;

            Rectangle innerScrollableBounds = Rectangle.Empty, outerScrollableBounds = Rectangle.Empty;
            timerInterval = 250;
            return this.SelectionManager.GetDragScrollBounds( Orientation.Vertical, mouseLocation, out innerScrollableBounds, out outerScrollableBounds, ref timerInterval );
        }

        #endregion // DoesDragNeedScrollVertical

        #region EnterSnakingMode

        /// <summary>
        /// Does nothing, so snaking mode has no effect on this control.
        /// </summary>
        void ISelectionManager.EnterSnakingMode( ISelectableItem item )
        {
        }

        #endregion // EnterSnakingMode

        #region GetControl

        Control ISelectionManager.GetControl( )
        {
            return this;
        }

        #endregion // GetControl

        #region GetPivotItem

        /// <summary>
        /// The pivot is chosen by item type: time slots get PivotTimeSlot and activities get
        /// PivotActivity. The 'as' cast turns a pivot activity that is not an ISelectableItem into
        /// null, and every other item type also gets null.
        /// </summary>
        ISelectableItem ISelectionManager.GetPivotItem( ISelectableItem item )
        {
            if ( item is TimeSlotDescriptor )
                return this.SelectionManager.PivotTimeSlot;

            if ( item is ActivityBase )
                return this.SelectionManager.PivotActivity as ISelectableItem;

            return null;
        }

        #endregion // GetPivotItem

        #region GetSelectionStrategy

        /// <summary>
        /// Owner elements get a SelectionStrategyNone and time slots a SelectionStrategyContiguous.
        /// Each is created on first request and cached in its field. Activities share the strategy
        /// held by the SelectionManager. Other items get null, which DoPanDragSelect treats as
        /// failure.
        /// </summary>
        ISelectionStrategy ISelectionManager.GetSelectionStrategy( ISelectableItem item )
        {
            if ( item is OwnerUIElement )
            {
                if ( null == this.ownerSelectionStrategy )
                    this.ownerSelectionStrategy = new SelectionStrategyNone( this );

                return this.ownerSelectionStrategy;
            }
            else if ( item is TimeSlotDescriptor )
            {
                if ( null == this.timeSlotSelectionStrategy )
                    this.timeSlotSelectionStrategy = new SelectionStrategyContiguous( this );

                return this.timeSlotSelectionStrategy;
            }
            else if ( item is ActivityBase )
            {
                return this.SelectionManager.SelectionStrategyActivity;
            }

            return null;
        }

        #endregion // GetSelectionStrategy

        #region IsItemSelectableWithCurrentSelection

        /// <summary>
        /// SelectItem calls this first, so anything the SelectionManager finds incompatible with
        /// the current pivot is never selected.
        /// </summary>
        bool ISelectionManager.IsItemSelectableWithCurrentSelection( ISelectableItem item )
        {
            return this.SelectionManager.IsItemCompatibleWithPivot( item );
        }

        #endregion // IsItemSelectableWithCurrentSelection

        #region IsMaxSelectedItemsExceeded

        /// <summary>
        /// No limit on selection size is enforced.
        /// </summary>
        bool ISelectionManager.IsMaxSelectedItemsExceeded( ISelectableItem item )
        {
            return false;
        }

        #endregion // IsMaxSelectedItemsExceeded

        #region ItemNearestPoint

        ISelectableItem ISelectionManager.ItemNearestPoint( Point point, ISelectableItem item )
        {
            // Activities get no nearest substitute; only time slots can be resolved from a point.
            if ( item is ActivityBase )
                return null;

            // With Separate grouping, each owner has its own activity area. The active owner is
            // passed as the context to GetDescendant to pick that owner's area. In other styles
            // the context is null.
            Owner owner = this.OwnerGroupingStyleResolved == TimelineViewOwnerGroupingStyle.Separate 
                ? this.ActiveOwner : null;

            UIElement element = this.UIElement;
            ActivityAreaUIElement areaUIElement = null != element ? element.GetDescendant( typeof( ActivityAreaUIElement ), owner ) as ActivityAreaUIElement : null;
            TimeSlotUIElement nearestElem = null != areaUIElement ? areaUIElement.GetNearestTimeSlotElement( point ) : null;

            // Any missing link in the chain (control element, activity area or nearest slot) ends
            // in null.
            if ( null == nearestElem )
                return null;

            return nearestElem.TimeSlotDescriptor;
        }

        #endregion // ItemNearestPoint

        #region OnDragEnd

        void ISelectionManager.OnDragEnd( bool canceled )
        {
            TimelineView.AppointmentDragManager adm = this.AppointmentDragManager;
            // Nothing happens unless dragging is allowed and a drag is actually in progress.
            if ( this.AllowAppointmentDrag && adm.IsDragging )
            {
                // A cancel discards the drag through EndDrag(true). Otherwise the Ending phase
                // commits at the last date-time and owner the drag manager recorded, not at the
                // position of the final mouse event.
                if ( canceled )
                    adm.EndDrag( true );
                else
                    adm.AppointmentsDraggingHelper(
                        AppointmentDragPhase.Ending, UIAction.ActivityDrag,
                        adm.LastDateTime, adm.LastOwner );
            }
        }

        #endregion // OnDragEnd

        #region OnDragMove

        void ISelectionManager.OnDragMove( ref MouseMessageInfo msginfo )
        {
            TimelineView.AppointmentDragManager adm = this.AppointmentDragManager;
            if ( this.AllowAppointmentDrag && adm.IsDragging )
            {
                Point pt = new Point( msginfo.X, msginfo.Y );

                // Points that map to no date-time send no Moving update, so the drag keeps its
                // earlier target.
                DateTime? currentTime = this.DateTimeFromPoint( pt );

                if ( null != currentTime )
                {
                    Owner owner = this.OwnerFromPoint(pt );
                    adm.AppointmentsDraggingHelper(
                        AppointmentDragPhase.Moving, UIAction.ActivityDrag,
                        currentTime.Value, owner );
                }
            }
        }

        #endregion // OnDragMove

        #region OnDragStart

        bool ISelectionManager.OnDragStart( ISelectableItem item, Point mousePosition )
        {
            // Only an appointment can start a drag. The drag then carries every appointment in
            // CalendarInfo.SelectedAppointments, not just the item under the mouse.
            if ( this.AllowAppointmentDrag && item is Appointment )
            {
                TimelineView.AppointmentDragManager adm = this.AppointmentDragManager;

                // Same owner rule as ItemNearestPoint: the active owner only under Separate
                // grouping, otherwise null.
                Owner owner = this.OwnerGroupingStyleResolved == TimelineViewOwnerGroupingStyle.Separate
                    ? this.ActiveOwner : null;
                SelectedAppointmentsCollection appointments = this.CalendarInfo.SelectedAppointments;
                DateTime? currentTime = this.DateTimeFromPoint( mousePosition );

                // An empty selection, or a start point that maps to no date-time, gives false and
                // no drag.
                if ( appointments.Count > 0 && null != currentTime )
                {
                    if ( adm.StartDrag( appointments, owner, currentTime.Value ) )
                    {
                        // The drag counts as started only if StartDrag accepts it and the
                        // Beginning phase also succeeds.
                        return adm.AppointmentsDraggingHelper(
                            AppointmentDragPhase.Beginning, UIAction.ActivityDrag,
                            currentTime.Value, owner );
                    }
                }
            }

            return false;
        }

        #endregion // OnDragStart

        #region OnMouseUp
        void ISelectionManager.OnMouseUp(ref MouseMessageInfo msginfo)
        {
            // Enter the edit mode the activity only when the modifier keys is empty.
            // Otherwise the control keeps the shift selection.
            //
            if (ModifierKeys == Keys.None)
            {
                // The hit test finds the deepest element at the point, and GetAncestor climbs to
                // the appointment element that contains it, if there is one.
                Point point = new Point(msginfo.X, msginfo.Y);
                UIElement element = this.UIElement;
                UIElement tmp = element != null ? element.ElementFromPoint(point) : null;
                AppointmentUIElement uiElem =
                    tmp != null
                        ? tmp.GetAncestor(typeof(AppointmentUIElement)) as AppointmentUIElement
                        : null;
                Appointment att = uiElem != null ? uiElem.Appointment : null;

                // The manager decides whether the appointment may be edited. The editor element is
                // looked up by the resolved editor's embeddable element type, and the 'as' cast
                // may yield null. OnGestureCompleted also calls this method, so a finished pan
                // selection can open the editor too.
                if (att != null && this.EmbeddableEditorManager.CanEnterEditMode(att))
                    this.EmbeddableEditorManager.EnterEditMode(att,
                        uiElem.GetDescendant(AppointmentEditorResolved.GetEmbeddableElementType()) as
                        EmbeddableUIElementBase, false, UIAction.MouseClick);
            }
        }
        #endregion // OnMouseUp

        #region SelectItem

        bool ISelectionManager.SelectItem( ISelectableItem item, bool clearExistingSelection )
        {
            // An incompatible item is not selected, yet true is returned.
            if ( !( (ISelectionManager)this ).IsItemSelectableWithCurrentSelection( item ) )
                return true;

            TimeSlotDescriptor timeSlot = item as TimeSlotDescriptor;
            // An item is cast to an activity only when it is not a time slot, so the time-slot
            // branch always wins.
            ActivityBase activity = null == timeSlot ? item as ActivityBase : null;

            if ( timeSlot != null )
                return this.SelectionManager.Select( timeSlot, UIAction.Mouse );
            else if ( activity != null )
                return this.SelectionManager.Select( activity, clearExistingSelection, UIAction.Mouse );

            return false;
        }

        #endregion // SelectItem

        #region SelectRange

        bool ISelectionManager.SelectRange( ISelectableItem item, bool clearExistingSelection )
        {
            TimelineView.SelectionManager selectionManager = this.SelectionManager;

            // Range selection is gated on CanDrag, the same check the horizontal drag-scroll uses.
            if ( !selectionManager.CanDrag )
                return false;

            TimeSlotDescriptor timeSlot = item as TimeSlotDescriptor;
            ActivityBase activity = null == timeSlot ? item as ActivityBase : null;

            if ( timeSlot != null )
                return selectionManager.SelectRange( timeSlot, UIAction.Mouse );
            else if ( activity != null )
                return this.SelectionManager.SelectRange( activity, UIAction.Mouse );

            return false;
        }

        #endregion // SelectRange

        #region SetInitialSelection

        void ISelectionManager.SetInitialSelection( ISelectableItem item )
        {
        }

        #endregion // SetInitialSelection

        #region SetPivotItem

        void ISelectionManager.SetPivotItem( ISelectableItem item, bool isRangeSelect )
        {
            // During a range selection the pivot stays as it was, so the range grows from the
            // original anchor. Example: click slot A, so the pivot is A; shift-click slot D, so
            // isRangeSelect is true and the pivot remains A, giving A through D.
            if ( isRangeSelect )
                return;

            TimeSlotDescriptor timeSlot = item as TimeSlotDescriptor;
            ActivityBase activity = null == timeSlot ? item as ActivityBase : null;
            if ( timeSlot != null )
                this.SelectionManager.PivotTimeSlot = timeSlot;
            else if ( activity != null )
                this.SelectionManager.PivotActivity = activity;
        }

        #endregion // SetPivotItem

        #region TranslateItem

        /// <summary>
        /// Does nothing; items are used as given.
        /// </summary>
        void ISelectionManager.TranslateItem( ref ISelectableItem item )
        {
        }

        #endregion // TranslateItem

        #region UnselectItem

        bool ISelectionManager.UnselectItem( ISelectableItem item, bool clearExisting )
        {
            // Only activities can be deselected; time slots and other items return false.
            // clearExisting is not used.
            ActivityBase activity = item as ActivityBase;
            return null != activity && this.SelectionManager.Deselect( activity, UIAction.Mouse );
        }

        #endregion // UnselectItem

        #region UnselectRange

        bool ISelectionManager.UnselectRange( ISelectableItem item, bool clearExisting )
        {
            ActivityBase activity = item as ActivityBase;
            // Behaves exactly like UnselectItem: deselects the single activity.
            return null != activity && this.SelectionManager.Deselect(activity, UIAction.Mouse);
        }

        #endregion // UnselectRange

        #endregion // ISelectionManager methods

        #region ISupportInitialize methods

        #region BeginInit
        
        /// <summary>
        /// Nothing is deferred at the start of initialization; all work happens in EndInit.
        /// </summary>
        void ISupportInitialize.BeginInit( )
        {
        }

        #endregion // BeginInit

        #region EndInit

        void ISupportInitialize.EndInit( )
        {
            // Once initialization ends, all layout metrics and the scroll metrics are marked
            // dirty, so values computed while properties were still being set are recalculated.
            this.Metrics.DirtyAll( );
            this.ScrollManager.DirtyMetrics( );
        }

        #endregion // EndInit

        #endregion // ISupportInitialize methods

        #region IUIActionNotifier methods

        #region ColumnResizing

        /// <summary>
        /// Each IUIActionNotifier event only forwards add and remove to the UIActionNotifier
        /// object, so the handlers are stored and raised there.
        /// </summary>
        event ColumnResizingHandler IUIActionNotifier.ColumnResizing
        {
            add { this.UIActionNotifier.ColumnResizing += value; }
            remove { this.UIActionNotifier.ColumnResizing -= value; }
        }

        #endregion // ColumnResizing

        #region ColumnResized

        event ColumnResizedHandler IUIActionNotifier.ColumnResized
        {
            add { this.UIActionNotifier.ColumnResized += value; }
            remove { this.UIActionNotifier.ColumnResized -= value; }
        }

        #endregion // ColumnResized

        #region ColumnAutoSizing

        /// <summary>
        /// Same forwarding as the other notifier events, written out in block form.
        /// </summary>
        event ColumnAutoSizingHandler IUIActionNotifier.ColumnAutoSizing
        {
            add
            {
                this.UIActionNotifier.ColumnAutoSizing += value;
            }

            remove
            {
                this.UIActionNotifier.ColumnAutoSizing -= value;
            }
        }

        #endregion // ColumnAutoSizing

        #region ColumnAutoSized

        event ColumnAutoSizedHandler IUIActionNotifier.ColumnAutoSized
        {
            add
            {
                this.UIActionNotifier.ColumnAutoSized += value;
            }

            remove
            {
                this.UIActionNotifier.ColumnAutoSized -= value;
            }
        }

        #endregion // ColumnAutoSized

        #region RowResizing

        event RowResizingHandler IUIActionNotifier.RowResizing
        {
            add { this.UIActionNotifier.RowResizing += value; }
            remove { this.UIActionNotifier.RowResizing -= value; }
        }

        #endregion // RowResizing

        #region KeyActionPerforming

        event KeyActionPerformingHandler IUIActionNotifier.KeyActionPerforming
        {
            add { this.UIActionNotifier.KeyActionPerforming += value; }
            remove { this.UIActionNotifier.KeyActionPerforming -= value; }
        }

        #endregion // KeyActionPerforming

        #region KeyActionPerformed

        event KeyActionPerformedHandler IUIActionNotifier.KeyActionPerformed
        {
            add { this.UIActionNotifier.KeyActionPerformed += value; }
            remove { this.UIActionNotifier.KeyActionPerformed -= value; }
        }

        #endregion // KeyActionPerformed

        #region RowResized

        event RowResizedHandler IUIActionNotifier.RowResized
        {
            add { this.UIActionNotifier.RowResized += value; }
            remove { this.UIActionNotifier.RowResized -= value; }
        }

        #endregion // RowResized

        #region Scroll

        event ScrollHandler IUIActionNotifier.Scroll
        {
            add { this.UIActionNotifier.Scroll += value; }
            remove { this.UIActionNotifier.Scroll -= value; }
        }

        #endregion // Scroll

        #region VerticalScrollPosition

        int IUIActionNotifier.VerticalScrollPosition
        {
            get
            {
                // The reported vertical position is the scroll manager's current vertical scroll
                // value.
                return this.ScrollManager.VScrollValue;
            }
        }

        #endregion // VerticalScrollPosition

        #endregion // IUIActionNotifier methods

        #region IEmbeddableEditorOwner interface methods / overrides

        #region GetActivityText

        string IEmbeddableEditorOwner.GetActivityText( IEditableActivity activity )
        {
            // The editable text is the appointment's Subject; any other activity gets an empty
            // string.
            Appointment att = activity as Appointment;
            return null != att ? att.Subject : string.Empty;
        }

        #endregion // GetActivityText

        #region ResolveEditAppearance

        void IEmbeddableEditorOwner.ResolveEditAppearance( IEditableActivity activity, bool isInEditMode, ref AppearanceData appearance, ref AppearancePropFlags requestedProps )
        {
            Appointment att = activity as Appointment;
            // Only the Edit or Normal state is used here. Selected and locked flags are added only
            // in ResolveEmbeddableEditorAppearance.
            RoleState state = isInEditMode ? RoleState.Edit : RoleState.Normal;

            // Appointments are resolved in the Subject context. Otherwise a null appointment goes
            // to an overload that takes a boolean flag instead.
            if ( null != att )
                this.AppearanceManager.ResolveAppointmentAppearance( att, state, ref appearance, ref requestedProps, AppointmentAppearanceResolutionContext.Subject );
            else
                this.AppearanceManager.ResolveAppointmentAppearance( null, state, ref appearance, ref requestedProps, true );
        }

        #endregion // ResolveEditAppearance

        #region ResolveEmbeddableEditorAppearance

        internal override bool ResolveEmbeddableEditorAppearance( object ownerContext,
            ref AppearanceData appearance, ref AppearancePropFlags requestedProps, EmbeddableEditorArea area,
            bool hotTracking, string customArea )
        {
            Appointment att = ownerContext as Appointment;
            // A measurement context is not an Appointment, so att is null and the state stays
            // Normal. The forMeasurements flag tells the appearance manager about the case.
            bool forMeasurements = ownerContext is AppointmentMeasurementContext;

            RoleState state = RoleState.Normal;

            // State flags are OR-ed together. Example: a selected, locked appointment being edited
            // resolves with Edit | Selected | ActivityLocked.
            if ( null != att )
            {
                if ( this.EmbeddableEditorManager.IsInEditMode( att ) )
                    state |= RoleState.Edit;
                if ( att.Selected )
                    state |= RoleState.Selected;
                if ( att.LockedResolved )
                    state |= RoleState.ActivityLocked;
            }

            this.AppearanceManager.ResolveAppointmentAppearance( att, state, ref appearance, ref requestedProps, AppointmentAppearanceResolutionContext.Subject, forMeasurements );

            // The base class runs after the appointment appearance has been merged in, and its
            // result is returned.
            return base.ResolveEmbeddableEditorAppearance(ownerContext, ref appearance, ref requestedProps, area, hotTracking, customArea);
        }

        #endregion //ResolveEmbeddableEditorAppearance

        #region ExitEditMode

        bool IEmbeddableEditorOwner.ExitEditMode( bool forceExit, bool applyChanges )
        {
            // Forwards forceExit and applyChanges unchanged; the manager's result is the result.
            return this.EmbeddableEditorManager.ExitEditMode( forceExit, applyChanges );
        }

        #endregion // ExitEditMode

        #region EnterEditModeOnActivity

        /// <summary>
        /// Does nothing; this control enters edit mode through the EmbeddableEditorManager instead,
        /// as in OnMouseUp.
        /// </summary>
        void IEmbeddableEditorOwner.EnterEditModeOnActivity( IEditableActivity activity, EmbeddableUIElementBase embeddableElement )
        {
        }
        #endregion // EnterEditModeOnActivity

        #region IsActivityMultiline

        bool IEmbeddableEditorOwner.IsActivityMultiline( IEditableActivity activity )
        {
            // The in-place editor is always single-line here; WrapActivityText likewise never
            // wraps.
            return false;
        }

        #endregion // IsActivityMultiline

        #region GetEditor

        EmbeddableEditorBase IEmbeddableEditorOwner.GetEditor( IEditableActivity activity )
        {
            // One resolved appointment editor serves every activity, whatever its type.
            return this.AppointmentEditorResolved;
        }

        #endregion // GetEditor

        #region HookEditorEvents

        internal override void HookEditorEvents( EmbeddableEditorBase editor, bool unhook )
        {

            bool forceUnhook = unhook;
            // The unhook flag is passed through to the manager unchanged.
            this.EmbeddableEditorManager.HookEditorEvents( editor, forceUnhook );
        }

        #endregion // HookEditorEvents

        #region IsInEditMode

        bool IEmbeddableEditorOwner.IsInEditMode
        {
            get
            {
                // The control counts as editing whenever the manager holds an edit-mode activity.
                return null != this.EmbeddableEditorManager.EditModeActivity;
            }
        }

        #endregion // IsInEditMode

        #region IsKeyMapped

        bool IEmbeddableEditorOwner.IsKeyMapped( Keys keyData )
        {
            // A key is mapped only if a mapping exists for the control's current state flags,
            // which are cast to long to match the mapping API.
            return this.KeyActionMappings.IsKeyMapped( keyData, (long)this.CurrentState );
        }

        #endregion // IsKeyMapped

        #region IsActivityInEditMode

        bool IEmbeddableEditorOwner.IsActivityInEditMode( IEditableActivity activity )
        {
            // Interface equality here is a reference comparison, so only the exact object being
            // edited matches.
            return this.EmbeddableEditorManager.EditModeActivity == activity;
        }

        #endregion // IsActivityInEditMode

        #region OnEditorBeforeEnterEditMode

        bool IEmbeddableEditorOwner.OnEditorBeforeEnterEditMode( EmbeddableEditorBase editor, IEditableActivity activity )
        {
            // Every request to enter edit mode is allowed.
            return true;
        }

        #endregion // OnEditorBeforeEnterEditMode

        #region OnActivityDoubleClick

        void IEmbeddableEditorOwner.OnActivityDoubleClick( IEditableActivity activity )
        {
            UltraTimelineViewState currentState = this.CurrentState;
            // While the ActiveOwnerLocked state bit is set, a double-click does nothing.
            if ( ( currentState & UltraTimelineViewState.ActiveOwnerLocked ) == UltraTimelineViewState.ActiveOwnerLocked )
			{
                return;
			}

            // The dialog opens only when automatic dialogs resolve to true and the activity is an
            // Appointment.
            if ( this.AutoAppointmentDialogResolved )
            {
                Appointment appointment = activity as Appointment;
                if ( null != appointment )
                {
                    this.CalendarInfo.DisplayAppointmentDialog( appointment );
                }
            }
        }

        #endregion // OnActivityDoubleClick

        #region WrapActivityText

        bool IEmbeddableEditorOwner.WrapActivityText( IEditableActivity activity )
        {
            return false;
        }

        #endregion // WrapActivityText		
	
        #region GetSpellChecker

        IUltraSpellChecker IEmbeddableEditorOwner.GetSpellChecker( IEditableActivity activity )
        {
            // A spell checker is supplied only for appointments, and it is the one CalendarInfo
            // holds for subjects; other activities get null.
            return activity is Appointment ? this.CalendarInfo.SpellCheckerForAppointmentSubject : null;
        }

        #endregion // GetSpellChecker		
	
        #region IEmbeddableEditorOwner.ActivityInEditMode

        IEditableActivity IEmbeddableEditorOwner.ActivityInEditMode
        {
            get
            {
                return this.EmbeddableEditorManager.EditModeActivity;
            }
        }

        #endregion // IEmbeddableEditorOwner.ActivityInEditMode

        #endregion // IEmbeddableEditorOwner interface methods / overrides

        #region Overrides

        #region OnTouchProviderRegistrationChanged

        /// <summary>
        /// Called when the registration of the <see cref="Touch.GestureProvider"/>s in the <see cref="UltraControlBase.TouchProviders"/> collection has changed.
        /// </summary>
        /// <param name="touchProvider">The <see cref="Touch.GestureProvider"/> that was added or removed.</param>
        /// <param name="touchProviderListVersion">The current version of the <see cref="UltraControlBase.TouchProviders"/> collection.</param>
        protected override void OnTouchProviderRegistrationChanged(Touch.ITouchProvider touchProvider, int touchProviderListVersion)
        {
            // All metrics are marked dirty before the base class handles the change, so layout is
            // recomputed with the new provider set.
            this.Metrics.DirtyAll();

            base.OnTouchProviderRegistrationChanged(touchProvider, touchProviderListVersion);
        }

        #endregion //OnTouchProviderRegistrationChanged

        #region OnTouchProviderStateChange

        /// <summary>
        /// Called when the state of a <see cref="Touch.GestureProvider"/> in the <see cref="UltraControlBase.TouchProviders"/> collection has changed.
        /// </summary>
        /// <param name="invalidate">True if the control should be repainted to reflect the change of state.</param>
        protected override void OnTouchProviderStateChange(bool invalidate)
        {
            // Same as the registration change: metrics are dirtied first, then the base class
            // decides whether to repaint.
            this.Metrics.DirtyAll();

            base.OnTouchProviderStateChange(invalidate);
        }

        #endregion //OnTouchProviderStateChange

        #endregion //Overrides

        #region IGestureConsumer Members

        #region ConvertItemsToScrollUnits

        int IGestureConsumer.ConvertItemsToScrollUnits( UIElement containerElement, Orientation orientation, int items )
        {
            // Without a container element, the count is returned unconverted.
            if ( null == containerElement )
                return items;

            // Horizontal item counts are divided by 4 with integer division; vertical counts are
            // unchanged. Example: 10 horizontal items give 10 / 4 = 2 scroll units, and 3 give 0.
            int divisor = Orientation.Horizontal == orientation ? 4 : 1;
            return items / divisor;
        }

        #endregion //ConvertItemsToScrollUnits

        #region ConvertPixelsToScrollUnits

        /// <summary>
        /// Converts a number of pixels into the equivalent number of scroll units
        /// </summary>
        /// <param name="containerElement">The element that is the target of the pan gesture.</param>
        /// <param name="orientation">The orientation for which the conversion is to be made.</param>
        /// <param name="pixels">The number of pixels to convert.</param>
        /// <returns>The converted value.</returns>
        int IGestureConsumer.ConvertPixelsToScrollUnits(UIElement containerElement, Orientation orientation, int pixels)
        {
            // Without a container element, pixels are returned unconverted.
            if (null == containerElement)
                return pixels;

            int divisor = 1;
            // Vertical panning over an owner element uses half the owner width as the unit.
            // Example: an owner width of 60 gives a divisor of 30, so 95 pixels become 3 units.
            if (orientation == Orientation.Vertical)
            {
                OwnerUIElement ownerUI = containerElement.GetDescendant(typeof(OwnerUIElement)) as OwnerUIElement;
                if (ownerUI!=null)
                {
                    divisor = Metrics.GetOwnerWidth() / 2;
                    return pixels / divisor;
                }
            }
            else
            {
                TimeSlotUIElement slotUI = containerElement.GetDescendant(typeof(TimeSlotUIElement)) as TimeSlotUIElement;
                if (slotUI!=null)
                {
                    // Horizontal panning over a time slot uses one fifth of the resolved column
                    // width. Example: a width of 100 gives a divisor of 20, so 90 pixels become 4
                    // units.
                    divisor = ColumnWidthResolved / 5;
                    return pixels / divisor;
                }
            }

            // If no matching element is found, the divisor stays 1 and the pixel count is returned
            // as is.
            return pixels/divisor;
        }


        #endregion //ConvertPixelsToScrollUnits

        #region GesturesEnabled

        /// <summary>
        /// Returns whether gestures are enabled for the control.
        /// </summary>
        bool IGestureConsumer.GesturesEnabled
        {
            get
            {
                // Gestures need the control to be enabled and the resolved gesture setting to be
                // true.
                return this.Enabled && GesturesEnabledResolved;
            }
        }

        #endregion //GesturesEnabled

        #region GetGeasture

        /// <summary>
        /// Gets the <see cref="GestureInfo"/> with scroll and selection information.
        /// </summary>
        /// <param name="clientPos">Position from which to get the element.</param>
        /// <returns>An object with information about gesture.</returns>
        GestureInfo IGestureConsumer.GetGestureInfo(Point clientPos)
        {
            GestureInfo returnValue = null;

            UIElement element = UIElement;
            UIElement e = element == null ? null : element.ElementFromPoint(clientPos);

            // initialize hit indexes
            GestureModes gestureModes = GestureModes.Default;
            UIElement viewAreaElement = null;

            // The loop climbs from the hit element toward the root. A scroll bar on the way turns
            // gestures off and leaves no view area. Reaching the client area records it as the
            // view area. If neither is found, the view area stays null with default modes.
            while (e != null)
            {
                if (e is ScrollBarUIElement)
                {
                    gestureModes = GestureModes.None;
                    break;
                }

                viewAreaElement = e as ClientAreaUIElement;
                if (viewAreaElement != null)
                    break;

                e = e.Parent;
            }

            ScrollBarInfo vScrollBarInfo = ScrollManager.VScrollBarInfo;
            // A disabled scroll bar is passed as null, so the gesture will not scroll it.
            if ( null != vScrollBarInfo && ! vScrollBarInfo.EnabledResolved )
                vScrollBarInfo = null;
            ScrollBarInfo hScrollBarInfo = ScrollManager.HScrollBarInfo;
            if (null != hScrollBarInfo && !hScrollBarInfo.EnabledResolved)
                hScrollBarInfo = null;

            returnValue = new GestureInfo(hScrollBarInfo, vScrollBarInfo, gestureModes, viewAreaElement);

            return returnValue;
        }

        #endregion //GetGesture

        #region SupportedPanningActions

        /// <summary>
        /// Gets the <see cref="SupportedPanningActions"/> for the control.
        /// Used internally as part of the gesture support logic.
        /// </summary>
        /// <param name="containerElement">The element for which the supported panning actions need to be determined.</param>
        /// <param name="clientPos">Position for which the panning actions need to be retrieved.</param>
        /// <returns>A <see cref="SupportedPanningActions"/> value with all supported gesture flags.</returns>
        SupportedPanningActions IGestureConsumer.GetSupportedPanningActions(UIElement containerElement, Point clientPos)
        {
            SupportedPanningActions panActions = Touch.SupportedPanningActions.None;
            // Without a container element, no panning is supported.
            if (null == containerElement)
                return panActions;

            // Panning is offered only inside the client area. Each direction requires a scroll bar
            // in that direction. Continuing a pan after drag-and-drop is always added there.
            ClientAreaUIElement clientAreaElement = containerElement.GetAncestor(typeof(ClientAreaUIElement)) as ClientAreaUIElement;
            if (null != clientAreaElement)
            {
                if (Metrics.HasHorizontalScrollBar)
                    panActions |= Touch.SupportedPanningActions.HorizontalPan;

                if (Metrics.HasVerticalScrollBar())
                    panActions |= Touch.SupportedPanningActions.VerticalPan;

                panActions |= Touch.SupportedPanningActions.ContinuePanGestureAfterDragDrop;
            }
            return panActions;
        }

        #endregion //SupportedPanningActions

        #region PerformDefaultAction

        bool IGestureConsumer.PerformDefaultAction( GestureEventArgs eventArgs )
        {
            // No default action is performed, and false is returned.
            return false;
        }

        #endregion //PerformDefaultAction

        #region RaiseEvent

        void IGestureConsumer.RaiseEvent(GestureEventIds id, EventArgs e)
        {
            // Gesture events are raised through the control's shared internal gesture-raising
            // path.
            this.RaiseGestureEventInternal(id, e);
        }

        #endregion //RaiseEvent

        #region StartDragSelection

        bool IGestureConsumer.StartDragSelection(UIElement containerElement, Keys modifierKeys, out IEnumerable<ISelectableItem> initialSelection, out Type selectableItemType)
        {
            // A new selection state is created unless one has already started, so a running pan
            // selection keeps its state.
            if (this.panDragSelectionInfo == null || !panDragSelectionInfo.Started)
                this.panDragSelectionInfo = new PanDragSelectionInfo();

            // The outputs are always null and the result false. The state object created above is
            // what OnPanGesture later checks for.
            initialSelection = null;
            selectableItemType = null;

            return false;
        }

        #endregion //StartDragSelection
        
        #region StartGesture

        void IGestureConsumer.StartGesture(Gesture gesture)
        {
            // Any gesture ends editing first, forcing the exit and applying the edited text.
            if (this.EmbeddableEditorManager.IsInEditMode())
                this.EmbeddableEditorManager.ExitEditMode(true, true);
        }

        #endregion //StartGesture

        #region SupportsPressAndHold

        bool IGestureConsumer.SupportsPressAndHold(Point clientPos)
        {
            // Press-and-hold is offered only while no activity is being edited.
            return !this.EmbeddableEditorManager.IsInEditMode();
        }

        #endregion //SupportsPressAndHold

        #endregion

        #region Touch/Gesture Support Code

        #region OnGestureQueryStatus

        /// <summary>
        /// Occurs on each mouse move when a touch is detected and gestures are enabled.
        /// </summary>
        /// <param name="e">A <see cref="Touch.GestureQueryStatusEventArgs"/> that contains the event data.</param>
        protected override void OnGestureQueryStatus(Touch.GestureQueryStatusEventArgs e)
        {
            // The base handler, which raises the event, runs only if the EventManager has this
            // event enabled. The other gesture overrides below follow the same pattern.
            if (this.EventManager.IsEnabled(TimelineViewEventIds.GestureQueryStatus))
                base.OnGestureQueryStatus(e);
        }

        #endregion //OnGestureQueryStatus

        #region OnGestureStarting

        /// <summary>
        /// Occurs when a <see cref="Gesture"/> is starting.
        /// </summary>
        /// <param name="e">A <see cref="Touch.GestureStartingEventArgs"/> that contains the event data.</param>
        protected override void OnGestureStarting(Touch.GestureStartingEventArgs e)
        {
            if (this.EventManager.IsEnabled(TimelineViewEventIds.GestureStarting))
                base.OnGestureStarting(e);
        }

        #endregion //OnGestureStarting

        #region OnGestureCompleted

        /// <summary>
        /// Occurs when a <see cref="Gesture"/> has completed.
        /// </summary>
        /// <param name="e">A <see cref="Touch.GestureCompletedEventArgs"/> that contains the event data.</param>
        protected override void OnGestureCompleted(Touch.GestureCompletedEventArgs e)
        {
            if (this.EventManager.IsEnabled(TimelineViewEventIds.GestureCompleted))
                base.OnGestureCompleted(e);

            // If we started pan dragging select, make sure we clean things up.
            if (this.panDragSelectionInfo != null)
            {
                // Started is read before the field is cleared, because the cleanup below depends
                // on it.
                bool selectStarted = this.panDragSelectionInfo.Started;
                this.panDragSelectionInfo = null;

                if (selectStarted)
                {
                    // A synthetic mouse message at the gesture location goes through OnMouseUp,
                    // which may enter edit mode. OnDragEnd(false) then commits any appointment
                    // drag at its last recorded target. If no drag is running, OnDragEnd does
                    // nothing.
                    ISelectionManager tempSM = this;
                    MouseMessageInfo mouseMsgInfo = new MouseMessageInfo(MouseButtons.Left, MouseMessageType.MouseMove, e.Location.X, e.Location.Y);
                    tempSM.OnMouseUp(ref mouseMsgInfo);
                    tempSM.OnDragEnd(false);

                    // Set the cursor back to normal.
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        #endregion //OnGestureCompleted

        #region OnPanGesture

        /// <summary>
        /// Occurs when a <see cref="Gesture.Pan"/> gesture has been detected.
        /// Containers can handle this event to perform panning when no scroll bars are visible or when a drag and drop needs to occur simultaneously
        /// with a pan gesture.
        /// </summary>
        /// <param name="e">A <see cref="Gesture.PanGestureEventArgs"/> that contains the event data.</param>
        protected override void OnPanGesture(PanGestureEventArgs e)
        {
            // When the event is disabled, no pan handling happens here at all, not even pan
            // selection.
            if ( this.EventManager.IsEnabled( TimelineViewEventIds.PanGesture ) )
            {
                // The base handler runs first; if a subscriber marks the event handled, no pan
                // selection is done.
                base.OnPanGesture( e );

                if ( e.Handled )
                    return;

                // Pan selection runs only when StartDragSelection has left a state object and
                // gestures are enabled. A failed step discards the state, but the gesture is
                // marked handled either way.
                if ( null != this.panDragSelectionInfo && this.GesturesEnabledResolved )
                {
                    if ( !this.DoPanDragSelect( e ) )
                        this.panDragSelectionInfo = null;

                    e.Handled = true;
                }
            }
        }

        #endregion //OnPanGesture

        #region DoPanDragSelect

        /// <summary>
        /// Turns pan positions into selection or appointment drags through synthetic mouse
        /// messages. It returns false only when there is no state or no selection strategy, and the
        /// caller then drops the state. If the first position hits neither a time slot nor an
        /// appointment, it returns true without starting, so the next pan event tries again.
        /// </summary>
        private bool DoPanDragSelect( PanGestureEventArgs args )
        {
            if ( null == this.panDragSelectionInfo )
                return false;

            TimeSlotUIElement timeSlotElem = this.GetTimeSlotUIElementFromPoint( args.Location );
            UIElement appointmentElem = this.GetAppointmentUIElementFromPoint( args.Location );
            // Only the time slot's item is taken here; the appointment's item is read from its
            // element inside the branch below.
            ISelectableItem selectedItem = null != timeSlotElem ? timeSlotElem.SelectableItem : null;
            ISelectionManager tempSM = this;
            ISelectionStrategy selStrategy = null;
            MouseMessageInfo mouseMsgInfo;

            // If we haven't started a selection gesture yet, start it.
            //
            if (!this.panDragSelectionInfo.Started)
            {
                // A synthetic left-button-down first selects the appointment. The state is then
                // marked as an appointment drag, and OnDragStart begins dragging all selected
                // appointments.
                if (null != appointmentElem)
                {
                    selStrategy = tempSM.GetSelectionStrategy(appointmentElem.SelectableItem);
                    if ( null == selStrategy )
                        return false;

                    // First we need to select the item
                    mouseMsgInfo = new MouseMessageInfo(MouseButtons.Left, MouseMessageType.LeftMouseDown, args.Location.X, args.Location.Y);
                    selStrategy.OnMouseMessage(appointmentElem.SelectableItem, ref mouseMsgInfo);

                    // Then indicate that we've started a drag operation
                    this.panDragSelectionInfo.Started = true;
                    this.panDragSelectionInfo.DraggingAppointment = true;
                    this.panDragSelectionInfo.SelectableItem = appointmentElem.SelectableItem;
                    tempSM.OnDragStart( appointmentElem.SelectableItem, args.Location );
                }

                // This check is independent of the appointment check. If the point yields both
                // elements, this block runs second and its values replace those set for the
                // appointment, including DraggingAppointment.
                if (null != timeSlotElem)
                {
                    selStrategy = tempSM.GetSelectionStrategy(selectedItem);
                    if ( null == selStrategy )
                        return false;

                    // First we need to select the item
                    mouseMsgInfo = new MouseMessageInfo(MouseButtons.Left, MouseMessageType.LeftMouseDown, args.Location.X, args.Location.Y);
                    selStrategy.OnMouseMessage(selectedItem, ref mouseMsgInfo);

                    // Then indicate that we've started a drag operation
                    this.panDragSelectionInfo.Started = true;
                    this.panDragSelectionInfo.DraggingAppointment = false;
                    this.panDragSelectionInfo.SelectableItem = selectedItem;
                    this.panDragSelectionInfo.TouchPoint = args.Location;

                    // Initialize the selection rectangle
                    this.ActiveOwner = timeSlotElem.Owner;
                    // The old date-time range is cleared and exactly the touched slot's
                    // start-to-end range is selected. The pivot is then set to that slot, so later
                    // moves extend from it.
                    this.ClearSelectedDateTimeRange();
                    this.SelectDateTimeRange( timeSlotElem.StartTime, timeSlotElem.EndTime );
                    tempSM.SetPivotItem( selectedItem, false );
                }
            }
            // Otherwise change the current selection based on the new gesture location.
            //
            else
            {
                // Later pan events always pass the item stored at the start, not the item under
                // the finger, together with the new location.
                selStrategy = tempSM.GetSelectionStrategy(this.panDragSelectionInfo.SelectableItem);
                if ( null == selStrategy )
                    return false;

                this.panDragSelectionInfo.TouchPoint = args.Location;

                // Marked as a move with the extra flag set to true, unlike the mouse-down sent
                // when the selection starts.
                mouseMsgInfo = new MouseMessageInfo(MouseButtons.Left, MouseMessageType.MouseMove, args.Location.X, args.Location.Y, true);
                selStrategy.OnMouseMessage(this.panDragSelectionInfo.SelectableItem, ref mouseMsgInfo);
            }

            return true;
        }

        #endregion // DoPanDragSelect

        #region GetTimeSlotUIElementFromPoint

        private TimeSlotUIElement GetTimeSlotUIElementFromPoint(Point point)
        {
            // The hit element and its ancestors are checked in turn, and the first
            // TimeSlotUIElement is returned. A point over no element gives null.
            UIElement timeSlotElem = this.ControlUIElement.ElementFromPoint(point);
            if (null != timeSlotElem)
                for (UIElement element = timeSlotElem; element != null; element = element.Parent)
                    if (element is TimeSlotUIElement)
                        return element as TimeSlotUIElement;

            return null;
        }

        #endregion // GetTimeSlotUIElementFromPoint

        #region GetAppointmentUIElementFromPoint

        private UIElement GetAppointmentUIElementFromPoint(Point point)
        {
            // Same ancestor walk, stopping at the first AppointmentUIElement. The result is typed
            // as UIElement, so callers use its SelectableItem rather than the Appointment
            // property.
            UIElement uiElement = this.ControlUIElement.ElementFromPoint(point);
            if (null != uiElement)
                for (UIElement element = uiElement; element != null; element = element.Parent)
                    if (element is AppointmentUIElement)
                        return element;

            return null;
        }

        #endregion // GetAppointmentUIElementFromPoint

        #endregion // Touch/Gesture Support Code
    }
}
