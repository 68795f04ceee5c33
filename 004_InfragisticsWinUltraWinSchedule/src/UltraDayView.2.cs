#region Using directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.Serialization.Formatters.Soap;
using System.Runtime.Serialization.Formatters;
using System.Security;
using System.Security.Permissions;
using System.Resources;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Forms;
using System.Collections.Generic;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinScrollBar;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Touch;
using Infragistics.Win.UltraWinSchedule.DayView;

using AccessibleObject = System.Windows.Forms.AccessibleObject;
using AccessibleNavigation = System.Windows.Forms.AccessibleNavigation;
using AccessibleRole = System.Windows.Forms.AccessibleRole;
using DrawTextParams = Infragistics.Win.DrawTextParams;
using ToolTip = Infragistics.Win.ToolTip;
using Orientation = System.Windows.Forms.Orientation;

#endregion

namespace Infragistics.Win.UltraWinSchedule
{
    /// <summary>
    /// Allows the user to view a calendar grouped by Day.
    /// </summary>
	public partial class UltraDayView : ControlWithActivityBase, IUltraLicensedComponent, ISelectionManager, ISilentTextBoxOwner, IEmbeddableEditorOwner, IValidatorClient, IGestureConsumer
    {
		#region Private methods

		internal static Color GetDefaultTimeSlotBorderColor(ViewStyle viewStyle, bool isWorkingHour)
		{
			Color defaultColor = Color.Empty;
			switch (viewStyle)
			{
				case ViewStyle.VisualStudio2005:
					// With no XP theme active, the plain system colour is used. The Metallic theme
					// also falls back to it, instead of the toolbox header colour.
					if (XPThemes.CurrentThemeName != null)
					{
						if (XPThemes.CurrentThemeName.Equals("Metallic"))
							return SystemColors.ControlDark;
						else
							return VisualStudio2005ColorTable.Colors.ToolboxGroupHeaderBackColor;
					}
					else
						return SystemColors.ControlDark;
				case ViewStyle.Office2003:
					if (isWorkingHour)
						return Outlook2003Colors.WorkingHourTimeSlotBorderColor;
					else
						return Outlook2003Colors.NonWorkingHourTimeSlotBorderColor;
				default:
					// Any view style not listed asserts in debug builds. Release builds fall
					// through to ControlDark.
					Debug.Assert(false, "Unknown ViewStyle: " + viewStyle);
					break;
			}
			return SystemColors.ControlDark;
		}

		/// <summary>
		/// Takes a date, applies the logical day offset to it and returns it.
		/// </summary>
		/// <param name="date"></param>
		internal void ApplyAdditionalTimeZoneOffset(ref DateTime date)
		{
			// To take the additional offset into account, we take the data and negate the difference 
			// between the specified logical time zone offset and current time zone offset. This is because
			// the base calculation always uses the current time zone as a base for its calculations so it
			// interprets our data as being in the current time zone which is not what we are going for. We
			// want to behave as if our data is in a different time zone from the current time zone. 

			// We are ok assuming that the logical day offset will always be AFTER the base UTC offset because we
			// do not allow the logical day offset to be any negative value (we throw at that setter). The largest
			// negative UTC offset we have is around -12 hours while our least positive is 0 hours. If events came
			// up later where we allowed negative offsets and thus this calculation does not hold, we can store a
			// variable in the logical day offset setter that equals the offset's total minutes.

			// First we subtract the additional UTC offset
			date = date.Subtract(this.AdditionalTimeZoneUtcOffset);

            // The calculation is based on the current process time zone, and UtcOffset is read for
            // that zone.
            TimeZoneInfo tzi = TimeZoneInfo.CurrentTimeZone;

			// Then we add the current time zone's UTC offset into the mix.
			if ( null != tzi )
				date = date.Add(tzi.UtcOffset);
		}

		internal TimeSlotsCollection TimeSlotsAdditionalTimeZone
		{
			get
			{
				// The collection is built lazily, on first access, with the additional-time-zone
				// flag set. The element tree is rebuilt so the new slots appear.
				if ( null == this.timeSlotsAdditionalTimeZone )
				{
					// Pass in the additionalTimeZone flag
					//
					this.timeSlotsAdditionalTimeZone = new TimeSlotsCollection(this, this.timeSlotInterval, true );

					// trigger an invalidate on the UI
					if ( null != this.mainElement )
						this.mainElement.VerifyChildElements(true);
				}
				return this.timeSlotsAdditionalTimeZone;
			}
		}

        /// <summary>
        /// Returns the number of time slots in the first hour.  For the most part,
        /// this is equal to TimeSlotsPerDescriptor except when the LogicalDayOffset
        /// of the Calendar Info is not zero (midnight).
        /// </summary>
        internal int TimeSlotsInFirstHour 
        {
            get { return this.GetTimeSlotsInFirstHour( false ); }
        }

        internal int GetTimeSlotsInFirstHour( bool additionalTimeZone )
        {
            UltraCalendarInfo calInfo = this.CalendarInfo;

            // With no logical day offset, or for the additional time zone column, the day starts
            // on an hour boundary, so the first hour holds the full TimeSlotsPerDescriptor.
            if (calInfo.LogicalDayOffset == TimeSpan.Zero || additionalTimeZone )
            {
                return this.TimeSlotsPerDescriptor;
            }
            else
            {
                // This implies that we are in hourly mode.

                DateTime offset = DateTime.Today;
                offset = offset.Add(calInfo.LogicalDayOffset);
				// This branch is reached only when additionalTimeZone is false, because a true
				// value already returned above, so the offset is never applied here.
				if (additionalTimeZone )
				    this.ApplyAdditionalTimeZoneOffset( ref offset);

                // Worked example: a logical day offset of 6:30 puts the first slot at minute 30,
                // so 30 minutes remain to the top of the hour; with a 20-minute interval,
                // Ceiling(30 / 20) gives 2 slots in the first hour.
                int minutesTillTop = 60 - offset.Minute;
                int minuteInterval = (int)this.TimeSlotInterval;

                // We need the ceiling because it's possible that it's something
                // like 30 minutes and we have a 20 minutes interval.  This means that
                // the TimeSlotsInFirstHour should be 2.  See FillTimeSlots in the
                // TimeSlotsCollection.
                
                // we could also have 50 minutes till top and an interval of 22 minutes.
                // will have 3 timeslots at the end.
                int timeSlotsInFirstHour = (int)Math.Ceiling( (float)minutesTillTop / (float)minuteInterval );

                return timeSlotsInFirstHour;
            }
        }

