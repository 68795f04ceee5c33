/*
 * Holds the day view's keyboard mappings, each tying a Keys value to an UltraDayViewAction through
 * two UltraDayViewState flag sets and two SpecialKeys sets, along with a second table that pairs
 * each action with two numeric state values. LoadDefaultMappings builds the default key table as
 * one array literal and adds its entries in array order. CreateActionStateMappingsCollection
 * builds the per-action table, listing CreateAppointmentAndEnterEditMode twice. The typed indexer
 * and GetEnumerator both call VerifyMappingsAreLoaded before reaching the items. The nested
 * enumerator casts each item back to UltraDayViewKeyActionMapping, so callers get the typed class,
 * and CopyTo hands a typed array to the base class's untyped copy.
 */
using System;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinSchedule
{
	#region UltraDayViewKeyActionMappings

	/// <summary>
	/// Infragistics-specific collection class for <see cref="UltraDayViewKeyActionMapping"/> objects.
	/// </summary>
	/// <seealso cref="UltraDayViewKeyActionMapping"/>
	public class UltraDayViewKeyActionMappings : KeyActionMappingsBase
	{
		#region UltraDayViewKeyActionMappingEnumerator

		/// <summary>
		/// Typed enumerator. Allows enumerating the items in this collection from the beginning (index = 0) to end.
		/// </summary>
		/// <seealso cref="UltraDayViewKeyActionMappings.GetEnumerator()"/>
		public class UltraDayViewKeyActionMappingEnumerator : DisposableObjectEnumeratorBase
		{
			/// <summary>
			/// Create a strongly typed enumerator for this collection.
			/// </summary>
			/// <param name="mappings">collection to enumerate</param>
			public UltraDayViewKeyActionMappingEnumerator( UltraDayViewKeyActionMappings mappings )
				: base( mappings )
			{ }

			/// <summary>
			/// Returns the current item on which the enumerator is positioned.
			/// The enumerator must have been started by calling MoveNext and the return value must be true.
			/// </summary>
			public new UltraDayViewKeyActionMapping Current
			{
				// The base enumerator's untyped Current is reached through an explicit cast to
				// System.Collections.IEnumerator, because the `new` property here hides it.
				// Without that cast the getter would call itself and recurse until the stack
				// overflows. The result goes through a direct cast rather than `as`, so an item of
				// any other type throws InvalidCastException instead of coming back as null. As
				// the summary says, reading this before a successful MoveNext is not supported.
				get { return (UltraDayViewKeyActionMapping)((System.Collections.IEnumerator)this).Current; }
			}
		}

		#endregion // UltraDayViewKeyActionMappingEnumerator

		#region Constructor

		/// <summary>
		/// Creates a new <see cref="UltraDayViewKeyActionMappings"/> instance.
		/// </summary>
		public UltraDayViewKeyActionMappings() : base( 75 ) { }

		#endregion Constructor

		#region Base Class Overrides

		#region LoadDefaultMappings

		/// <summary>
		/// Helper method to load default mappings.
		/// </summary>
		public override void LoadDefaultMappings()
		{
			// Every entry has the same six arguments: the key, the action, two UltraDayViewState
			// combinations, then two SpecialKeys combinations. Many keys appear more than once,
			// and only those four flag arguments tell the entries apart. Right, for example,
			// appears in eleven entries spread over five actions. SameTimeSlotNextDay has three
			// Right entries: one with Shift fifth and Ctrl sixth, one with the two swapped, and
			// one with None and None. The first two list Grouping in the fourth argument, and the
			// None/None entry lists it in the third. Left mirrors the same pattern with the
			// Previous actions.
			UltraDayViewKeyActionMapping[] mappings = new UltraDayViewKeyActionMapping[]
				{
					new UltraDayViewKeyActionMapping( Keys.Up, UltraDayViewAction.ScrollAllDayEventAreaUp,
						UltraDayViewState.AppointmentInEdit, 
						UltraDayViewState.VisibleDaySelected | UltraDayViewState.CanScrollAllDayEventAreaUp, 
						SpecialKeys.Alt | SpecialKeys.Shift, SpecialKeys.Ctrl),
					new UltraDayViewKeyActionMapping( Keys.Down, UltraDayViewAction.ScrollAllDayEventAreaDown,
						UltraDayViewState.AppointmentInEdit, 
						UltraDayViewState.VisibleDaySelected | UltraDayViewState.CanScrollAllDayEventAreaDown, 
						SpecialKeys.Alt | SpecialKeys.Shift, SpecialKeys.Ctrl),
					new UltraDayViewKeyActionMapping( Keys.Right, UltraDayViewAction.SameTimeSlotsNextDayForSelectedAppointments,
						UltraDayViewState.AppointmentInEdit | UltraDayViewState.VisibleDaySelected |
						UltraDayViewState.Grouping | UltraDayViewState.ActiveOwnerLocked, 
						UltraDayViewState.AppointmentsSelected | UltraDayViewState.NextDayIsInMinMaxRange,
						SpecialKeys.None, SpecialKeys.None ),
                    new UltraDayViewKeyActionMapping( Keys.Left, UltraDayViewAction.SameTimeSlotsPreviousDayForSelectedAppointments,
						UltraDayViewState.AppointmentInEdit | UltraDayViewState.VisibleDaySelected | 
						UltraDayViewState.Grouping | UltraDayViewState.ActiveOwnerLocked, 
						UltraDayViewState.AppointmentsSelected | UltraDayViewState.PreviousDayIsInMinMaxRange,
						SpecialKeys.None, SpecialKeys.None ),
					new UltraDayViewKeyActionMapping( Keys.Right, UltraDayViewAction.SameTimeSlotNextDay,
						UltraDayViewState.AppointmentInEdit | UltraDayViewState.VisibleDaySelected | 
						UltraDayViewState.ActiveOwnerLocked, 
						UltraDayViewState.TimeSlotSelected | UltraDayViewState.NextDayIsInMinMaxRange | UltraDayViewState.Grouping,
						SpecialKeys.Shift, SpecialKeys.Ctrl ),
					new UltraDayViewKeyActionMapping( Keys.Right, UltraDayViewAction.SameTimeSlotNextDay,
						UltraDayViewState.AppointmentInEdit | UltraDayViewState.VisibleDaySelected | 
						UltraDayViewState.ActiveOwnerLocked, 
						UltraDayViewState.TimeSlotSelected | UltraDayViewState.NextDayIsInMinMaxRange | UltraDayViewState.Grouping,
						SpecialKeys.Ctrl, SpecialKeys.Shift ),
					new UltraDayViewKeyActionMapping( Keys.Right, UltraDayViewAction.SameTimeSlotNextDay,
						UltraDayViewState.AppointmentInEdit | UltraDayViewState.VisibleDaySelected | 
						UltraDayViewState.Grouping | UltraDayViewState.ActiveOwnerLocked, 
						UltraDayViewState.TimeSlotSelected | UltraDayViewState.NextDayIsInMinMaxRange, 
						SpecialKeys.None, SpecialKeys.None),
					new UltraDayViewKeyActionMapping( Keys.Left, UltraDayViewAction.SameTimeSlotPreviousDay,
						UltraDayViewState.AppointmentInEdit | UltraDayViewState.VisibleDaySelected | 
						UltraDayViewState.ActiveOwnerLocked, 
						UltraDayViewState.TimeSlotSelected | UltraDayViewState.PreviousDayIsInMinMaxRange | UltraDayViewState.Grouping,
						SpecialKeys.Shift, SpecialKeys.Ctrl ),
					new UltraDayViewKeyActionMapping( Keys.Left, UltraDayViewAction.SameTimeSlotPreviousDay,
						UltraDayViewState.AppointmentInEdit | UltraDayViewState.VisibleDaySelected | 
						UltraDayViewState.ActiveOwnerLocked, 
						UltraDayViewState.TimeSlotSelected | UltraDayViewState.PreviousDayIsInMinMaxRange | UltraDayViewState.Grouping,
						SpecialKeys.Ctrl, SpecialKeys.Shift ),
					new UltraDayViewKeyActionMapping( Keys.Left, UltraDayViewAction.SameTimeSlotPreviousDay,
						UltraDayViewState.AppointmentInEdit | UltraDayViewState.VisibleDaySelected | 
						UltraDayViewState.Grouping | UltraDayViewState.ActiveOwnerLocked, 
						UltraDayViewState.TimeSlotSelected | UltraDayViewState.PreviousDayIsInMinMaxRange, 
						SpecialKeys.None, SpecialKeys.None),
					new UltraDayViewKeyActionMapping( Keys.Up, UltraDayViewAction.PreviousTimeSlot,
						UltraDayViewState.AppointmentInEdit, UltraDayViewState.TimeSlotSelected,
						SpecialKeys.None, SpecialKeys.None),
					new UltraDayViewKeyActionMapping( Keys.Up, UltraDayViewAction.PreviousTimeSlotForFirstSelectedAppointment,
						UltraDayViewState.AppointmentInEdit, UltraDayViewState.AppointmentsSelected,
						SpecialKeys.None, SpecialKeys.None),
					new UltraDayViewKeyActionMapping( Keys.Down, UltraDayViewAction.NextTimeSlot,
						UltraDayViewState.AppointmentInEdit, UltraDayViewState.TimeSlotSelected ,
						SpecialKeys.None, SpecialKeys.None),
					new UltraDayViewKeyActionMapping( Keys.Down, UltraDayViewAction.NextTimeSlotForLastSelectedAppointment,
						UltraDayViewState.AppointmentInEdit, UltraDayViewState.AppointmentsSelected,
						SpecialKeys.None, SpecialKeys.None),
					new UltraDayViewKeyActionMapping( Keys.Home, UltraDayViewAction.FirstWorkingHourTimeSlot,
						UltraDayViewState.AppointmentInEdit, UltraDayViewState.None, 
						SpecialKeys.None, SpecialKeys.None),
					new UltraDayViewKeyActionMapping( Keys.End, UltraDayViewAction.LastWorkingHourTimeSlot,
						UltraDayViewState.AppointmentInEdit, UltraDayViewState.None, 
						SpecialKeys.None, SpecialKeys.None),
					new UltraDayViewKeyActionMapping( Keys.PageUp, UltraDayViewAction.PageUp,
						UltraDayViewState.None, UltraDayViewState.None, SpecialKeys.None, SpecialKeys.None),
					new UltraDayViewKeyActionMapping( Keys.PageDown, UltraDayViewAction.PageDown,
						UltraDayViewState.None, UltraDayViewState.None, SpecialKeys.None, SpecialKeys.None),
					new UltraDayViewKeyActionMapping( Keys.Right, UltraDayViewAction.NextVisibleDay,
						UltraDayViewState.AppointmentInEdit | UltraDayViewState.ActiveOwnerLocked, 
						UltraDayViewState.VisibleDaySelected | UltraDayViewState.Grouping, 
						SpecialKeys.Shift, SpecialKeys.Ctrl),
					new UltraDayViewKeyActionMapping( Keys.Right, UltraDayViewAction.NextVisibleDay,
						UltraDayViewState.AppointmentInEdit | UltraDayViewState.ActiveOwnerLocked, 
						UltraDayViewState.VisibleDaySelected | UltraDayViewState.Grouping, 
						SpecialKeys.Ctrl, SpecialKeys.Shift),
					new UltraDayViewKeyActionMapping( Keys.Right, UltraDayViewAction.NextVisibleDay,
						UltraDayViewState.AppointmentInEdit | UltraDayViewState.Grouping | 
						UltraDayViewState.ActiveOwnerLocked, 
						UltraDayViewState.VisibleDaySelected, SpecialKeys.None, SpecialKeys.None),
					new UltraDayViewKeyActionMapping( Keys.Left, UltraDayViewAction.PreviousVisibleDay,
						UltraDayViewState.AppointmentInEdit | UltraDayViewState.ActiveOwnerLocked, 
						UltraDayViewState.VisibleDaySelected | UltraDayViewState.Grouping,
						SpecialKeys.Shift, SpecialKeys.Ctrl),
					new UltraDayViewKeyActionMapping( Keys.Left, UltraDayViewAction.PreviousVisibleDay,
						UltraDayViewState.AppointmentInEdit | UltraDayViewState.ActiveOwnerLocked, 
						UltraDayViewState.VisibleDaySelected | UltraDayViewState.Grouping,
						SpecialKeys.Ctrl, SpecialKeys.Shift),
					new UltraDayViewKeyActionMapping( Keys.Left, UltraDayViewAction.PreviousVisibleDay,
						UltraDayViewState.AppointmentInEdit | UltraDayViewState.Grouping | 
						UltraDayViewState.ActiveOwnerLocked, 
						UltraDayViewState.VisibleDaySelected, SpecialKeys.None, SpecialKeys.None),
					new UltraDayViewKeyActionMapping( Keys.Delete, UltraDayViewAction.DeleteSelectedAppointments,
						UltraDayViewState.AppointmentInEdit, UltraDayViewState.AppointmentsSelected,
						SpecialKeys.None, SpecialKeys.None),
					new UltraDayViewKeyActionMapping( Keys.Return, UltraDayViewAction.EndCurrentEditSaveChanges,
						UltraDayViewState.None, UltraDayViewState.AppointmentInEdit, 
						SpecialKeys.Alt | SpecialKeys.Ctrl | SpecialKeys.Shift, SpecialKeys.None),
					new UltraDayViewKeyActionMapping( Keys.Escape, UltraDayViewAction.EndCurrentEditDiscardChanges,
						UltraDayViewState.None, UltraDayViewState.AppointmentInEdit, 
						SpecialKeys.Alt | SpecialKeys.Ctrl | SpecialKeys.Shift, SpecialKeys.None),
					new UltraDayViewKeyActionMapping( Keys.F2, UltraDayViewAction.EnterEditMode,
						UltraDayViewState.AppointmentInEdit | UltraDayViewState.DraggingAppointments | UltraDayViewState.ResizingAppointment, 
						UltraDayViewState.AppointmentsSelected, 
						SpecialKeys.Alt | SpecialKeys.Ctrl | SpecialKeys.Shift, SpecialKeys.None),
					new UltraDayViewKeyActionMapping( Keys.Right, UltraDayViewAction.NextColumn,
						UltraDayViewState.AppointmentInEdit | UltraDayViewState.ActiveOwnerLocked, 
						UltraDayViewState.VisibleDaySelected | UltraDayViewState.Grouping, 
						SpecialKeys.Shift | SpecialKeys.Ctrl, SpecialKeys.None),
					new UltraDayViewKeyActionMapping( Keys.Right, UltraDayViewAction.NextColumn,
						UltraDayViewState.AppointmentInEdit, 
						UltraDayViewState.VisibleDaySelected | UltraDayViewState.Grouping | 
						UltraDayViewState.ActiveOwnerLocked, 
						SpecialKeys.None, SpecialKeys.None),
					new UltraDayViewKeyActionMapping( Keys.Left, UltraDayViewAction.PreviousColumn,
						UltraDayViewState.AppointmentInEdit | UltraDayViewState.ActiveOwnerLocked, 
						UltraDayViewState.VisibleDaySelected | UltraDayViewState.Grouping, 
						SpecialKeys.Shift | SpecialKeys.Ctrl, SpecialKeys.None),
					new UltraDayViewKeyActionMapping( Keys.Left, UltraDayViewAction.PreviousColumn,
						UltraDayViewState.AppointmentInEdit, 
						UltraDayViewState.VisibleDaySelected | UltraDayViewState.Grouping | 
						UltraDayViewState.ActiveOwnerLocked, 
						SpecialKeys.None, SpecialKeys.None),
					new UltraDayViewKeyActionMapping( Keys.Right, UltraDayViewAction.SameTimeSlotNextColumn,
						UltraDayViewState.AppointmentInEdit | UltraDayViewState.VisibleDaySelected | 
						UltraDayViewState.ActiveOwnerLocked, 
						UltraDayViewState.TimeSlotSelected | UltraDayViewState.NextDayIsInMinMaxRange | UltraDayViewState.Grouping,
						SpecialKeys.Shift | SpecialKeys.Ctrl, SpecialKeys.None ),
					new UltraDayViewKeyActionMapping( Keys.Right, UltraDayViewAction.SameTimeSlotNextColumn,
						UltraDayViewState.AppointmentInEdit | UltraDayViewState.VisibleDaySelected,
						UltraDayViewState.TimeSlotSelected | UltraDayViewState.NextDayIsInMinMaxRange | UltraDayViewState.Grouping | 
						UltraDayViewState.ActiveOwnerLocked, 
						SpecialKeys.None, SpecialKeys.None),
					new UltraDayViewKeyActionMapping( Keys.Left, UltraDayViewAction.SameTimeSlotPreviousColumn,
						UltraDayViewState.AppointmentInEdit | UltraDayViewState.VisibleDaySelected | 
						UltraDayViewState.ActiveOwnerLocked, 
						UltraDayViewState.TimeSlotSelected | UltraDayViewState.PreviousDayIsInMinMaxRange | UltraDayViewState.Grouping,
						SpecialKeys.Shift | SpecialKeys.Ctrl, SpecialKeys.None ),
					new UltraDayViewKeyActionMapping( Keys.Left, UltraDayViewAction.SameTimeSlotPreviousColumn,
						UltraDayViewState.AppointmentInEdit | UltraDayViewState.VisibleDaySelected,
						UltraDayViewState.TimeSlotSelected | UltraDayViewState.PreviousDayIsInMinMaxRange | UltraDayViewState.Grouping | 
						UltraDayViewState.ActiveOwnerLocked, 
						SpecialKeys.None, SpecialKeys.None),
					new UltraDayViewKeyActionMapping( Keys.Tab, UltraDayViewAction.EndCurrentEditSaveChanges,
						UltraDayViewState.None, UltraDayViewState.AppointmentInEdit | UltraDayViewState.TabKeyExitsEditMode, 
						SpecialKeys.Alt | SpecialKeys.Ctrl | SpecialKeys.Shift, SpecialKeys.None),
					new UltraDayViewKeyActionMapping( Keys.Tab, UltraDayViewAction.EndCurrentEditSaveChanges,
						UltraDayViewState.None, UltraDayViewState.AppointmentInEdit | UltraDayViewState.TabKeyExitsEditMode, 
						SpecialKeys.Alt | SpecialKeys.Ctrl, SpecialKeys.Shift),
					new UltraDayViewKeyActionMapping( Keys.Tab, UltraDayViewAction.SelectNextActivity,
						UltraDayViewState.AppointmentInEdit | UltraDayViewState.DraggingAppointments | UltraDayViewState.ResizingAppointment, 
						UltraDayViewState.CanScrollAllDayEventAreaDown, 
						SpecialKeys.Alt | SpecialKeys.Ctrl | SpecialKeys.Shift, SpecialKeys.None),
					new UltraDayViewKeyActionMapping( Keys.Tab, UltraDayViewAction.SelectPreviousActivity,
						UltraDayViewState.AppointmentInEdit | UltraDayViewState.DraggingAppointments | UltraDayViewState.ResizingAppointment,
						UltraDayViewState.CanSelectPreviousActivityByTabKey,
						SpecialKeys.Alt | SpecialKeys.Ctrl, SpecialKeys.Shift),
					new UltraDayViewKeyActionMapping( Keys.Return, UltraDayViewAction.OpenAppointmentDialog,
						UltraDayViewState.AppointmentInEdit | UltraDayViewState.DraggingAppointments | 
						UltraDayViewState.ResizingAppointment, 
						UltraDayViewState.AppointmentsSelected, SpecialKeys.Alt | SpecialKeys.Ctrl | SpecialKeys.Shift, SpecialKeys.None),
					new UltraDayViewKeyActionMapping( Keys.Return, UltraDayViewAction.CreateAppointmentAndEnterEditMode,
						UltraDayViewState.AppointmentInEdit | UltraDayViewState.DraggingAppointments | 
						UltraDayViewState.ResizingAppointment, 
						UltraDayViewState.TimeSlotSelected | UltraDayViewState.AutoAppointmentCreate, 
						SpecialKeys.Alt | SpecialKeys.Ctrl | SpecialKeys.Shift, SpecialKeys.None),
					new UltraDayViewKeyActionMapping( Keys.Return, UltraDayViewAction.CreateAppointmentAndEnterEditMode,
						UltraDayViewState.AppointmentInEdit | UltraDayViewState.DraggingAppointments | 
						UltraDayViewState.ResizingAppointment, 
						UltraDayViewState.VisibleDaySelected | UltraDayViewState.AutoAppointmentCreate, 
						SpecialKeys.Alt | SpecialKeys.Ctrl | SpecialKeys.Shift, SpecialKeys.None),
				};

			// The array is added one entry at a time in the order written, so any lookup that
			// walks the collection by index meets the entries in this order. Nothing here clears
			// the collection first. A repeat call therefore hands every default to Add again, and
			// the base class's Add decides what happens to entries already present. Some keys have
			// several entries that differ only in their flags. For example, Return maps to
			// CreateAppointmentAndEnterEditMode twice, once with TimeSlotSelected and once with
			// VisibleDaySelected in the fourth argument, so removing or reordering entries changes
			// which rows sit side by side.
			foreach ( UltraDayViewKeyActionMapping mapping in mappings )
				Add( mapping );
		}

		#endregion // LoadDefaultMappings

		#region Properties

		/// <summary>
		/// Returns or sets an item from the collection.
		/// </summary>
		public new UltraDayViewKeyActionMapping this[ int index ]
		{
			// Reads go through base.GetItem, so an index outside the collection is handled by the
			// base class and not checked here.
			get
			{
				// The getter, the setter and GetEnumerator all make this same call before touching
				// the list, so every typed route into the items passes through it first. A new
				// accessor added to this class should make the same call to keep that true.
				this.VerifyMappingsAreLoaded();

				// GetItem returns an untyped object, and the cast makes it an
				// UltraDayViewKeyActionMapping. The cast is direct, so an item of another type
				// throws InvalidCastException rather than yielding null.
				return (UltraDayViewKeyActionMapping)base.GetItem( index );
			}
			// The setter only accepts an UltraDayViewKeyActionMapping, because the parameter type
			// comes from the indexer's declared type. It replaces an existing slot and does not
			// grow the collection.
			set
			{
				// Running the same check as the getter before the write means a set never lands on
				// a list that the getter would have prepared first. Both paths see the collection
				// in the same condition.
				this.VerifyMappingsAreLoaded();

				// The value is written straight into List at the given index, not through Add, so
				// the count stays the same and whatever Add does on insertion is not applied to
				// the replacement. A null value is not rejected here.
				this.List[index] = value;
			}
		}
		#endregion // Properties

		#region GetEnumerator

		/// <summary>
		/// Returns enumerator of key action mappings starting from index 0.
		/// </summary>
		public UltraDayViewKeyActionMappings.UltraDayViewKeyActionMappingEnumerator GetEnumerator()
		{
			// GetEnumerator makes the same check as the indexer, so an enumeration started with
			// foreach sees the collection in the same condition as indexed access.
			this.VerifyMappingsAreLoaded();

			// C# foreach binds to a public GetEnumerator method by pattern, and the returned type
			// declares a `new` Current typed as UltraDayViewKeyActionMapping. A foreach over this
			// collection therefore yields typed items without a cast at the call site. The
			// enumerator is built over this instance, so it reads the live collection rather than
			// a snapshot.
			return new UltraDayViewKeyActionMappingEnumerator( this );
		}

		#endregion // GetEnumerator

		#region CopyTo
		/// <summary>
		/// Copies the elements of the Collection to an Array, starting at a particular Array index.
		/// </summary>
		/// <param name="array">The one-dimensional Array that is the destination of the elements copied from Collection. The Array must have zero-based indexing.</param>
		/// <param name="index">The zero-based index in array at which copying begins.</param>
		public void CopyTo( Infragistics.Win.UltraWinSchedule.UltraDayViewKeyActionMapping[] array, int index )
		{
			((DisposableObjectCollectionBase)(this)).CopyTo( (System.Array)array, index );
		}
		#endregion

		/// <summary>
		/// Creates an instance of <see cref="ActionStateMappingsCollection"/>. This collection must be immutable since the internal schedule instance may reference the static instance returned.
		/// </summary>
		/// <returns>Returns an instance of <see cref="ActionStateMappingsCollection"/>.</returns>
		protected override ActionStateMappingsCollection CreateActionStateMappingsCollection()
		{
			// Required and disallowed states for each action
			ActionStateMapping[] mappings = new ActionStateMapping[]
			{
				new ActionStateMapping( UltraDayViewAction.SameTimeSlotsNextDayForSelectedAppointments, 33L, 192L ),
				new ActionStateMapping( UltraDayViewAction.SameTimeSlotsPreviousDayForSelectedAppointments, 33L, 320L ),
				new ActionStateMapping( UltraDayViewAction.PreviousTimeSlotForFirstSelectedAppointment, 33L, 64L ),
				new ActionStateMapping( UltraDayViewAction.NextTimeSlotForLastSelectedAppointment, 33L, 64L ),
				new ActionStateMapping( UltraDayViewAction.SameTimeSlotNextDay, 33L, 2L ),
				new ActionStateMapping( UltraDayViewAction.SameTimeSlotPreviousDay, 33L, 2L ),
				new ActionStateMapping( UltraDayViewAction.PreviousTimeSlot, 1L, 2L ),
				new ActionStateMapping( UltraDayViewAction.NextTimeSlot, 1L, 2L ),
				new ActionStateMapping( UltraDayViewAction.FirstWorkingHourTimeSlot, 1L, 0L ),
				new ActionStateMapping( UltraDayViewAction.LastWorkingHourTimeSlot, 1L, 0L ),
				new ActionStateMapping( UltraDayViewAction.PageUp, 0L, 0L ),
				new ActionStateMapping( UltraDayViewAction.PageDown, 0L, 0L ),
				new ActionStateMapping( UltraDayViewAction.NextVisibleDay, 1L, 32L ),
				new ActionStateMapping( UltraDayViewAction.PreviousVisibleDay, 1L, 32L ),
				new ActionStateMapping( UltraDayViewAction.DeleteSelectedAppointments, 1L, 64L ),
				new ActionStateMapping( UltraDayViewAction.EndCurrentEditSaveChanges, 0L, 1L ),
				new ActionStateMapping( UltraDayViewAction.EndCurrentEditDiscardChanges, 0L, 1L ),
				new ActionStateMapping( UltraDayViewAction.EnterEditMode, 25L, 64L ),
				new ActionStateMapping( UltraDayViewAction.SameTimeSlotNextColumn, 33L, 2L ),
				new ActionStateMapping( UltraDayViewAction.SameTimeSlotPreviousColumn, 33L, 2L ),
				new ActionStateMapping( UltraDayViewAction.NextColumn, 1L, 32L ),
				new ActionStateMapping( UltraDayViewAction.PreviousColumn, 1L, 32L ),
				new ActionStateMapping( UltraDayViewAction.SelectNextActivity, 25L, 0L ),
				new ActionStateMapping( UltraDayViewAction.SelectPreviousActivity, 25L, 0L ),
				new ActionStateMapping( UltraDayViewAction.OpenAppointmentDialog, 25L, 4160L ),
				new ActionStateMapping( UltraDayViewAction.CreateAppointmentAndEnterEditMode, 25L, 2L ),
				new ActionStateMapping( UltraDayViewAction.CreateAppointmentAndEnterEditMode, 25L, 32L ),
				new ActionStateMapping( UltraDayViewAction.ScrollAllDayEventAreaUp, 1L, 4128L ),
				new ActionStateMapping( UltraDayViewAction.ScrollAllDayEventAreaDown, 1L, 8224L )
			};

			// The 29 ActionStateMapping entries are wrapped in a newly built collection on every
			// call, and the array is not kept anywhere else in this class. Each action in the key
			// table has at least one entry here. CreateAppointmentAndEnterEditMode has two, with
			// different third values, matching its two Return entries in LoadDefaultMappings that
			// differ only in TimeSlotSelected versus VisibleDaySelected. Adding a new
			// UltraDayViewAction to the key table means adding a matching entry to this array as
			// well.
			return new ActionStateMappingsCollection( mappings );
		}
		#endregion
	} 
	#endregion // UltraDayViewKeyActionMappings

}
