/*
 * Lays out a day view's all-day appointments and holidays in stacked rows, computes each row's
 * height and top, and scrolls that area. RebuildAllDayEventInfo runs lazily from the Rows, Events,
 * GetRowHeight and TotalAllDayEventAreaRowsUsed accessors, and only when Dirty() was called or the
 * visible owners version changed. It gathers events day by day, merges repeats through AddEvent,
 * and puts each event in the first row that is free in all of its logical columns. When scroll
 * buttons are on, it also records per owner and date the lowest and highest occupied row for
 * GetFirstAndLastRows. The scrolling helpers combine ScrollPos with row heights to bring an
 * appointment's row into view and find its UI element.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinSchedule.DayView;

namespace Infragistics.Win.UltraWinSchedule
{    
    internal class AllDayEventManager
    {
		UltraDayView dayView;
        /// <summary>
        /// One entry per distinct appointment or holiday, in the order first met while walking the
        /// visible days; that order decides row placement.
        /// </summary>
        List<AllDayEvent> events;
        /// <summary>
        /// One LogicalColumnHelper per logical column of the day view; its RowsUsed flags mark
        /// which rows are taken in that column. Resized to LogicalColumnCount by
        /// ResetAvailableAllDayEventRows.
        /// </summary>
        ArrayList logicalColumnHelpers;
        /// <summary>
        /// VisibleOwners version captured at the last rebuild; a mismatch forces a rebuild even
        /// when the manager is not dirty.
        /// </summary>
        int visibleOwnersVersion;       
        /// <summary>
        /// Highest row assigned to any event in the last rebuild, or -1 when none was placed.
        /// </summary>
        int highestRowIndexUsed;        
        /// <summary>
        /// Created lazily by the ScrollManager getter and set back to null by Dispose.
        /// </summary>
        AllDayEventAreaScrollManager scrollManager;        
        /// <summary>
        /// After a rebuild this holds only the occupied rows, with Top set to the sum of the
        /// heights above.
        /// </summary>
        AllDayEventRow[] rows;        
        /// <summary>
        /// Pixels added to the measured text height, and added again as bottom padding when sizing
        /// a row.
        /// </summary>
        internal static readonly int ALL_DAY_EVENT_VERTICAL_PADDING = 2;

        /// <summary>
        /// Owner, then date with time stripped, then the (lowest, highest) occupied row; both are
        /// null when no event covers that date. Filled only when scroll buttons are enabled.
        /// </summary>
        private Dictionary<Owner, Dictionary<DateTime, Tuple<int?, int?>>> activityTable;
        
        /// <summary>
        /// Starts true so the first access to the layout builds it.
        /// </summary>
        private bool dirty = true;

        internal AllDayEventManager( UltraDayView dayView )
        {
            this.dayView = dayView;  
          
            this.logicalColumnHelpers = new System.Collections.ArrayList( 100 );
            this.events = new List<AllDayEvent>( 10 );
            // Begins with no rows; events and rows are built on first access.
            ResetRows(0);
        }
        
        internal UltraDayView DayView { get { return this.dayView; } }

        #region Public Properties

        /// <summary>
        /// The search bound for row assignment. Without scrolling it is the fixed maximum, and
        /// events that do not fit get row -1. With scrolling it is the event count, which always
        /// suffices because each event takes at most one row.
        /// </summary>
        internal int MaxRowCount      
        {
            get
            {                
                int eventsCount = events != null ? events.Count : 0;
                if (!HasScrollBarOrScrollButtons)
                    return UltraDayView.MAX_ALL_DAY_EVENT_ROWS;

                return eventsCount;
            }
        }

        internal int MaxHeight
        {
            get
            {               
                
                return this.dayView.AllDayEventAreaPreferredMaxHeight;
            }            
        }
             
        internal bool HasScrollBar
        {
            get 
            {              
                // Bit test on the AllDayEventAreaScrolling flags; HasScrollButtons below tests the
                // other flag the same way.
                return (this.dayView.AllDayEventAreaScrolling & AllDayEventAreaScrolling.ScrollBar) == AllDayEventAreaScrolling.ScrollBar;
              }
        }

        internal bool HasScrollButtons
        {
            get 
            {              
                return (this.dayView.AllDayEventAreaScrolling & AllDayEventAreaScrolling.ScrollButtons) == AllDayEventAreaScrolling.ScrollButtons;
              }
        }
        
        internal bool HasScrollBarOrScrollButtons
        {
            get { return HasScrollBar || HasScrollButtons; }
        }

        internal AllDayEventAreaScrollManager ScrollManager
        {
            get 
            {              
                if (this.scrollManager == null)
                    this.scrollManager = new AllDayEventAreaScrollManager(this);

                return this.scrollManager;
            }
        }

		/// <summary>
		/// Returns 0 when no scrolling is configured, so callers index from row 0 without creating
		/// the scroll manager.
		/// </summary>
		internal int ScrollPos
		{
			get
			{
				if ( this.HasScrollBarOrScrollButtons == false )
					return 0;

				return this.ScrollManager.ScrollPos;
			}
		}
		      
        /// <summary>
        /// Rebuilds first so callers always see a layout that matches the current data and visible
        /// owners.
        /// </summary>
        internal AllDayEventRow[] Rows 
        {
            get
            {
                this.RebuildAllDayEventInfo();
                return this.rows;
            }
        }    
   
        internal int AllDayEventAreaHeight        
        {
            get { return this.DayView.Metrics.AllDayEventAreaHeight; }
        }
        
        internal List<AllDayEvent> Events
        {
            get 
            {
                this.RebuildAllDayEventInfo();
                return this.events; 
            }
        }

        #endregion Public Properties 

        #region Internal Properties

        private bool IsDirty { get { return this.dirty; } }

        /// <summary>
        /// Marks the layout stale for the next access. It passes the mark on to an existing scroll
        /// manager but never creates one.
        /// </summary>
        internal void Dirty()
        {
            dirty = true;           

            if (null != scrollManager)
                scrollManager.Dirty();
        }

        /// <summary>
        /// Evaluates to 0 when no event was placed, because highestRowIndexUsed is then -1.
        /// </summary>
        private int TotalAllDayEventAreaRowsUsed
        {
            get
            {
                this.RebuildAllDayEventInfo();
                return this.highestRowIndexUsed + 1;
            }
        }

        /// <summary>
        /// Yields an empty array when the control has no UI element or no MainUIElement descendant,
        /// so callers can enumerate without null checks.
        /// </summary>
        internal IEnumerable<AllDayEventAreaUIElement> UIElements
        {
            get
            {
                UIElement parent = this.DayView.UIElement;
                MainUIElement mainElement = parent != null ? parent.GetDescendant(typeof(MainUIElement)) as MainUIElement : null;

                if (mainElement == null)
                    return new AllDayEventAreaUIElement[0];

                return mainElement.AllDayEventAreaElements;
            }
        }
        #endregion Internal Properties

        #region Public Methods
        
        /// <summary>
        /// The out row defaults to a fresh AllDayEventRow and is replaced by the row at the current
        /// scroll position when that index is within range. Reading Events triggers a rebuild if
        /// one is due.
        /// </summary>
        internal List<AllDayEvent> GetEvents(out AllDayEventRow row)
        {
            row = new AllDayEventRow();

            int rowIndex = this.ScrollPos;

            if (this.rows != null && rowIndex >= 0 && rowIndex < this.rows.Length)
                row = this.Rows[rowIndex];
            
            return this.Events;
        }
            
		#endregion Public Methods

        #region Internal Methods

        /// <summary>
        /// The row must be an index into the rebuilt rows array, which holds only occupied rows.
        /// </summary>
        internal int GetRowHeight( int row )
        {
            this.RebuildAllDayEventInfo( );
            return this.rows[row].Height;
        }

        private void RebuildAllDayEventInfo()
        {
            // Nothing to do when the layout is clean and the set of visible owners has not
            // changed.
            if (false == this.dirty && this.visibleOwnersVersion == this.dayView.CalendarInfo.VisibleOwners.Version)
                return;

            visibleOwnersVersion = this.dayView.CalendarInfo.VisibleOwners.Version;

            // -1 means no event placed yet; the placement loop raises it.
            this.highestRowIndexUsed = -1;
  
            events.Clear( );
            events.Capacity = 10;            
            
            // Clears every column's occupancy and matches the helper count to the current logical
            // column count before any event is placed.
            this.ResetAvailableAllDayEventRows( );

            UltraDayView dayView = this.DayView;
            UltraCalendarInfo calendarInfo = dayView.CalendarInfo;
            
            // set the data into the all day event manager
            Appointment autoCreatedAppointment = dayView.AutoCreatedAppointment;

            // We need to check -each- day to make sure that the auto created appointment should be displayed
            // on this day
            for (int dayIndex = 0; dayIndex < this.dayView.VisibleDays.Count; ++dayIndex)
            {
                VisibleDay visibleDay = this.dayView.VisibleDays[dayIndex];

                System.DateTime date = visibleDay.Date;
                
                // Day may be null; the auto-created appointment is still checked for that date,
                // but stored appointments and holidays are skipped.
                Day day = calendarInfo.GetDay(date, false);                      

                //ACD is automatically created based on action by user. Needs to be displayed immediately upon such action...
                if (null != autoCreatedAppointment && dayView.DisplayAppointmentInAllDayEventArea(autoCreatedAppointment))
                {
                    // The default extent is the whole calendar day; when logical days differ from
                    // calendar days it is replaced by the logical day extent.
                    System.DateTime startTime = UltraCalendarInfo.ForceEarliestTimeOfDay(date);
                    System.DateTime endTime = UltraCalendarInfo.ForceLatestTimeOfDay(date);

                    if (calendarInfo.IsLogicalDayDifferent)
                        calendarInfo.GetLogicalDayExtent(date, out startTime, out endTime);

                    // verify that this date is within the ACD time
                    if (startTime <= autoCreatedAppointment.EndDateTime && endTime >= autoCreatedAppointment.StartDateTime)
                        this.AddEvent(autoCreatedAppointment, dayIndex, date);
                }

                if (null != day)
                {
                    AppointmentsSubsetCollection appts = day.Appointments;

                    foreach (Appointment appt in appts)
                    {
                        if (appt.VisibleResolved && dayView.DisplayAppointmentInAllDayEventArea(appt))
                            this.AddEvent(appt, dayIndex, date);
                    }

                    // Holidays are looked up over the whole calendar day of the visible day, and
                    // the subset collection is disposed once enumerated.
                    HolidaysSubsetCollection holidays = calendarInfo.GetHolidaysInRange(UltraCalendarInfo.ForceEarliestTimeOfDay(dayView.VisibleDays[dayIndex].Date), UltraCalendarInfo.ForceLatestTimeOfDay(dayView.VisibleDays[dayIndex].Date));

                    foreach (Holiday holiday in holidays)
                        this.AddEvent(holiday, dayIndex, date);

                    holidays.Dispose();
                }
            }            
           
            int totalEventCount = events.Count;
            // Sized to the event count because each event occupies at most one row.
            this.ResetRows(totalEventCount);

            // Each column helper gets the event count before placement so that its RowsUsed can be
            // indexed by any row a placement may try.
            foreach ( LogicalColumnHelper logicalColumnHelper in this.logicalColumnHelpers )
                logicalColumnHelper.InitRowsUsed( totalEventCount );

            if ( HasScrollBarOrScrollButtons )
                ScrollManager.Dirty();

            // Events are placed in list order, so earlier ones take lower rows. An event gets -1
            // when no free row exists within MaxRowCount.
            for (int eventIndex = 0; eventIndex < totalEventCount; eventIndex++)
            {
                AllDayEvent allDayEvent = events[eventIndex];

                allDayEvent.Row = GetNextAvailableAllDayEventRow(allDayEvent, eventIndex);                
                highestRowIndexUsed = Math.Max(highestRowIndexUsed, allDayEvent.Row );
            }
            
            int rectHeight = 0;

            List<AllDayEventRow> newRows = new List<AllDayEventRow>(rows.Length);

            // First-fit placement fills rows from 0 upward without gaps, so the first zero-height
            // row ends the used ones. Example: heights 18, 18, 0 give tops 0 and 18 and a two-row
            // array.
            for (int i = 0; i < rows.Length; i++)
            {
                if (rows[i].Height == 0)
                    break;

                rows[i].Top = rectHeight;
                rectHeight += rows[i].Height;
                newRows.Add(rows[i]);
            }

            rows = newRows.ToArray();

            if (HasScrollButtons)
                PopulateActivityTable(dayView, calendarInfo, rows);

            // The day view's time slot scrollbar metrics are reset after every rebuild of the
            // all-day layout.
            dayView.ResetTimeSlotScrollbarMetrics();

            dirty = false;
        }

        private void PopulateActivityTable(UltraDayView dayView, UltraCalendarInfo calendarInfo, AllDayEventRow[] rows)
        {
            Owner unassignedOwner = calendarInfo.Owners.UnassignedOwner;
            VisibleDaysCollection visibleDays = dayView.VisibleDays;
            VisibleOwnersCollection visibleOwners = calendarInfo.VisibleOwners;
            bool usingGroups = this.DayView.GroupingStyle != DayViewGroupingStyle.NoGrouping;
            // Used only as the initial capacity of the table.
            int ownerCount = usingGroups ? visibleOwners.Count : 1;

            if (null == this.activityTable)
                this.activityTable = new Dictionary<Owner, Dictionary<DateTime, Tuple<int?, int?>>>(ownerCount);
            else
                this.activityTable.Clear();

            // Every visible owner gets an entry for every visible date, keyed by the date with
            // time stripped, starting as (null, null).
            foreach (var owner in visibleOwners)
            {
                Dictionary<DateTime, Tuple<int?, int?>> dateActivities = new Dictionary<DateTime, Tuple<int?, int?>>(visibleDays.Count);

                foreach (var visibleDay in visibleDays)
                {
                    dateActivities.Add(visibleDay.Date.Date, new Tuple<int?, int?>(null, null));
                }
                
                activityTable.Add(owner, dateActivities);
            }

            int row;
            DateTime date;
            Owner dayIndexOwner;
		
	        for (int eventIndex = 0, maxCount = this.events.Count; eventIndex < maxCount; eventIndex++)
	        {
                AllDayEvent evt = events[eventIndex];

		        row = evt.Row;
                dayIndexOwner = evt.GetOwner(usingGroups, unassignedOwner);
                Dictionary<DateTime, Tuple<int?, int?>> dateActivities = activityTable[dayIndexOwner];

                for (int dayIndex = 0; dayIndex < visibleDays.Count; dayIndex++)
                {
                    date = visibleDays[dayIndex].Date.Date;

                    Tuple<int?, int?> minMaxRow = dateActivities[date];
                    int? min = minMaxRow.Item1;
                    int? max = minMaxRow.Item2;

                    // StartDay and EndDay are inclusive visible-day indexes. Example: an event in
                    // row 2 on days 0 to 1 and one in row 0 on day 1 give day 0 (2, 2) and day 1
                    // (0, 2).
                    if (evt.StartDay <= dayIndex && evt.EndDay >= dayIndex)
                    {
                        min = min == null ? row : Math.Min(row, min.Value);
                        max = max == null ? row : Math.Max(row, max.Value);
                        dateActivities[date] = new Tuple<int?, int?>(min, max);
                    }
                }
	        }
        }

        /// <summary>
        /// Defaults to the full range of rows and returns true when no table exists, the owner is
        /// absent, or the date is not a key; keys carry no time part, so the date must match
        /// exactly. Returns false only when the owner and date are recorded with no event. A null
        /// owner stands for the unassigned owner.
        /// </summary>
        internal bool GetFirstAndLastRows(Owner owner, DateTime date, out int first, out int last)
        {
            first = 0;
            last = this.rows.Length - 1;

            if (null == owner)
                owner = this.dayView.CalendarInfo.Owners.UnassignedOwner;

            if (null != activityTable)
            {
                Dictionary<DateTime, Tuple<int?, int?>> ownerActivity = null;

                if (activityTable.TryGetValue(owner, out ownerActivity))
                {
                    Tuple<int?, int?> dateActivity = null;

                    if (ownerActivity.TryGetValue(date, out dateActivity))
                    {
                        // If the value is null then we shouldn't scroll at all.
                        if (dateActivity.Item1 == null)
                            return false;

                        first = dateActivity.Item1.Value;
                        last = dateActivity.Item2.Value;
                    }
                }
            }

            return true;
        }

        #endregion // Internal Methods

        #region Private Methods

        /// <summary>
        /// Linear search for an existing entry; a match extends it instead of adding a duplicate,
        /// so an event met on several visible days becomes one entry spanning them.
        /// </summary>
        private void AddEvent(object eventToAdd, int originatingDay, DateTime date)
        {
            foreach (AllDayEvent evt in this.events)
            {
                // Since an appt can be recurring, check its IsSameAppointment method.
                if (evt.EventReference is Appointment && eventToAdd is Appointment)
                {
                    Appointment evtAppt = evt.EventReference as Appointment;
                    Appointment apptToAdd = eventToAdd as Appointment;

                    if (evtAppt.IsSameAppointment(apptToAdd))
                    {
                        // For a matching appointment, EndDay moves to this day only when its
                        // all-day end date falls on this visible day; otherwise the entry stays as
                        // it is.
                        if (originatingDay < this.dayView.VisibleDays.Count)
                        {
                            DateTime visibleDay = this.dayView.VisibleDays[originatingDay].Date;
                            DateTime startDateTime = apptToAdd.StartDateTime;
                            DateTime endDateTime = apptToAdd.EndDateTime;

                            DateTime allDayEventStartDateTime, allDayEventEndDateTime;
                            apptToAdd.GetAllDayEventTimes(out allDayEventStartDateTime, out allDayEventEndDateTime);
                            startDateTime = allDayEventStartDateTime;
                            endDateTime = allDayEventEndDateTime;

                            if (endDateTime.Date == visibleDay)
                                evt.EndDay = originatingDay;
                        }
                        
                        return;
                    }
                }
                else if (evt.EventReference.Equals(eventToAdd))
                {
                    evt.EndDay = originatingDay;

                    return;
                }
            }

			// A new event starts on the day it was first met.
			events.Add( new AllDayEvent( eventToAdd, originatingDay ) );
        }

        /// <summary>
        /// First-fit search: a row is free when no logical column whose date falls in the event's
        /// range has that row taken. The chosen cells are then marked and the row height updated.
        /// Example: A on days 0 to 1 takes row 0, B on day 1 takes row 1, and C on day 2 takes row
        /// 0 again.
        /// </summary>
        private int GetNextAvailableAllDayEventRow( AllDayEvent allDayEvent, int eventIndex )
        {
            bool isOffice2007 = this.dayView.ViewStyleResolved == ViewStyle.Office2007;
            // Only appointments are limited to their owner's columns, and only when grouping is on
            // with more than one visible owner; holidays occupy the matching columns of every
            // owner.
            bool usingGroups =   allDayEvent.EventReference is Appointment && 
                                    this.DayView.GroupingStyle != DayViewGroupingStyle.NoGrouping &&
                                    this.DayView.CalendarInfo.VisibleOwners.Count > 1;
            Owner owner = null;

            if (usingGroups)
                owner = ((Appointment)allDayEvent.EventReference).Owner;

            for (int row = 0, maxRowCount = this.MaxRowCount; row < maxRowCount; row++)
            {
                bool found = true;

                // first look for a spot that is already available
                for (int column = 0; column < this.logicalColumnHelpers.Count; column++)
                {
					if ( usingGroups )
					{
						Owner columnOwner = this.DayView.GetOwnerAtLogicalColumn(column);

						// the logic column is not for the target group
						if ( columnOwner != owner )
							continue;
					}
					
					if ( allDayEvent.IsDateInRange( this.DayView.GetDateAtLogicalColumn(column) ) &&
                        ( (LogicalColumnHelper) this.logicalColumnHelpers[column] ).RowsUsed[row] )
                    {
                        found = false;
                        break;
                    }
                }

                // ok, we found a spot
                if (found)
                {
                    for (int column = 0; column < this.logicalColumnHelpers.Count; column++)
                    {						
						if ( usingGroups )
						{
                            Owner columnOwner = this.DayView.GetOwnerAtLogicalColumn(column);
							
							// the logic column is not for the target group
							if ( columnOwner != owner )
								continue;
						}
						
						if ( allDayEvent.IsDateInRange( this.DayView.GetDateAtLogicalColumn(column) ) )
							( (LogicalColumnHelper)this.logicalColumnHelpers[column] ).RowsUsed[row] = true;
                    }
                    
                    this.SetAllDayEventRowHeight( row, allDayEvent, eventIndex, isOffice2007);

                    return row;
                }
            }

            return -1;
        }

        /// <summary>
        /// Height comes from measuring "Wy" in the resolved all-day event font. The measurement
        /// falls back to a general font, then to the control's font, when construction or measuring
        /// throws.
        /// </summary>
        private void SetAllDayEventRowHeight(int row, AllDayEvent allDayEvent, int eventIndex, bool isOffice2007)
        {
            AppearanceData appearanceData = new AppearanceData();
            AppearancePropFlags flags = AppearancePropFlags.FontData | AppearancePropFlags.FontSizeDelta;

            this.dayView.ResolveAllDayEventAppearance( allDayEvent.EventReference, ref appearanceData, ref flags );

            Size allDayEventSize;
            try
            {
                Font sizeTestFont = new Font(appearanceData.FontData.Name, appearanceData.FontData.SizeInPoints);
                allDayEventSize = this.dayView.MeasureString(appearanceData, sizeTestFont, "Wy");
                sizeTestFont.Dispose();
            }
            catch
            {
                // Using the Font constructor with a font name and size may throw if the specified
                // font cannot be found, so fall back to a general font and finally to the control's font.
                try
                {
                    using (Font generalFont = new Font(AllDayEventUIElement.FONT_NAME, (float)AllDayEventUIElement.FONT_SIZE))
                        allDayEventSize = this.dayView.MeasureString(appearanceData, generalFont, "Wy");
                }
                catch
                {
                    allDayEventSize = this.dayView.MeasureString(appearanceData, this.dayView.Font, "Wy");
                }
            }

            // After the touch-mode adjustment, the Office2007 style adds its own padding and other
            // styles add ALL_DAY_EVENT_VERTICAL_PADDING. Example: text 15, unchanged by touch
            // mode, non-Office2007 gives an event height of 17 and a row height of 19.
            allDayEventSize.Height = this.dayView.AdjustForTouchMode(allDayEventSize.Height);

            allDayEventSize.Height += isOffice2007 ? 
                ScheduleDrawUtility.OFFICE2007_DAYVIEW_ALLDAYEVENT_HEIGHT_PADDING : ALL_DAY_EVENT_VERTICAL_PADDING;
            
            allDayEvent.Height = allDayEventSize.Height;

            // Increase height to include bottom padding
            allDayEventSize.Height += ALL_DAY_EVENT_VERTICAL_PADDING;            

            // A zero height means no event has been placed in this row yet, so this event becomes
            // its first.
            if (this.rows[row].Height == 0)
                this.rows[row].FirstEventIndex = eventIndex;

            // The row takes the tallest event placed in it.
            if (allDayEventSize.Height > this.rows[row].Height)
                this.rows[row].Height = allDayEventSize.Height;
        }

        /// <summary>
        /// Existing helpers are kept with cleared flags; the list is then trimmed or extended with
        /// new helpers. Example: 3 helpers and 5 logical columns append 2.
        /// </summary>
        private void ResetAvailableAllDayEventRows()
        {
            int total;

            for (int column = 0; column < this.logicalColumnHelpers.Count; column++)
                ((LogicalColumnHelper)this.logicalColumnHelpers[column]).RowsUsed.SetAll( false );

            total = this.DayView.LogicalColumnCount;

            if (total < this.logicalColumnHelpers.Count)
                this.logicalColumnHelpers.RemoveRange( total, this.logicalColumnHelpers.Count - total );
            else if (total > this.logicalColumnHelpers.Count)
            {
                LogicalColumnHelper[] tmp = new LogicalColumnHelper[total - this.logicalColumnHelpers.Count];

                for (int column = 0; column < tmp.Length; column++)
                    tmp[column] = new LogicalColumnHelper();

                this.logicalColumnHelpers.AddRange(tmp);
            }
        }

        private void ResetRows(int count)
        {           
            this.rows = new AllDayEventRow[count];            
        }		

        #endregion Private Methods
        
        #region Scrolling
        internal void DirtyScrollMetrics()
        {
            if (null != this.scrollManager)
                this.scrollManager.Dirty();
        }

        internal AllDayEventUIElement ScrollClickToAddAppointmentIntoView()
        {

            Appointment appt = this.DayView.clickToAddAppointment;
            if (appt == null)
                return null;
            return ScrollAppointmentIntoView(appt);
        }

        /// <summary>
        /// Walks down from ScrollPos while the summed heights stay within the area and returns the
        /// last row that fits entirely. If even the first row is too tall it returns ScrollPos.
        /// Example: 20-pixel rows, area 50, ScrollPos 1 gives row 2.
        /// </summary>
        private int LastVisibleRow
        {
            get 
            { 
                int areaHeight = this.AllDayEventAreaHeight;                
                int heightTally = 0;
                int scrollPos = this.ScrollPos;

                for (int row = scrollPos; row < this.rows.Length; row++)
                {
                    heightTally += this.rows[row].Height;

                    if (heightTally > areaHeight)
                        break;

                    scrollPos = row;
                }

                return scrollPos;
            }
        }

        /// <summary>
        /// Walks up from rowIndex and returns the highest top row that still lets rowIndex fit.
        /// Example: 20-pixel rows, area 50, rowIndex 5 gives 4; with area 60 it gives 3. If the
        /// rows never fill the area the result is 0.
        /// </summary>
        private int GetTopRow(int rowIndex)
        {
            int areaHeight = this.AllDayEventAreaHeight;            
            int heightTally = 0;
            
            int top = 0;
            
            for (int row = rowIndex; row >= 0; row--)
            {
                heightTally += this.rows[row].Height;
                
                if (heightTally >= areaHeight)
                {
                    top = heightTally == areaHeight ? row : row + 1;
                    break;
                }
            }
            
            top = Math.Max(top, 0);

            return top;
        }

        /// <summary>
        /// Appointments are matched by reference. The method returns null when nothing is laid out,
        /// the appointment has no entry, its row is unplaced or out of range, or it is already
        /// visible.
        /// </summary>
        internal AllDayEventUIElement ScrollAppointmentIntoView(Appointment appointment)
        {
            this.RebuildAllDayEventInfo();

            if (this.events == null || this.events.Count == 0 || this.rows == null || this.rows.Length == 0)
                return null;
				
            if (this.HasScrollBarOrScrollButtons)
            {
                int? rowIndex = null;

                foreach (AllDayEvent evt in this.events)
                {
                    Appointment eventAppointment = evt.EventReference as Appointment;

                    if (eventAppointment != null && eventAppointment == appointment)
                    {
                        int evtRow = evt.Row;

                        if (evtRow < 0 || evtRow >= this.rows.Length)
                            return null;

                        rowIndex = evtRow;
                        break;
                    }
                }

                if (!rowIndex.HasValue)
                    return null;

                int topRow = this.ScrollPos;
                int bottomRow = this.LastVisibleRow;

                if (rowIndex.Value >= this.ScrollPos && rowIndex.Value <= bottomRow)
                    //We don't need to change the scroll position
                    return null;

                int scrollPos = topRow;

                // A row above the view becomes the new top; a row at or below the last visible row
                // is brought to the bottom through GetTopRow.
                if (rowIndex.Value < topRow)
                    scrollPos = rowIndex.Value;
                else if (rowIndex.Value >= bottomRow)
                    scrollPos = this.GetTopRow(rowIndex.Value);

                this.ScrollManager.SetScrollPos(scrollPos);
            }

            AllDayEventUIElement clickToAddEvent = null;
            IEnumerable<AllDayEventAreaUIElement> allDayEventAreaElements = this.UIElements;

            if (allDayEventAreaElements == null)
                return null;

            // The area elements are verified before searching them for the appointment's element.
            this.ScrollManager.VerifyAllDayEventAreaElements();

            Owner unassignedOwner = this.dayView.CalendarInfo.Owners.UnassignedOwner;
            Owner targetOwner = appointment.Owner;

            if (null == targetOwner)
                targetOwner = unassignedOwner;

            foreach (AllDayEventAreaUIElement allDayEventArea in allDayEventAreaElements)
            {
                Owner currentOwner = allDayEventArea.GetContext(typeof(Owner)) as Owner;

                if (null == currentOwner)
                    currentOwner = unassignedOwner;

                // Owners are normalised so null means unassigned. An area for another owner is
                // searched only when it holds a day element for the target owner, and the first
                // element found is returned.
                if (currentOwner != targetOwner)
                {
                    if (null == allDayEventArea.GetDescendant(typeof(AllDayEventAreaDayUIElement), targetOwner) as AllDayEventAreaDayUIElement)
                        continue;

                    clickToAddEvent = allDayEventArea.GetDescendant(typeof(AllDayEventUIElement), appointment) as AllDayEventUIElement;

                    if (null == clickToAddEvent)
                        continue;

                    break;
                }
                else
                {
                    clickToAddEvent = allDayEventArea.GetDescendant(typeof(AllDayEventUIElement), appointment) as AllDayEventUIElement;

                    if (clickToAddEvent != null)
                        break;
                }
            }

            return clickToAddEvent;		
        }

        /// <summary>
        /// Metrics are verified before scrolling, since the scroll computation reads
        /// AllDayEventAreaHeight from them.
        /// </summary>
        internal void OnAfterAppointmentEdited(Appointment appointment)
        {
            this.dayView.Metrics.Verify();

            if (this.HasScrollBarOrScrollButtons)
                this.ScrollAppointmentIntoView(appointment);
        }

        internal void OnMouseWheel(HandledMouseEventArgs e)
        {			
            if (!this.dayView.CalendarInfo.AllowAllDayEvents)
                return;

            if (!HasScrollBarOrScrollButtons)
                return;

            if (this.dayView.SelectedVisibleDays.Count == 0)
                return;

            const int rowsToMove = 1;
            const int WHEEL_DELTA = 120;

            // Each 120-unit notch moves one row, and a positive delta scrolls up. Example: a delta
            // of 240 gives -2, while a delta of 60 gives 0 through integer division but still
            // marks the event handled.
            int movePos = e.Delta / WHEEL_DELTA * rowsToMove * -1;
            int newScrollPos = this.ScrollPos + movePos;

            this.ScrollManager.SetScrollPos(newScrollPos);

            e.Handled = true;
        }

        /// <summary>
        /// The scroll manager is disposed and cleared; a later ScrollManager access would create a
        /// new one.
        /// </summary>
        internal void Dispose()
        {
            if (null != this.scrollManager)
            {
                this.scrollManager.Dispose();
                this.scrollManager = null;
            }
        }

        #endregion Scrolling
    }
}