		internal bool DoesAppointmentFillTimeSlotsCompletely(Appointment appointment)
		{
			if ( null == appointment )
				return false;

			int interval = (int)this.TimeSlotInterval;
			DateTime testTime = appointment.StartDateTime;

			// An appointment that starts between slot boundaries cannot fill its slots; for
			// example, a start at :10 with a 15-minute interval.
			if ( testTime.Minute % interval != 0 )
				return false;

			// Both the start and the duration must align with the interval. Example: 9:00 to 10:30
			// with a 30-minute interval fills exactly three slots, while 9:00 to 10:20 does not.
			// Seconds are dropped by the int cast.
			TimeSpan ts = appointment.EndDateTime.Subtract( appointment.StartDateTime );
			int totalMinutes = (int)ts.TotalMinutes;

			if ( (totalMinutes % interval) != 0 )
				return false;

			return true;		
		}

		#endregion Private methods

		#region Base class overrides

		/// <summary>
		/// Overriden. Used to create the component role.
		/// </summary>
		/// <returns>An instance of the control role object.</returns>
		protected override Infragistics.Win.AppStyling.ComponentRole CreateComponentRole()
		{
			return new UltraDayViewRole(this);
		}

		/// <summary>
		/// Called when the resolved application style has been changed for this control.
		/// </summary>
		protected internal override void OnApplicationStyleChanged()
		{
			this.DirtyCachedHeights();
			this.DirtyColumnGroupScrollbar();
			this.DirtyTimeSlots(false);
			this.moreItemsImagesDirty = true;

			base.OnApplicationStyleChanged();
		}

		internal bool IsTimeSlotInWorkingHour( TimeSlot timeSlot, Owner owner, DateTime date )
		{
			if (owner != null )
				return owner.IsInWorkingHours( timeSlot, date );
			else
				return this.CalendarInfo.IsInWorkingHours( date, timeSlot );
		}

		internal void ResolveControlAppearanceHelper( ref AppearanceData appData, ref AppearancePropFlags requestedProps, UltraDayViewRole componentRole )
		{
			Infragistics.Win.AppStyling.UIRole controlAreaRole = componentRole != null ? componentRole.GetRole(DayViewApplicationStylingRole.DayViewControlArea) : null;

			// Just use the normal state for resolution
			Infragistics.Win.AppStyling.RoleState resolutionState = Infragistics.Win.AppStyling.RoleState.Normal;

			Infragistics.Win.AppStyling.ResolutionOrderInfo resolutionOrder = componentRole != null ? componentRole.GetResolutionOrderInfo() : new Infragistics.Win.AppStyling.ResolutionOrderInfo(Infragistics.Win.AppStyling.ResolutionOrder.GlobalWins);

			// The style is applied before or after the control's own appearance, depending on the
			// resolution order. Without a component role, the default is GlobalWins.
			if (controlAreaRole != null && resolutionOrder.UseStyleBefore)
				ApplicationStylingUtilities.ResolveAppearance(controlAreaRole, resolutionState, ref appData, ref requestedProps);

			if (resolutionOrder.UseControlInfo && this.HasAppearance && this.appearanceHolder != null)
				this.appearanceHolder.Appearance.MergeData(ref appData, ref requestedProps);

			if (null != controlAreaRole && resolutionOrder.UseStyleAfter)
				ApplicationStylingUtilities.ResolveAppearance(controlAreaRole, resolutionState, ref appData, ref requestedProps);

			bool needOlk2k7Defaults = this.ViewStyleResolved == ViewStyle.Office2007;

			Outlook2007ColorSchemeCollection colorSchemeCollection = needOlk2k7Defaults ? this.CalendarLook.Outlook2007ColorSchemes : null;
			Outlook2007ColorScheme scheme = needOlk2k7Defaults ? colorSchemeCollection.DefaultScheme : null;

			if (needOlk2k7Defaults)
			{
				// Office2007 defaults fill only the properties that are requested and still unset.
				// Clearing the flag afterwards stops later resolution from overriding them.
				if ((AppearancePropFlags.BackColor & requestedProps) == AppearancePropFlags.BackColor &&
					!appData.HasPropertyBeenSet(AppearancePropFlags.BackColor))
				{
					// High contrast takes system colours instead of the colour scheme, so the
					// control follows the user's contrast setting.
					if (Utilities.IsHighContrast)
						appData.BackColor = SystemColors.Window;
					else
						appData.BackColor = scheme.ControlBackColor;
					requestedProps &= ~AppearancePropFlags.BackColor;
				}

				if ((AppearancePropFlags.BorderColor & requestedProps) == AppearancePropFlags.BorderColor &&
					!appData.HasPropertyBeenSet(AppearancePropFlags.BorderColor))
				{
					if (Utilities.IsHighContrast)
						appData.BorderColor = SystemColors.ControlDark;
					else
						appData.BorderColor = scheme.ControlBorderColor;
					requestedProps &= ~AppearancePropFlags.BorderColor;
				}
			}
		}

		/// <summary>
		/// Returns the role associated with the DayView relating to ui elements contained in the control area such as the timeslots and separator.
		/// </summary>
		protected internal override Infragistics.Win.AppStyling.UIRole ControlAreaRole
		{
			get
			{
				UltraDayViewRole componentRole = this.ComponentRole as UltraDayViewRole;
				// The cast result is not null-checked, unlike the other callers of ComponentRole
				// in this class.
				return componentRole.GetRole(DayViewApplicationStylingRole.DayViewControlArea);
			}
		}

		/// <summary>
		/// Resolves the font properties for an appointment, including the DayView control area role.
		/// </summary>
		/// <param name="name">The name of the font.</param>
		/// <param name="largestSizeInPoints">The size of the largest font.</param>
		internal void ResolveAppointmentFontProperties( ref string name, ref float largestSizeInPoints )
		{
			UltraDayViewRole componentRole = this.ComponentRole as UltraDayViewRole;
			
			Infragistics.Win.AppStyling.ResolutionOrderInfo resolutionOrder = componentRole != null ? componentRole.GetResolutionOrderInfo() : new Infragistics.Win.AppStyling.ResolutionOrderInfo(Infragistics.Win.AppStyling.ResolutionOrder.GlobalWins);
			Infragistics.Win.AppStyling.UIRole role;
			AppearanceBase controlAppearance = null;
			
			UltraCalendarLook calendarLook = CalendarLook;
			if( calendarLook.HasAppointmentAppearance )
				controlAppearance = calendarLook.AppointmentAppearance;

			role = componentRole == null ? null : componentRole.GetRole(ScheduleControlBaseApplicationStylingRole.ScheduleAppointment);
			// The appointment role is resolved first and then the control area. Because a name
			// sticks once set, the appointment's font name wins.
			ResolveFontPropertiesHelper(role, resolutionOrder, controlAppearance, ref name, ref largestSizeInPoints);

			controlAppearance = null;
			// just rely on the appearance directly off of the control
			if ( this.HasAppearance )
				controlAppearance = this.Appearance;

			role = componentRole == null ? null : componentRole.GetRole(DayViewApplicationStylingRole.DayViewControlArea);
			ResolveFontPropertiesHelper(role, resolutionOrder, controlAppearance, ref name, ref largestSizeInPoints);
	
			// When printing, an explicit time-slot font size overrides whatever size was resolved.
			if (this.IsPrint && this.printTimeSlotFontSize > 0)
				largestSizeInPoints = (float)this.printTimeSlotFontSize;
		}

		/// <summary>
		/// Resolves the font properties for the day header, including the DayView control area role.
		/// </summary>
		/// <param name="name">The name of the font.</param>
		/// <param name="largestSizeInPoints">The size of the largest font.</param>
		internal void ResolveDayHeaderFontProperties( ref string name, ref float largestSizeInPoints )
		{
			UltraDayViewRole componentRole = this.ComponentRole as UltraDayViewRole;
			
			Infragistics.Win.AppStyling.ResolutionOrderInfo resolutionOrder = componentRole != null ? componentRole.GetResolutionOrderInfo() : new Infragistics.Win.AppStyling.ResolutionOrderInfo(Infragistics.Win.AppStyling.ResolutionOrder.GlobalWins);
			Infragistics.Win.AppStyling.UIRole role;
			AppearanceBase controlAppearance = null;

			// the DayHeader appearance is no longer nested within the control
			// area so we should resolve separately
			UltraCalendarLook calendarLook = CalendarLook;

			if (calendarLook.HasDayHeaderAppearance)
				controlAppearance = calendarLook.DayHeaderAppearance;

			role = componentRole != null ? componentRole.GetRole(ScheduleControlBaseApplicationStylingRole.ScheduleDayHeader) : null;
			this.ResolveFontPropertiesHelper(role, resolutionOrder, controlAppearance, ref name, ref largestSizeInPoints);

			controlAppearance = null;

			// just rely on the appearance directly off of the control
			if ( this.HasAppearance )
				controlAppearance = this.Appearance;

			role = componentRole != null ? componentRole.GetRole(DayViewApplicationStylingRole.DayViewControlArea) : null;
			this.ResolveFontPropertiesHelper(role, resolutionOrder, controlAppearance, ref name, ref largestSizeInPoints);
		}

		// The resolutionOrder is passed in so we don't have to keep querying for it.
		//
		private void ResolveFontPropertiesHelper( Infragistics.Win.AppStyling.UIRole role, Infragistics.Win.AppStyling.ResolutionOrderInfo resolutionOrder, AppearanceBase controlAppearance, ref string name, ref float largestSizeInPoints )
		{
			AppearanceData ad = new AppearanceData();
			AppearancePropFlags requestedProps = AppearancePropFlags.FontName | AppearancePropFlags.FontSize;
				
			if ( resolutionOrder.UseStyleBefore )
			{
				ApplicationStylingUtilities.ResolveAppearance(role, Infragistics.Win.AppStyling.RoleState.Normal, ref ad, ref requestedProps);

				this.ResolveFontPropertiesForMaxHeight(ref ad, ref requestedProps, ref name, ref largestSizeInPoints);
			}

			if ( resolutionOrder.UseControlInfo )
			{
				// Each pass starts from fresh data and flags, so a value from an earlier pass
				// cannot block this one from reporting its own font.
				ad = new AppearanceData();
				requestedProps = AppearancePropFlags.FontName | AppearancePropFlags.FontSize;

				// Use the AppearanceBase that was passed in directly.
				//
				if ( null != controlAppearance && controlAppearance.HavePropertiesBeenSet( requestedProps ) )
					controlAppearance.MergeData( ref ad, ref requestedProps );

				this.ResolveFontPropertiesForMaxHeight( ref ad, ref requestedProps, ref name, ref largestSizeInPoints );
			}
			
			if ( resolutionOrder.UseStyleAfter )
			{
				ad = new AppearanceData();
				requestedProps = AppearancePropFlags.FontName | AppearancePropFlags.FontSize;

				ApplicationStylingUtilities.ResolveAppearance(role, Infragistics.Win.AppStyling.RoleState.Normal, ref ad, ref requestedProps);

				this.ResolveFontPropertiesForMaxHeight( ref ad, ref requestedProps, ref name, ref largestSizeInPoints );
			}
		}

		private static void ResolveFontPropertiesForMaxHeight(ref AppearanceData appData, ref AppearancePropFlags requestedProps, ref string name, ref float largestSizeInPoints)
		{
            // A name is only filled when none has been found yet; an empty name is replaced only
            // when this pass actually resolved FontName, whose flag is cleared from requestedProps
            // once resolved.
            if (null == name || (name.Length == 0 && (AppearancePropFlags.FontName & requestedProps) == 0))
				name = appData.FontData.Name;

			// The size is kept as the largest seen across all passes and roles, so measured
			// heights fit the biggest font.
			if ( (AppearancePropFlags.FontSize & requestedProps) == 0 )
				largestSizeInPoints = Math.Max( largestSizeInPoints, appData.FontData.SizeInPoints );
		}

		// Returns true when the appointment's duration is longer than the time slot interval.
		//
		internal static bool SpansMultipleTimeSlots( Appointment appointment, TimeSlotInterval timeSlotInterval )
		{
			if ( null == appointment )
				return false;

			TimeSpan duration = appointment.EndDateTime.Subtract( appointment.StartDateTime );
			// The duration is compared in whole minutes, so an appointment exactly one interval
			// long counts as a single slot, not several.
			bool retVal = (int)duration.TotalMinutes > (int)timeSlotInterval;

			return retVal;
		}

		/// <summary>
		/// for UltraToolTipManager support
		/// </summary>
		/// <remarks>
		/// <p class="body">Called by the <see cref="Infragistics.Win.UltraWinSchedule.UltraScheduleControlBase.UltraToolTipManager"/> to apply the UltraWinSchedule control specific settings to the UltraToolTipManager.</p>
		/// <p class="body">Derived controls can override this method and call base class implementation at the end to apply the control specific settings to the tooltip. For example:</p>
		/// <p class="code">[C#] protected internal override void ConfigureToolTip() { // (.NET 2.0 only) Configure the tooltip using the tooltip info of the tooltip manager // this.ConfigureUltraToolTipInfo( this.ToolTipInfo ); // Configure the tooltip using the ToolTip component. // base.ConfigureToolTip(); }</p>
		/// </remarks>
		protected internal override void ConfigureToolTip( )
		{
			ToolTip tt = this.ToolTip;

			ViewStyle odv = this.ViewStyleResolved;

			// set up the defaults
			tt.InitialDelay = 750;
			// An AutoPopDelay of 0 is set for all view styles. The Office2007 style then shortens
			// the initial delay from 750 to 250 ms.
			tt.AutoPopDelay = 0;

			switch (odv)
			{
				case ViewStyle.Office2007:
				{
					tt.DisplayStyle = ToolTipDisplayStyle.Office2007;
					tt.InitialDelay = 250;
					break;
				}
				default:
				{
					tt.DisplayStyle = ToolTipDisplayStyle.Standard;
					tt.BackColor = SystemColors.Info;
					tt.ForeColor = SystemColors.InfoText;
					tt.BorderStyle = Infragistics.Win.ToolTipBorderStyle.FixedSingle;
					tt.InitialDelay = 750;
					break;
				}
			} // switch (viewStyle)
		}

		/// <summary>
		/// for UltraToolTipManager support
		/// </summary>
		/// <remarks>
		/// <p class="body">Specifies the tooltip whose settings are modified when ConfigureToolTip is called.</p>
		/// </remarks>
		protected internal override ToolTip ToolTipComponent
		{
			get { return this.ToolTip; }
		}

		/// <summary>
		/// Overridden. Resolve the appearance for the control. This method works the same way the old
		/// ResolveControlAppearance did in that it is intended for the control to resolve
		/// its own appearance rather than going through the user facing Appearance property
		/// first. By reolving its own appearance as it should, the control can resolve
		/// its appearance much faster since it can use appearance contexts to retrieve 
		/// individual properties for all the items it draws, similar to what ElementCreationFilter
		/// does. For win ui elements, use the GetContext off the UIElement, if you need to 
		/// resolve the appearance of the control.
		/// </summary>
		/// <param name="appData"></param>
		/// <param name="requestedProps"></param>
		/// <remarks>
		/// <p class="body">Normally, to resolve an appearance of a control one would use the <b>ResolveAppearance</b> method on the 
		/// Control property. Control property of a particular <b>UIElement</b> returns the owner control of the element. When an 
		/// appearance of a control is resolved using the <b>ResolveAppearance</b> method, the control's 
		/// <b>Appearance</b> property and the appearance data specified by the application styling has precedence over the theme 
		/// appearances and other object level appearances.</p>
		/// <seealso cref="ControlUIElement.Control"/>
		/// <seealso cref="UIElement.ResolveAppearance(ref AppearanceData, ref AppearancePropFlags)"/>
		/// </remarks>
		protected internal override void ResolveGeneralAppearance( ref AppearanceData appData, ref AppearancePropFlags requestedProps )
		{
			this.ResolveControlAppearanceHelper(ref appData, ref requestedProps, base.ScheduleControlRole as UltraDayViewRole);
		}
		
		#endregion Base class overrides

		#region Public Methods and Properties

		#region ShowClickToAddIndicator

		/// <summary>
		/// Indicates whether this implementation draws the "click to add appointment" indicator
		/// </summary>
		[LocalizedDescription("UltraMonthViewSingleBase_P_ShowClickToAddIndicator")]
		[LocalizedCategory("LC_Behavior")]
		public DefaultableBoolean ShowClickToAddIndicator
		{
			get
			{
				return this.showClickToAddIndicator;
			}
			set
			{
				if ( value != this.showClickToAddIndicator)
				{
					this.showClickToAddIndicator = value;
					this.NotifyPropChange( PropertyIds.ShowClickToAddIndicator );
				}
			}
		}

		/// <summary>
		/// Returns whether to serialize the <see cref="ShowClickToAddIndicator"/> property.
		/// </summary>
		/// <returns>True if the property has been set.</returns>
		protected bool ShouldSerializeShowClickToAddIndicator()
		{
			return this.ShowClickToAddIndicator != DefaultableBoolean.Default;
		}

		/// <summary>
		/// Resets the <see cref="ShowClickToAddIndicator"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetShowClickToAddIndicator()
		{
			this.ShowClickToAddIndicator = DefaultableBoolean.Default;
		}

		/// <summary>
		/// Returns/sets whether the "click to add appointment" indicator will be shown when the grid is not in "add mode"
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool ShowClickToAddIndicatorResolved
		{
			get
			{
				switch (this.ShowClickToAddIndicator)
				{
					case DefaultableBoolean.True:
						return true;

					case DefaultableBoolean.Default:
						// Default shows the indicator only in the Office2007 view style.
						return ViewStyle.Office2007 == this.ViewStyleResolved;

					// Any value that is not recognised is treated as False.
					default:
					case DefaultableBoolean.False:
						return false;
				}
			}
		}

		#endregion //ShowClickToAddIndicator

		#region OnClickToAddAppointmentUIElementClick

		/// <summary>
		/// Invoked when the user clicks on a <see cref="ClickToAddAppointmentUIElement"/>
		/// </summary>
		/// <param name="element">The element on which the user clicked.</param>
		protected internal override void OnClickToAddAppointmentUIElementClick(ClickToAddAppointmentUIElement element)
		{
			Owner owner = element.GetContext(typeof(Owner)) as Owner;

			// get the resource based on the context
			object dateObj = element.GetContext(typeof(DateTime));
			DateTime resource = DateTime.Today;
			// Without a date context the element cannot place an appointment, so the click is
			// ignored.
			if (dateObj is DateTime)
				resource = (DateTime)dateObj;
			else
				return;
			
			// set the active owner if necessary
			if (owner != this.ActiveOwner)
			{
				this.ActiveOwner = owner;
				// Setting ActiveOwner can be cancelled, leaving the old owner. In that case no
				// appointment is created for an owner the user did not switch to.
				if (owner != this.ActiveOwner)
					return; // just in case it was cancelled
			}

			// get the time slot that the creation is based off
			TimeSlotUIElement tsElement = element.GetAncestor(typeof(TimeSlotUIElement)) as TimeSlotUIElement;

			if (tsElement != null)
			{
				// create the appointment for the date/owner indicated
				DateTime dtStart = tsElement.StartDateTime;
				// The new appointment covers exactly one time slot. Example: a 9:00 slot with a
				// 30-minute interval gives 9:00 to 9:30.
				DateTime dtEnd = dtStart.AddMinutes((int)this.TimeSlotInterval);
				
				// generate the appointment using the duration of the time slot (as defined by the time slot interval)
				Appointment appt = new Appointment(dtStart, dtEnd);
				appt.Subject = string.Empty;
								
				// mark as an appointment. though it could be converted into an all day event
				appt.AllDayEvent = false;

				appt.Owner = owner;

				// add it to the collection
				UltraCalendarInfo info = this.CalendarInfo;
				this.clickToAddAppointment = info.Appointments.Add(appt);
			}
			else
			{
				// if not a time slot, fall back to the base implementation. however if the day view is used in other
				// than day mode, then we will likely get an AllDayEventUIElement instead
				base.OnClickToAddAppointmentUIElementClick(element);
			}

			// clickToAddAppointment may also have been set by the base implementation on the
			// all-day path. Either way, the in-place editor opens on whatever was created.
			if (this.clickToAddAppointment != null)
				this.InPlaceApptEditManager.StartEdit(clickToAddAppointment, resource, false, true, true);

			// unparent the element because its no longer needed
			UltraDayView.RemoveClickToAddAppointmentUIElement(UltraScheduleControlBase.clickToAddAppointmentElementParent, true);
		}
		#endregion //OnClickToAddAppointmentUIElementClick

		#region OnOffice2007MoreItemsIndicatorClick

		/// <summary>
		/// Invoked when the user clicks (mouse up) on the <see cref="Office2007MoreItemsIndicatorUIElement"/>
		/// </summary>
		/// <param name="element">The element that was clicked on.</param>
		protected internal override void OnOffice2007MoreItemsIndicatorClick(Office2007MoreItemsIndicatorUIElement element)
		{
			if (element == null)
				return;

			// used for shorthand only
			UltraCalendarInfo info = this.CalendarInfo;

			DateTime date = element.Date;

			// serve the appropriate TimeSlot based on whether this is up or down indicator
			bool up = element.Up;
			
			// respect the owner if we are in grouping mode
			Owner owner = element.Owner;

			// determine the date extent of the logical day
			DateTime minDate = date.Date;
			DateTime maxDate = date.Date; 
			// The extent from GetLogicalDayExtent replaces the date-only defaults, so a logical
			// day offset can push the range past midnight.
			info.GetLogicalDayExtent(date, out minDate, out maxDate);

			// get the appointments in that range for the appropriate owner
			AppointmentsSubsetCollection appts = info.GetAppointmentsInRange(minDate, maxDate, owner);
				
			// if none, we're done
			int length = appts.Count;
			// Without appointments in the logical day, there is nothing to scroll to.
			if (length == 0)
				return;

			TimeSlot ts = null;

			// if the up indicator, then find the first displayed (within that date) 
			// appointment and force it relative to that date. the way we force the 
			// date will be based on whether the appointment starts at the beginning 
			// of the day or some time after that. we are assuming that that the logical
			// day matches the actual and therefore we are only concerned with showing
			// the difference 1-30 minutes before whats already showing
			if (up)
			{
				// Only the first visible timed appointment matters, and both branches break on it;
				// all-day events live in their own area and do not move the time slots.
				for (int i = 0; i < length; i++)
				{
					Appointment appt = appts[i];

					if (appt.VisibleResolved == false || appt.AllDayEvent == true)
						continue;

					// see if this appointment starts on an earlier day than the logical one
					DateTime start = appt.StartDateTime;
					// An appointment that began on an earlier day runs in from the top of the
					// logical day, so the first time slot is the one to scroll to.
					if (start.Date < date)
					{
						// in this case we should just bring the first time slot down into view so
						// pick the first time slot
						ts = this.TimeSlots[0];
						break;
					}
					else
					{
						// pick the time slot associated with the start
						ts = this.GetTimeSlotFromTime(appt.StartDateTime);
						break;
					}
				}
			}
			else	// do the same thing except in reverse and then show one page back starting there
			{
				// Appointments are walked from the end so the down indicator targets the last
				// visible timed appointment of the logical day.
				for(int i = length - 1; i >= 0; i--)
				{
					Appointment appt = appts[i];

					if (appt.VisibleResolved == false || appt.AllDayEvent == true)
						continue;

					// see if this appointment ends on a later day than the logical one
					DateTime end = appt.EndDateTime;
					// An appointment that runs past this day continues to the bottom of the
					// logical day, so the last time slot is the one to scroll to.
					if (end.Date > date)
					{
						// in this case we should just bring the last time slot into view so
						// pick the last time slot
						ts = this.TimeSlots[this.TimeSlots.Count - 1];
						break;
					}
					else
					{
						// pick the time slot associated with the end
						ts = this.GetTimeSlotFromTime(appt.EndDateTime);
						break;
					}
				}
			}

			if (ts != null)
			{
				if (up)
					this.FirstVisibleTimeSlot = ts;
				else
				{
					int totalVisible = this.TotalVisibleTimeSlots;
					// The target slot becomes the bottom of the page, so the first visible slot is
					// one page above it, clamped at 0. Example: a slot index of 30 with 12 visible
					// slots gives a first slot of 18.
					int index = Math.Max(0, ts.Index - totalVisible);

					// When the target is the very last slot, move one further down, but no further
					// than the slot itself, so that the last slot is not cut off at the bottom.
					if (ts.Index == this.TimeSlots.Count - 1)
						index = Math.Min(ts.Index, index + 1);

					this.FirstVisibleTimeSlot = this.TimeSlots[index];

				}
			}
		}
		#endregion //OnOffice2007MoreItemsIndicatorClick

		#region IsDraggingOrResizingActivity

		/// <summary>
		/// Returns true if the control is in a drag or a resize operation
		/// </summary>
		protected internal override bool IsDraggingOrResizingActivity
		{
			get
			{
				// if in a drag operation, return true
				if (this.appointmentDragData != null)
					return true;

				// if in a resize operation, return true
				if (this.AppointmentResizeData != null && this.AppointmentResizeData.Resizing == true)
					return true;

				return false;
			}
		}
		#endregion //IsDraggingOrResizingActivity

		#region IsAppointmentGroupingInEffect

		internal bool IsAppointmentGroupingInEffect
		{
			get
			{
				DayViewGroupingStyle style = this.GroupingStyle;
				return (style != UltraWinSchedule.DayViewGroupingStyle.NoGrouping);
			}
		}
		#endregion //IsAppointmentGroupingInEffect

		#region CreateAccessibilityInstance

		/// <summary>
		/// Overriden. Creates an accessibility object associated with this dayview control.
		/// </summary>
		/// <returns>An instance of <see cref="AccessibleObject"/>.</returns>
		protected override System.Windows.Forms.AccessibleObject CreateAccessibilityInstance()
		{
			return new DayViewAccessibleObject(this);
		}

		#endregion // CreateAccessibilityInstance

		#region KeyboardChildNav

		internal object GetFocusableItem(DayViewFocusableItem focusableItem)
		{
			switch (focusableItem)
			{
				case DayViewFocusableItem.SelectableTimeSlot: return this.timeSlotPivot;
				case DayViewFocusableItem.Appointment: return this.appointmentPivot;
				case DayViewFocusableItem.Holiday: return this.holidayPivot;
				case DayViewFocusableItem.VisibleDay: return this.visibleDayPivot;
				default: return null;
			}
		}
		#endregion KeyboardChildNav

		/// <summary>
		/// Determines if this control supports the ValidatorElement validation
		/// </summary>
		bool IValidatorClient.IsValidatorSupported
		{
			get { return true; }
		}

		#region IEmbeddableEditorOwner


		internal override IEmbeddableEditorOwner GetIEmbeddableEditorOwnerImplementation()
		{
			return this;

		}

		#endregion //IEmbeddableEditorOwner and related


		#region Keyboard
		private bool GetSelectableItem(out Appointment currentAppointment, 
			out SelectableTimeSlot currentSlot, out VisibleDay currentDay)
		{
			currentAppointment = null;
			currentSlot = null;
			currentDay = null;

			// The search starts from the selection, in priority order: a selected appointment,
			// then a selected visible day, then the time slot pivot.
			if (this.CalendarInfo.SelectedAppointments.Count > 0)
				currentAppointment = this.CalendarInfo.SelectedAppointments[0];
			else if (this.selectedVisibleDays != null && this.selectedVisibleDays.Count > 0)
				currentDay = this.selectedVisibleDays[0];
			else if (this.timeSlotPivot != null)
				currentSlot = this.timeSlotPivot;

			return currentAppointment != null || currentSlot != null || currentDay != null;
		}
		
		private bool HasNextOrPreviousAppointment(Appointment currentAppointment, SelectableTimeSlot currentSlot, VisibleDay currentDay, bool next, bool select)
		{
			VisibleDaysCollection days = this.VisibleDays;
			int daysCount = days.Count;

			// exit if there are no days
			if (daysCount == 0)
				return false;

			// get the first appointment in the focus area
			// having an all day event selected takes precedence over everything else
			Appointment nextAppointment = null;
			// When a day is selected, the search starts at that day; otherwise it starts at the
			// first visible day. The range always runs to the last moment of the last visible day.
			DateTime start = currentDay != null ? 
				currentDay.Date : days[0].Date;
			DateTime end = UltraCalendarInfo.ForceLatestTimeOfDay( days[daysCount - 1].Date );
			Owner owner = this.IsAppointmentGroupingInEffect ? this.ActiveOwner : null;

			using ( AppointmentsSubsetCollection appointmentsSubset = this.CalendarInfo.GetAppointmentsInRange(start, end, owner ) )
			{
				if ( appointmentsSubset.Count == 0 )
					return false;

				// When a visible day is selected, all-day events are tried first: the first one
				// when moving forward, the last one when moving back.
				if ( null != currentDay )
				{
					List<Appointment> matchingVisibleDayAppts = new List<Appointment>();

					foreach ( Appointment appt in appointmentsSubset )
					{
						if ( !appt.AllDayEvent )
							continue;

						matchingVisibleDayAppts.Add( appt );
					}

					nextAppointment = matchingVisibleDayAppts.Count > 0 
						? ( next ? matchingVisibleDayAppts[ 0 ] : matchingVisibleDayAppts[ matchingVisibleDayAppts.Count - 1 ] )
						: null;
				}

				if ( null == nextAppointment )
				{
					int lastAffectedIndex = appointmentsSubset.Count - 1;
					int breakIndex = (next) ? appointmentsSubset.Count : -1;
					int initialIndex = (next) ? 0 : lastAffectedIndex;
					int step = (next) ? 1 : -1;

					for (int i = initialIndex; i != breakIndex; i += step)
					{
						Appointment appt = appointmentsSubset[i];

                        if (!appt.Visible)
                            continue;

						// For the current appointment, the candidate is its neighbour in the
						// direction of travel. At either end it is null, so the search stops
						// without wrapping around.
						Appointment nextIfAnyAppointment = (next && i < lastAffectedIndex) ? 
							appointmentsSubset[i+1] : 
							(!next && i > 0) ? appointmentsSubset[i - 1] :
							null;

						DateTime sday = appt.Start;

						if (currentAppointment != null)
						{
							if (currentAppointment.IsSameAppointment(appt))
							{
								nextAppointment = nextIfAnyAppointment;
							}
						}
						else if (currentSlot != null)
						{
							if (next)
							{
								// From a time slot, the first appointment starting at or after the
								// slot is taken when moving forward; when moving back, it is the
								// last one starting at or before it.
								if (sday >= currentSlot.StartDateTime)
								{
									nextAppointment = appt;
								}
							}
							else
							{
								if (sday <= currentSlot.StartDateTime)
								{
									nextAppointment = appt;
								}
							}
						}
						else
						{
							// neither appointment or selectable time slot
							if (next)
							{
								if (sday >= start)
								{
									nextAppointment = appt;
								}
							}
							else
							{
								if (sday <= end)
								{
									nextAppointment = appt;
								}
							}
						}

						if (nextAppointment != null)
							break;
					}
				}

				// ignore an appointment whose column is not in view for the owner
				// 
				if ( null != nextAppointment && null != owner &&
					!this.IsColumnInView( nextAppointment.Start, owner ) )
				{
					nextAppointment = null;
				}

				if ( select && null != nextAppointment )
				{
					// Only the appointment selection should be cleared here.
					//
					this.ClearSelections( false, true, true, false, true );
					this.CalendarInfo.SelectedAppointments.AddHelper( new SubObjectBase[ ] { nextAppointment }, true );

					// All-day appointments are scrolled into view in their own area. Timed ones
					// have their starting time slot made visible.
					if ( this.DisplayAppointmentInAllDayEventArea( nextAppointment ) )
						this.AllDayEventManager.ScrollAppointmentIntoView( nextAppointment );
					else
					{
						int timeSlotIndex = 0;
						int timeSlotEndIndex = 0;
						this.GetTimeSlotIndexForAppointmentOnDate( nextAppointment, nextAppointment.End, out timeSlotIndex, out timeSlotEndIndex );
						if ( timeSlotIndex >= 0 )
							this.EnsureTimeSlotVisible( timeSlotIndex, false );
					}
				}

				return null != nextAppointment;
			}
		}

		#endregion //Keyboard

		#endregion  // Public Methods and Properties

		#region Metrics
		internal DayViewMetrics Metrics
		{
			get
			{
				if ( this.metrics == null )
					this.metrics = new DayViewMetrics( this );

				return this.metrics;
			}
		}
		#endregion // Metrics

		#region EndUpdate

		// The metrics are refreshed whenever anything may have been changed
		// that would affect the layout.
		//
		/// <summary>
		/// Overridden. Refreshes all metrics.
		/// </summary>
		/// <param name="invalidate">True if the control should be invalidated after the end of the update</param>
		public override void EndUpdate(bool invalidate)
		{
			// Metrics are marked dirty before the base call, so the layout done at the end of the
			// update uses fresh values.
			this.Metrics.Dirty(DayViewMetric.All);

			base.EndUpdate(invalidate);
		}
		#endregion //EndUpdate

		#region OnTouchProviderRegistrationChanged

		// The metrics are refreshed whenever anything may have been changed
		// that would affect the layout.
		//
		/// <summary>
		/// Called when the resolved list of <see cref="ITouchProvider"/> has changed.
		/// </summary>
		/// <param name="touchProvider">The owner of the list that has changed or null if the application list has changed.</param>
		/// <param name="touchProviderListVersion">The new version number of the list of providers.</param>
		protected override void OnTouchProviderRegistrationChanged(ITouchProvider touchProvider, int touchProviderListVersion)
		{
			this.Metrics.Dirty(DayViewMetric.All);

			base.OnTouchProviderRegistrationChanged(touchProvider, touchProviderListVersion);
		}
		#endregion //OnTouchProviderRegistrationChanged

		#region OnTouchProviderStateChange

		// The metrics are refreshed whenever anything may have been changed
		// that would affect the layout.
		//
		/// <summary>
		/// Called when the effective <see cref="TouchProvider"/> setting for the control has changed.
		/// </summary>
		/// <param name="invalidate">If true, the control is invalidated.</param>
		protected override void OnTouchProviderStateChange(bool invalidate)
		{
			this.Metrics.Dirty(DayViewMetric.All);

			base.OnTouchProviderStateChange(invalidate);
		}
		#endregion //OnTouchProviderStateChange

		#region IGestureConsumer Members

		int IGestureConsumer.ConvertItemsToScrollUnits(UIElement containerElement, Orientation orientation, int items)
		{
			if (containerElement == null)
				return items;

			// Horizontal item scrolls are divided by 4, so each date column counts as four scroll
			// units. Example: 8 items become 2 units.
			const int DATE_AREA_FACTOR = 4;

			int multiplyFactor = orientation == Orientation.Horizontal ? DATE_AREA_FACTOR : 1;

			return items / multiplyFactor;
		}

		int IGestureConsumer.ConvertPixelsToScrollUnits(UIElement containerElement, Orientation orientation, int pixels)
		{
			if (containerElement == null)
				return pixels;

			// make sure we are in the "allday event" or "timeslot" areas
			int dividingFactor = 1;

			if (orientation == Orientation.Vertical)
			{
				if (this.AllDayEventAreaScrolling != AllDayEventAreaScrolling.None)
				{
					// make sure we are in the header area
					HeadingAreaUIElement allDayArea = containerElement.GetAncestor(typeof(HeadingAreaUIElement)) as HeadingAreaUIElement;

					if (allDayArea != null)
					{
						// The all-day area scrolls by rows; the pixel count is divided by the
						// first row's height, or by 1 when there are no rows.
						if (this.AllDayEventManager.Rows.Length > 0)
							dividingFactor = this.AllDayEventManager.GetRowHeight(0);

						return pixels / dividingFactor;
					}
				}

				DayAreaUIElement dayArea = containerElement.GetAncestor(typeof(DayAreaUIElement)) as DayAreaUIElement;

				if (dayArea != null)
					dividingFactor = this.Metrics.TimeSlotHeight;

				return pixels / dividingFactor;
			}
			else
			{
				// If there's no need for a scrollbar, don't let the container scroll.
				if (this.ColumnScrollingResolved != DayViewColumnScrolling.None)
				{
					GroupUIElement groupArea = containerElement.GetAncestor(typeof(GroupUIElement)) as GroupUIElement;

					if (groupArea != null)
					{
						// Horizontally, one scroll unit is a quarter of a day column's width. A
						// width under 4 would give zero here and cause a division by zero.
						dividingFactor = this.Metrics.DayAreaWidth / 4;
						return pixels / dividingFactor;
					}
				}
			}

			return pixels / dividingFactor;
		}

		bool IGestureConsumer.GesturesEnabled
		{
			get { return this.Enabled && this.GesturesEnabledResolved; }
		}

		GestureInfo IGestureConsumer.GetGestureInfo(Point clientPos)
		{
			// make sure we are in the "allday event" or "timeslot" areas
			GestureInfo info = null;
			UIElement mainElement = this.UIElement;
			UIElement elem = mainElement != null ? mainElement.ElementFromPoint(clientPos) : null;
			GestureModes forcedModes = GestureModes.All;
			UIElement targetArea = null;

			while (elem != null)
			{
				// in the vertical scroll bar so we can't do gestures
				if (elem is ScrollBarUIElement)
				{
					// A touch over a scroll bar turns off all gestures, so the scroll bar keeps
					// its normal handling.
					forcedModes = GestureModes.None;
					break;
				}

				// if we're in the header, then we're scrolling the allday elements only
				targetArea = elem as HeadingAreaUIElement;

				if (targetArea != null)
				{
					// we may not have gestures enabled if we aren't showing the allday events
					if (this.AllDayEventAreaScrolling == AllDayEventAreaScrolling.None)
					{
						// if the day area is also there then we can flip flop between vertical
						// based on mouse position
						targetArea = this.ControlUIElement.GetDescendant(typeof(DayAreaUIElement));
					}

					break;
				}

				targetArea = elem as DayAreaUIElement;

				if (targetArea != null)
					break;
					 
				elem = elem.Parent;
			}

			ScrollBarInfo timeScrollBar = null;

			if (targetArea is DayAreaUIElement)
				timeScrollBar = this.TimeSlotScrollBar;
			else if (targetArea is HeadingAreaUIElement)
				timeScrollBar = this.AllDayEventManager.ScrollManager.ScrollBar;

			// make sure its enabled
			if (timeScrollBar != null && !timeScrollBar.EnabledResolved)
				timeScrollBar = null;

			ScrollBarInfo columnScrollBar = this.ColumnGroupScrollBar;

			// make sure its enabled
			if (columnScrollBar != null && !columnScrollBar.EnabledResolved)
				columnScrollBar = null;

			info = new GestureInfo(columnScrollBar, timeScrollBar, forcedModes, targetArea);

			return info;
		}

		SupportedPanningActions IGestureConsumer.GetSupportedPanningActions(UIElement containerElement, Point clientPos)
		{
			SupportedPanningActions retVal = SupportedPanningActions.None;

			if (containerElement == null)
				return retVal;

			HeadingAreaUIElement headerElem = containerElement.GetAncestor(typeof(HeadingAreaUIElement)) as HeadingAreaUIElement;

			if (headerElem != null && this.AllDayEventAreaScrolling != AllDayEventAreaScrolling.None)
				retVal |= SupportedPanningActions.Vertical;

			// since the DayArea element typically spans the full area we should always return scrolling
			DayAreaUIElement dayArea = containerElement.GetAncestor(typeof(DayAreaUIElement)) as DayAreaUIElement;

			if (dayArea != null)
			{
				if (this.Metrics.NeedColumnGroupScrollBar && this.ColumnScrollingResolved != DayViewColumnScrolling.None)
					retVal |= SupportedPanningActions.Horizontal;

				if (this.Metrics.NeedTimeSlotScrollBar)
					retVal |= SupportedPanningActions.Vertical;
			}

			// Zoom is always reported, whatever the area.
			retVal |= SupportedPanningActions.Zoom;

			return retVal;
		}

		bool IGestureConsumer.PerformDefaultAction(GestureEventArgs eventArgs)
		{
			// Returning false leaves no default gesture action handled here.
			return false;
		}

		void IGestureConsumer.RaiseEvent(GestureEventIds id, System.EventArgs e)
		{
			this.RaiseGestureEventInternal(id, e);
		}
		#endregion //IGestureConsumer Members
	}
}
