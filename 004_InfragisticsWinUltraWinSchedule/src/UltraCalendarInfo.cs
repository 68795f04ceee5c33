using System;
using System.ComponentModel;
using System.Configuration;
using System.Windows.Forms;
using Infragistics.Win;

using Infragistics.Shared;
using Infragistics.Shared.Serialization;
using Infragistics.Win.UltraWinSchedule.Serialization;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Soap;
using System.Runtime.Serialization.Formatters.Binary;
using Infragistics.Win.Touch;

namespace Infragistics.Win.UltraWinSchedule
{
	#region UltraCalendarInfo class

	public partial class UltraCalendarInfo : System.ComponentModel.Component, IUltraLicensedComponent, System.Configuration.IPersistComponentSettings
		, IProvideCustomColumns, IUltraComponent
	{
		#region Public Methods

		#region Save

		/// <summary>
		/// Saves UltraCalendarInfo and UltraCalendarCombo settings to a binary formatted file
		/// </summary>
		/// <param name="stream">The stream to which the data is to be written.</param>
		/// <param name="categories"><see cref="CalendarInfoCategories"/>Flag of categories to the saves.</param>
		/// <param name="serializeDatesAsUniversalTime">Optional parameter. When <b>true</b> all 
		/// DateTime values will be converted to universal.</param>
		public void Save(System.IO.Stream stream, CalendarInfoCategories categories, bool serializeDatesAsUniversalTime)
		{
			if ( categories == CalendarInfoCategories.None )
				return;

			// get the streaming class
			CalendarInfoStreamerAllProps cis = new CalendarInfoStreamerAllProps( this, categories);

			// instatiate the binary formatter
			// we have to make this an assembly format simple since we are streaming non-local
			BinaryFormatter bf = new BinaryFormatter( null, new StreamingContext( StreamingContextStates.Persistence, serializeDatesAsUniversalTime ) );
			bf.AssemblyFormat = FormatterAssemblyStyle.Simple;

			// and serialize the streaming class
			bf.Serialize(stream, cis);
		}

		/// <summary>
		/// Saves UltraCalendarInfo and UltraCalendarCombo settings to a binary formatted file
		/// </summary>
		/// <param name="filename">A string that contains the name of the file to be opened for writing.</param>
		/// <param name="categories"><see cref="CalendarInfoCategories"/>Flag of categories to the saves.</param>
		public void Save(string filename, CalendarInfoCategories categories)
		{
			this.Save( filename, categories, false );
		}

		/// <summary>
		/// Saves UltraCalendarInfo and UltraCalendarCombo settings to a binary formatted file
		/// </summary>
		/// <param name="filename">A string that contains the name of the file to be saved.</param>
		/// <param name="categories"><see cref="CalendarInfoCategories"/>Flag of categories to the saves.</param>
		/// <param name="serializeDatesAsUniversalTime">Optional parameter. When <b>true</b> all 
		/// DateTime values will be converted to universal.</param>
		public void Save(string filename, CalendarInfoCategories categories, bool serializeDatesAsUniversalTime)
		{
			FileStream fs = new FileStream(filename, FileMode.Create, FileAccess.Write);

			try
			{
				this.Save( fs, categories, serializeDatesAsUniversalTime );
			}
			finally
			{
				fs.Close();
			}
		}

		#endregion Save

		#region SaveAsXml

		/// <summary>
		/// Saves UltraCalendarInfo and UltraCalendarCombo settings to an XML file
		/// </summary>
		/// <param name="stream">The stream to which the data is to be written.</param>
		/// <param name="categories"><see cref="CalendarInfoCategories"/>Flag of categories to the saves.</param>
		public void SaveAsXml(System.IO.Stream stream, CalendarInfoCategories categories)
		{
			this.SaveAsXml( stream, categories, false );
		}

		/// <summary>
		/// Saves UltraCalendarInfo and UltraCalendarCombo settings to an XML file
		/// </summary>
		/// <param name="stream">The stream to which the data is to be written.</param>
		/// <param name="categories"><see cref="CalendarInfoCategories"/>Flag of categories to the saves.</param>
		/// <param name="serializeDatesAsUniversalTime">Optional parameter. When <b>true</b> all 
		/// DateTime values will be converted to universal.</param>
		public void SaveAsXml(System.IO.Stream stream, CalendarInfoCategories categories, bool serializeDatesAsUniversalTime)
		{
			if ( categories == CalendarInfoCategories.None )
				return;

			// get the streaming class
			CalendarInfoStreamerAllProps cis = new CalendarInfoStreamerAllProps( this, categories );

			// instatiate the soap formatter
			// and serialize the streaming class
			// we have to make this an assembly format simple since we are streaming non-local
			SoapFormatter sf = new SoapFormatter( null, new StreamingContext( StreamingContextStates.Persistence, serializeDatesAsUniversalTime ) );
			sf.AssemblyFormat = FormatterAssemblyStyle.Simple;
			sf.Serialize(stream, cis);
		}

		/// <summary>
		/// Saves UltraCalendarInfo and UltraCalendarCombo settings to an XML file
		/// </summary>
		/// <param name="filename">A string that contains the name of the file to be opened for writing.</param>
		/// <param name="categories"><see cref="CalendarInfoCategories"/>Flag of categories to the saves.</param>
		public void SaveAsXml(string filename, CalendarInfoCategories categories)
		{
			this.SaveAsXml( filename, categories, false );
		}

		/// <summary>
		/// Saves UltraCalendarInfo and UltraCalendarCombo settings to an XML file
		/// </summary>
		/// <param name="filename">A string that contains the name of the file to be saved.</param>
		/// <param name="categories"><see cref="CalendarInfoCategories"/>Flag of categories to the saves.</param>
		/// <param name="serializeDatesAsUniversalTime">Optional parameter. When <b>true</b> all 
		/// DateTime values will be converted to universal.</param>
		public void SaveAsXml(string filename, CalendarInfoCategories categories, bool serializeDatesAsUniversalTime)
		{
			FileStream fs = new FileStream(filename, FileMode.Create, FileAccess.Write);
			
			try
			{
				this.SaveAsXml( fs, categories, serializeDatesAsUniversalTime );
			}
			finally
			{
				fs.Close();
			}
		}
		#endregion SaveAsXml

		#region LoadFromXml

		/// <summary>
		/// Loads UltraCalendarInfo and UltraCalendarCombo settings from an XML file that was previously saved
		/// </summary>
		/// <param name="stream">The stream from which the data is to be read.</param>
		/// <param name="categories"><see cref="CalendarInfoCategories"/>Flag of categories to load.</param>
		public void LoadFromXml(System.IO.Stream stream, CalendarInfoCategories categories)
		{
			if ( categories == CalendarInfoCategories.None )
				return;

			// instatiate the soap formatter
			// and deserialize the streaming class
			SoapFormatter sf = new SoapFormatter();
			CalendarInfoStreamerAllProps cis = null;

			sf.AssemblyFormat = FormatterAssemblyStyle.Simple; 

			SerializationBinder sb = new Infragistics.Win.UltraWinSchedule.Serialization.Binder();
			sf.Binder = sb;

			cis = sf.Deserialize( stream ) as CalendarInfoStreamerAllProps;

			if ( cis != null )
			{
				// update the object
				this.DeSerializationHelper( cis, categories );
			}
	
			FireCalendarInfoChangedEventHelper( null, PropertyIds.CalendarInfoStreamer );
		}
		
		/// <summary>
		/// Loads UltraCalendarInfo and UltraCalendarCombo settings from an XML file that was previously saved
		/// </summary>
		/// <param name="filename">A string that contains the name of the file to be opened for reading.</param>
		/// <param name="categories"><see cref="CalendarInfoCategories"/>Flag of categories to load.</param>
		public void LoadFromXml(string filename, CalendarInfoCategories categories)
		{
			FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
			
			try
			{
				this.LoadFromXml( fs, categories );
			}
			finally
			{
				fs.Close();
			}
		}

		#endregion LoadFromXml

		#region GetAppointmentsInRange
		/// <summary>
		/// Returns a subset collection of appointments occurring within the specified time period.
		/// </summary>
		/// <param name="startDateTime">The start Date/Time for appointments</param>
		/// <param name="endDateTime">The end Date/Time for appointments</param>
		/// <returns></returns>
		public AppointmentsSubsetCollection GetAppointmentsInRange(DateTime startDateTime, DateTime endDateTime)
		{
			return this.GetAppointmentsInRange( startDateTime, endDateTime, false, true );
		}

		/// <summary>
		/// Returns a subset collection of appointments occurring within the specified time period.
		/// </summary>
		/// <param name="startDateTime">The start Date/Time for appointments</param>
		/// <param name="endDateTime">The end Date/Time for appointments</param>
		/// <param name="includeNonVisibleOwners">if <b>true</b> then appointments without owners are included.</param>
		/// <returns></returns>
		public AppointmentsSubsetCollection GetAppointmentsInRange(DateTime startDateTime, DateTime endDateTime, bool includeNonVisibleOwners)
		{
			return this.GetAppointmentsInRange( startDateTime, endDateTime, includeNonVisibleOwners, true );
		}


		/// <summary>
		/// Returns a subset collection of appointments occurring within the specified time period.
		/// </summary>
		/// <param name="startDateTime">The start Date/Time for appointments</param>
		/// <param name="endDateTime">The end Date/Time for appointments</param>
		/// <param name="includeNonVisibleOwners">if <b>true</b> then appointments without owners are included.</param>
		/// <param name="includeVisibleOwners">if <b>true</b> then appointments with owners that have IsVisible = true are included.</param>
		/// <returns></returns>
		public AppointmentsSubsetCollection GetAppointmentsInRange(DateTime startDateTime, DateTime endDateTime, bool includeNonVisibleOwners, bool includeVisibleOwners)
		{
			if (startDateTime <= endDateTime)
				return new AppointmentsSubsetCollection( this, 
					startDateTime, endDateTime, false, includeVisibleOwners, includeNonVisibleOwners, null );

			return new AppointmentsSubsetCollection( this, 
				endDateTime, startDateTime, false, includeVisibleOwners, includeNonVisibleOwners, null );
		}

		#region GetAppointmentsInRange( DateTime, DateTime, Owner )
		/// <summary>
		/// Returns a subset collection of <see cref="Appointment"/> instances with an <see cref="Appointment.Owner"/>
		/// that is the specified <see cref="Owner"/> and that occur within the specified time period.
		/// </summary>
		/// <param name="startDateTime">The start date/time for <see cref="Appointment"/> instances to be returned in the collection.</param>
		/// <param name="endDateTime">The end date/time for for <see cref="Appointment"/> instances to be returned in the collection.</param>
		/// <param name="owner">The <see cref="Owner"/> associated with the <see cref="Appointment"/> instances to be returned in the collection or null for unowned appointments.</param>
		/// <returns></returns>
		public AppointmentsSubsetCollection GetAppointmentsInRange(
			DateTime startDateTime,
			DateTime endDateTime,
			Owner owner)
		{
			return this.GetAppointmentsInRange( startDateTime, endDateTime, owner, false );
		}
		#endregion //GetAppointmentsInRange( DateTime, DateTime, Owner )

		#region GetAppointmentsInRange( DateTime, DateTime, Owner, bool )
		/// <summary>
		/// Returns a subset collection of <see cref="Appointment"/> instances with an <see cref="Appointment.Owner"/>
		/// that is the specified <see cref="Owner"/> and that occur within the specified time period.
		/// </summary>
		/// <param name="startDateTime">The start date/time for <see cref="Appointment"/> instances to be returned in the collection.</param>
		/// <param name="endDateTime">The end date/time for for <see cref="Appointment"/> instances to be returned in the collection.</param>
		/// <param name="owner">The <see cref="Owner"/> associated with the <see cref="Appointment"/> instances to be returned in the collection or null for unowned appointments.</param>
		/// <param name="adjustAllDayEvents">Indicates whether the method should set the <see cref="Appointment.StartDateTime"/>
		/// and <see cref="Appointment.EndDateTime"/> of all filtered all-day events to match the supplied date range.</param>
		/// <returns></returns>
		public AppointmentsSubsetCollection GetAppointmentsInRange(
			DateTime startDateTime,
			DateTime endDateTime,
			Owner owner,
			bool adjustAllDayEvents)
		{
			Owner[] owners = null;

			if ( owner != null )
				owners = new Owner[] { owner };

			return this.GetAppointmentsInRange( startDateTime, endDateTime, owners, adjustAllDayEvents );
		}
		#endregion //GetAppointmentsInRange( DateTime, DateTime, Owner, bool )

		#region GetAppointmentsInRange( DateTime, DateTime, Owner[] )
		/// <summary>
		/// Returns a subset collection of <see cref="Appointment"/> instances with an <see cref="Appointment.Owner"/>
		/// that is the specified <see cref="Owner"/> and that occur within the specified time period.
		/// </summary>
		/// <param name="startDateTime">The start date/time for <see cref="Appointment"/> instances to be returned in the collection.</param>
		/// <param name="endDateTime">The end date/time for for <see cref="Appointment"/> instances to be returned in the collection.</param>
		/// <param name="owners">An array of one or more <see cref="Owner"/> instances for which all <see cref="Appointment"/> instances are to be returned
		/// in the collection or null for unowned appointments. Note: If <see cref="AllowDBNull"/> and <see cref="AllowNull"/> is both <b>false</b> 
		/// for the collection represented by <see cref="Owners"/>, passing a null value will essentially filter out any <see cref="Appointment"/> 
		/// instances that have either have a null reference to and <see cref="Appointment.Owner"/> or a null reference to <see cref="Appointment.Resources"/>
		/// being that the latter returns null if the <see cref="Appointment.Owner"/> is null.</param>
		/// <returns></returns>
		public AppointmentsSubsetCollection GetAppointmentsInRange(
			DateTime startDateTime,
			DateTime endDateTime,
			Owner[] owners)
		{
			return this.GetAppointmentsInRange( startDateTime, endDateTime, owners, false );
		}
		#endregion //GetAppointmentsInRange( DateTime, DateTime, Owner[] )

		#region GetAppointmentsInRange( DateTime, DateTime, Owner[], bool )
		/// <summary>
		/// Returns a subset collection of <see cref="Appointment"/> instances with an <see cref="Appointment.Owner"/>
		/// that is the specified <see cref="Owner"/> and that occur within the specified time period.
		/// </summary>
		/// <param name="startDateTime">The start date/time for <see cref="Appointment"/> instances to be returned in the collection.</param>
		/// <param name="endDateTime">The end date/time for for <see cref="Appointment"/> instances to be returned in the collection.</param>
		/// <param name="owners">An array of one or more <see cref="Owner"/> instances for which all <see cref="Appointment"/> instances are to be returned
		/// in the collection or null for unowned appointments. Note: If <see cref="AllowDBNull"/> and <see cref="AllowNull"/> is both <b>false</b> 
		/// for the collection represented by <see cref="Owners"/>, passing a null value will essentially filter out any <see cref="Appointment"/> 
		/// instances that have either have a null reference to and <see cref="Appointment.Owner"/> or a null reference to <see cref="Appointment.Resources"/>
		/// being that the latter returns null if the <see cref="Appointment.Owner"/> is null.</param>
		/// <param name="adjustAllDayEvents">Indicates whether the method should set the <see cref="Appointment.StartDateTime"/>
		/// and <see cref="Appointment.EndDateTime"/> of all filtered all-day events to match the supplied date range.</param>
		/// <returns></returns>
		public AppointmentsSubsetCollection GetAppointmentsInRange(
			DateTime startDateTime,
			DateTime endDateTime,
			Owner[] owners,
			bool adjustAllDayEvents)
		{
			if ( startDateTime <= endDateTime)
				return new AppointmentsSubsetCollection( this, 
					startDateTime, endDateTime, false, true, false, owners, adjustAllDayEvents );

			return new AppointmentsSubsetCollection( this, 
				endDateTime, startDateTime, false, true, false, owners, adjustAllDayEvents );
		}
		#endregion //GetAppointmentsInRange( DateTime, DateTime, Owner[], bool )
		#endregion GetAppointmentsInRange

		#region GetNotesInRange
		/// <summary>
		/// Returns a subset collection of notes occurring within the specified time period.
		/// </summary>
		/// <param name="startDateTime">The start Date/Time for notes</param>
		/// <param name="endDateTime">The end Date/Time for notes</param>
		/// <returns></returns>
		public NotesSubsetCollection GetNotesInRange(DateTime startDateTime, DateTime endDateTime)
		{
			return this.GetNotesInRange( startDateTime, endDateTime, false, true);
		}

		/// <summary>
		/// Returns a subset collection of notes occurring within the specified time period.
		/// </summary>
		/// <param name="startDateTime">The start Date/Time for notes</param>
		/// <param name="endDateTime">The end Date/Time for notes</param>
		/// <param name="includeNonVisibleOwners">If <b>true</b> then notes without owners are included.</param>
		/// <returns></returns>
		public NotesSubsetCollection GetNotesInRange(DateTime startDateTime, DateTime endDateTime, bool includeNonVisibleOwners)
		{
			return this.GetNotesInRange( startDateTime, endDateTime, includeNonVisibleOwners, true );
		}

		/// <summary>
		/// Returns a subset collection of notes occurring within the specified time period.
		/// </summary>
		/// <param name="startDateTime">The start Date/Time for notes</param>
		/// <param name="endDateTime">The end Date/Time for notes</param>
		/// <param name="includeNonVisibleOwners">If <b>true</b> then notes without owners are included.</param>
		/// <param name="includeVisibleOwners">If <b>true</b> then notes with owners that have IsVisible = true are included.</param>
		/// <returns></returns>
		public NotesSubsetCollection GetNotesInRange(DateTime startDateTime, DateTime endDateTime, bool includeNonVisibleOwners, bool includeVisibleOwners)
		{
			if ( startDateTime <= endDateTime)
				return new NotesSubsetCollection( this, startDateTime, endDateTime, 
					includeVisibleOwners, includeNonVisibleOwners, null );

			return new NotesSubsetCollection( this, endDateTime, startDateTime, 
				includeVisibleOwners, includeNonVisibleOwners, null );
		}

		#region GetNotesInRange( DateTime, DateTime, Owner )
		/// <summary>
		/// Returns a subset collection of <see cref="Note"/> instances with an <see cref="Note.Owner"/>
		/// that is the specified <see cref="Owner"/> and that occur within the specified time period.
		/// </summary>
		/// <param name="startDateTime">The start date/time for <see cref="Note"/> instances to be returned in the collection.</param>
		/// <param name="endDateTime">The end date/time for for <see cref="Note"/> instances to be returned in the collection.</param>
		/// <param name="owner">The <see cref="Owner"/> associated with the <see cref="Note"/> instances to be returned in the collection or null for unowned notes.</param>
		/// <returns></returns>
		public NotesSubsetCollection GetNotesInRange(DateTime startDateTime, DateTime endDateTime, Owner owner)
		{
			if ( null == owner )
				return this.GetNotesInRange( startDateTime, endDateTime );

			return this.GetNotesInRange( startDateTime, endDateTime, new Owner[] { owner } );
		}
		#endregion //GetNotesInRange( DateTime, DateTime, Owner )

		#region GetNotesInRange( DateTime, DateTime, Owner[] )
		/// <summary>
		/// Returns a subset collection of <see cref="Note"/> instances with an <see cref="Note.Owner"/>
		/// that is the specified <see cref="Owner"/> and that occur within the specified time period.
		/// </summary>
		/// <param name="startDateTime">The start date/time for <see cref="Note"/> instances to be returned in the collection.</param>
		/// <param name="endDateTime">The end date/time for for <see cref="Note"/> instances to be returned in the collection.</param>
		/// <param name="owners">An array of one or more <see cref="Owner"/> instances for which all <see cref="Note"/> instances are to be returned
		/// in the collection or null for unowned notes. Note: If <see cref="AllowDBNull"/> and <see cref="AllowNull"/> is both <b>false</b> 
		/// for the collection represented by <see cref="Owners"/>, passing a null value will essentially filter out any <see cref="Note"/> 
		/// instances that have either have a null reference to and <see cref="Note.Owner"/> or a null reference to <see cref="Note.Resources"/>
		/// being that the latter returns null if the <see cref="Note.Owner"/> is null.</param>
		/// <returns></returns>
		public NotesSubsetCollection GetNotesInRange(DateTime startDateTime, DateTime endDateTime, Owner[] owners)
		{
			if ( startDateTime <= endDateTime )
				return new NotesSubsetCollection( this, startDateTime, endDateTime, true, false, owners );

			return new NotesSubsetCollection( this, endDateTime, startDateTime, true, false, owners );
		}
		#endregion //GetNotesInRange( DateTime, DateTime, Owner[] )

		#endregion GetNotesInRange

		#region GetHolidaysInRange
		/// <summary>
		/// Returns a subset collection of holidays occurring within the specified time period.
		/// </summary>
		/// <param name="startDateTime">The start Date/Time for holidays</param>
		/// <param name="endDateTime">The end Date/Time for holidays</param>
		/// <returns></returns>
		public HolidaysSubsetCollection GetHolidaysInRange(DateTime startDateTime, DateTime endDateTime)
		{
			if ( startDateTime <= endDateTime)
				return new HolidaysSubsetCollection( this, startDateTime, endDateTime);
			
			return new HolidaysSubsetCollection( this, endDateTime, startDateTime);
		}
		#endregion GetHolidaysInRange
		
		#region DisplayAppointmentDialog
		/// <summary>
		/// Displays the Appointment dialog for the <see cref="Appointment"/> specified by <paramref name="appointment"/>.
		/// </summary>
		/// <param name="appointment">Specific <see cref="Appointment"/> to display in the Appointment Dialog. Cannot be a null reference.</param>
		public void DisplayAppointmentDialog(Appointment appointment)
		{
			if ( null == appointment )
				throw new ArgumentNullException( );

			_appointmentDialog = null;

			AppointmentDialog apptDialog = null;
			
			// get the appointment dialog if one has already been created for 
			// this appointment or its recurrence root
			if ( null != appointment.apptDialog )
				apptDialog = appointment.apptDialog;
			else if ( appointment.RecurringAppointmentRoot is Appointment &&
				null != appointment.RecurringAppointmentRoot.apptDialog )
				apptDialog = appointment.RecurringAppointmentRoot.apptDialog;

			// if we didn't get one back or if the one we did is disposed then 
			// create it now and show it.
			if ( null == apptDialog || apptDialog.IsDisposed )
			{
				DisplayAppointmentDialogEventArgs displayAppointmentDialogArgs = new DisplayAppointmentDialogEventArgs( appointment, true );
				this.OnBeforeDisplayAppointmentDialog( displayAppointmentDialogArgs );
				if ( true == displayAppointmentDialogArgs.Cancel )
					return;

				if ( null != appointment.RecurringAppointmentRoot )
				{
					if ( displayAppointmentDialogArgs.RecurrenceEditType == RecurrenceEditType.None )
					{
						RecurrenceEditTypeDialogResult resultType = RecurrenceEditTypeDialogResult.Cancel;
						using (RecurrenceEditTypeDialog recurDlg = new RecurrenceEditTypeDialog(appointment, RecurrenceEditTypeDialogType.Open))
						{
							recurDlg.StyleSetName = this.StyleSetName;
							recurDlg.UseAppStyling = this.UseAppStyling;

							if (null != this.DialogOwner)
								recurDlg.Owner = this.DialogOwner;

							recurDlg.TouchEnabled = TouchProviderManager.AreTouchMetricsEnabled(this.Container);

							recurDlg.ShowDialog();
							resultType = recurDlg.Result;
						}

						if ( RecurrenceEditTypeDialogResult.Cancel == resultType )
							return;

						displayAppointmentDialogArgs.RecurrenceEditType = (RecurrenceEditType)resultType;
					}

					if (RecurrenceEditType.Series == displayAppointmentDialogArgs.RecurrenceEditType)
						appointment = (Appointment)appointment.RecurringAppointmentRoot;
				}

				this._appointmentDialog = new AppointmentDialog(this, appointment, true);
				appointment.apptDialog = this._appointmentDialog;
			}
			// otherwise, set the dialog to point to it for future dispaly
			else
			{
				this._appointmentDialog = apptDialog;
				this._appointmentDialog.UseAppStyling = this.UseAppStyling;
				this._appointmentDialog.StyleSetName = this.StyleSetName;
			}

			// restore the form appropriately and show it.
			try
			{
				if (this._appointmentDialog.WindowState == FormWindowState.Minimized)
					this._appointmentDialog.WindowState = FormWindowState.Normal;

				this._appointmentDialog.TouchEnabled = TouchProviderManager.AreTouchMetricsEnabled(this.Container);

				this._appointmentDialog.Show();
				this._appointmentDialog.Activate();
			}
			catch 
			{ 
				this._appointmentDialog = null;
			}			
		}

		/// <summary>
		/// Displays the Appointment dialog. 
		/// </summary>
		/// <param name="startDate">Start Date of the appointment.</param>
		/// <param name="endDate">End Date of the appointment.</param>
		/// <param name="allDayEvent">Is this an all-day event.</param>
		public void DisplayAppointmentDialog(System.DateTime startDate, System.DateTime endDate, bool allDayEvent)
		{
			this.DisplayAppointmentDialog( startDate, endDate, allDayEvent, null );
		}

		/// <summary>
		/// Displays the Appointment dialog. 
		/// </summary>
		/// <param name="startDate">Start Date of the appointment.</param>
		/// <param name="endDate">End Date of the appointment.</param>
		/// <param name="allDayEvent">Is this an all-day event.</param>
		/// <param name="owner">Owner.</param>
		public void DisplayAppointmentDialog(System.DateTime startDate, System.DateTime endDate, bool allDayEvent, Owner owner)
		{
			Appointment appointment = new Appointment( startDate, endDate );
			appointment.AllDayEvent = allDayEvent;
			
			if ( null != owner )
				appointment.Owner = owner;

			DisplayAppointmentDialogEventArgs displayAppointmentDialogArgs = new DisplayAppointmentDialogEventArgs( appointment, false );
			this.OnBeforeDisplayAppointmentDialog( displayAppointmentDialogArgs );
			if ( true == displayAppointmentDialogArgs.Cancel )
			{
				// if we are not going to use the appointment in the dialog then we need
				// to release the appointment we created
				if (!this.Appointments.Contains(displayAppointmentDialogArgs.Appointment))
				{
					appointment.Dispose();
				}

				return;
			}

			try
			{
				this._appointmentDialog = new AppointmentDialog( this, appointment, false, TouchProviderManager.AreTouchMetricsEnabled(this.Container));
				this._appointmentDialog.Show();
			}
			catch 
			{ 
				this._appointmentDialog = null;
			}
		}
		#endregion DisplayAppointmentDialog

		#endregion Public Methods

		#region Internal \ Protected Methods

		#region DeSerializationHelper
		internal protected virtual void DeSerializationHelper( CalendarInfoStreamerAllProps cis, CalendarInfoCategories categories )
		{
			if ( categories == CalendarInfoCategories.None )
				return;

			bool tasksChanged = false;
			bool projectsChanged = false;

            if ((categories & CalendarInfoCategories.General) != 0)
            {
                this.logicalDayOffset = cis.logicalDayOffset;
                this.logicalDayDuration = cis.logicalDayDuration;
            }

			this.loadingDeserializedProps = true;

			if ( ( categories & CalendarInfoCategories.AppearancesCollection ) != 0 )
			{
				if ( null != this.appearances )
					((SubObjectBase)this.appearances).SubObjectPropChanged -= this.SubObjectPropChangeHandler;

				this.appearances = cis.appearances;
				if ( cis.appearances != null ) 
					((SubObjectBase)this.appearances).SubObjectPropChanged += this.SubObjectPropChangeHandler;
			}

			if ( ( categories & CalendarInfoCategories.Appointments ) != 0 )
			{
				if ( null != this.appointments )
					((SubObjectBase)this.appointments).SubObjectPropChanged -= this.SubObjectPropChangeHandler;

				this.appointments = cis.appointments;
				this.ResetActivitySubsets( ActivityTypeEnum.Appointment);

				if ( cis.appointments != null ) 
				{
					this.appointments.InitCalendarInfo( this );
					((SubObjectBase)this.appointments).SubObjectPropChanged += this.SubObjectPropChangeHandler;
				}
			}

			if ( ( categories & CalendarInfoCategories.Years ) != 0 )
				this.CalendarInfoStreamer = cis.calendarInfoStreamer;

			if ( ( categories & CalendarInfoCategories.DaysOfWeek ) != 0 )
			{
				this.OnWorkingHoursChanged(true);

				if ( null != this.daysOfWeek )
					((SubObjectBase)this.daysOfWeek).SubObjectPropChanged -= this.SubObjectPropChangeHandler;

				this.daysOfWeek = cis.daysOfWeek;

				if ( cis.daysOfWeek != null ) 
				{
					this.daysOfWeek.InitCalendarInfo( this );
					((SubObjectBase)this.daysOfWeek).SubObjectPropChanged += this.SubObjectPropChangeHandler;
				}
			}

			if ( ( categories & CalendarInfoCategories.DaysOfMonth ) != 0 )
			{
				if ( null != this.daysOfMonth )
					((SubObjectBase)this.daysOfMonth).SubObjectPropChanged -= this.SubObjectPropChangeHandler;

				this.daysOfMonth = cis.daysOfMonth;

				if ( cis.daysOfMonth != null ) 
				{
					this.daysOfMonth.InitCalendarInfo( this );
					((SubObjectBase)this.daysOfMonth).SubObjectPropChanged += this.SubObjectPropChangeHandler;
				}
			}

			if ( ( categories & CalendarInfoCategories.DaysOfYear ) != 0 )
			{
				if ( null != this.daysOfYear )
					((SubObjectBase)this.daysOfYear).SubObjectPropChanged -= this.SubObjectPropChangeHandler;

				this.daysOfYear = cis.daysOfYear;

				if ( cis.daysOfYear != null ) 
				{
					this.daysOfYear.InitCalendarInfo( this );
					((SubObjectBase)this.daysOfYear).SubObjectPropChanged += this.SubObjectPropChangeHandler;
				}
			}

			if ( ( categories & CalendarInfoCategories.DateSettings ) != 0 )
			{
				this.OnWorkingHoursChanged( false );

				if ( null != this.dateSettings )
					((SubObjectBase)this.dateSettings).SubObjectPropChanged -= this.SubObjectPropChangeHandler;

				this.dateSettings = cis.dateSettings;

				if ( null != this.dateSettings ) 
				{
					this.dateSettings.InitCalendarInfo( this );
					((SubObjectBase)this.dateSettings).SubObjectPropChanged += this.SubObjectPropChangeHandler;
				}
			}

			if ( ( categories & CalendarInfoCategories.WeeksOfYear ) != 0 )
			{
				if ( null != this.weeksOfYear )
					((SubObjectBase)this.weeksOfYear).SubObjectPropChanged -= this.SubObjectPropChangeHandler;

				this.weeksOfYear = cis.weeksOfYear;

				if ( cis.weeksOfYear != null ) 
				{
					this.weeksOfYear.InitCalendarInfo( this );
					((SubObjectBase)this.weeksOfYear).SubObjectPropChanged += this.SubObjectPropChangeHandler;
				}
			}

			if ( ( categories & CalendarInfoCategories.MonthsOfYear ) != 0 )
			{
				if ( null != this.monthsOfYear )
					((SubObjectBase)this.monthsOfYear).SubObjectPropChanged -= this.SubObjectPropChangeHandler;
				
				this.monthsOfYear = cis.monthsOfYear;

				if ( cis.monthsOfYear != null ) 
				{
					this.monthsOfYear.InitCalendarInfo( this );
					((SubObjectBase)this.monthsOfYear).SubObjectPropChanged += this.SubObjectPropChangeHandler;
				}
			}

			if ( ( categories & CalendarInfoCategories.Holidays ) != 0 )
			{
				if ( null != this.holidays )
					((SubObjectBase)this.holidays).SubObjectPropChanged -= this.SubObjectPropChangeHandler;

                this.holidays = cis.holidays;
				this.ResetActivitySubsets( ActivityTypeEnum.Holiday );

				if ( cis.holidays != null ) 
				{
					this.holidays.InitCalendarInfo( this );
					((SubObjectBase)this.holidays).SubObjectPropChanged += this.SubObjectPropChangeHandler;
				}
			}

			if ( ( categories & CalendarInfoCategories.Notes ) != 0 )
			{
				if ( null != this.notes )
					((SubObjectBase)this.notes).SubObjectPropChanged -= this.SubObjectPropChangeHandler;

				this.notes = cis.notes;
				this.ResetActivitySubsets( ActivityTypeEnum.Note );

				if ( cis.notes != null ) 
				{
					this.notes.InitCalendarInfo( this );
					((SubObjectBase)this.notes).SubObjectPropChanged += this.SubObjectPropChangeHandler;
				}
			}

			if ( ( categories & CalendarInfoCategories.Owners ) != 0 )
			{
				if ( null != this.owners )
					((SubObjectBase)this.owners).SubObjectPropChanged -= this.SubObjectPropChangeHandler;

				this.owners = cis.owners;

				if ( cis.owners != null ) 
				{
					this.owners.InitCalendarInfo( this );
					((SubObjectBase)this.owners).SubObjectPropChanged += this.SubObjectPropChangeHandler;
				}
			}

			if ( CalendarInfoCategories.Tasks == ( categories & CalendarInfoCategories.Tasks ) )
			{
				if ( null != this.customTaskColumns )
					((SubObjectBase)this.customTaskColumns).SubObjectPropChanged -= this.SubObjectPropChangeHandler;

				this.customTaskColumns = cis.customTaskColumns;

				if ( cis.customTaskColumns != null ) 
				{
					((SubObjectBase)this.customTaskColumns).SubObjectPropChanged += this.SubObjectPropChangeHandler;
				}

				if ( null != this.tasks )
					((SubObjectBase)this.tasks).SubObjectPropChanged -= this.SubObjectPropChangeHandler;

				this.tasks = cis.tasks;

				if ( cis.tasks != null ) 
				{
					tasksChanged = true;
					((SubObjectBase)this.tasks).SubObjectPropChanged += this.SubObjectPropChangeHandler;
				}
			}

			if ( CalendarInfoCategories.Projects == ( categories & CalendarInfoCategories.Projects ) )
			{
				if ( null != this.projects )
					((SubObjectBase)this.projects).SubObjectPropChanged -= this.SubObjectPropChangeHandler;

				this.projects = cis.projects;

				if ( cis.projects != null ) 
				{
					projectsChanged = true;
					((SubObjectBase)this.projects).SubObjectPropChanged += this.SubObjectPropChangeHandler;
				}
			}

			if ( ( categories & CalendarInfoCategories.General ) != 0 )
			{
				this.appointmentActionsEnabled = cis.appointmentActionsEnabled;
				this.allowRecurringAppointments = cis.allowRecurringAppointments;
				
				this.FirstDayOfWeek = cis.firstDayOfWeek;				
				this.MaxDate = cis.maxDate;
				this.MaxSelectedDays = cis.maxSelectedDays;
				this.MinDate = cis.minDate;
				this.SelectTypeActivity = cis.selectTypeActivity;
				this.SelectTypeDay = cis.selectTypeDay;
				this.Tag = cis.tagValue;
				this.WeekRule = cis.weekRule;

				this.reminderImage = cis.reminderImage;
				this.allowAllDayEvents = cis.allowAllDayaEvents;

				this.taskWorkingHourMode = cis.taskWorkingHourMode;
				this.taskDurationWorkingTimePerDay = cis.taskDurationWorkingTimePerDay;
			}

			if ( projectsChanged || tasksChanged )
			{
				#region Init tasks/projects
				// first init the projects collection which in turn will set up the
				// the tasks collection
				if (projectsChanged)
				{
					this.projects.InitCalendarInfo( this );
				}

				// but if we didn't switch the projects collection or the tasks collection then 
				// we need to init it anyway
				if ( tasksChanged )
				{
					this.tasks.InitCalendarInfo(this, true);

					// if no projects were serialized then we need to dirty all projects
					// and their underlying tasks so that the dates will be recalced
					if ( null != this.projects && !projectsChanged )
					{
						foreach( Project project in this.projects )
							project.Tasks.Dirty( );
					}
				}
				#endregion //Init tasks/projects
			}

			// clear the flag indicating that we are in the process of loading deserialized properties
			this.loadingDeserializedProps = false;

		}
		#endregion DeSerializationHelper

		#region SerializationHelper
		internal protected virtual void SerializationHelper( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context, CalendarInfoCategories categories )
		{
			if ( categories == CalendarInfoCategories.None )
				return;

			if ( ( categories & CalendarInfoCategories.General ) != 0 )
			{
				if (this.ShouldSerializeLogicalDayOffset())
					Utils.SerializeProperty(info, "LogicalDayOffset", this.logicalDayOffset);

				if (this.ShouldSerializeLogicalDayDuration())
					Utils.SerializeProperty(info, "LogicalDayDuration", this.logicalDayDuration);
			}

			if ( this.ShouldSerializeAppearances( ) && ( categories & CalendarInfoCategories.AppearancesCollection ) != 0 )
				Utils.SerializeProperty(info, "Appearances", this.appearances);
			
			if ( this.ShouldSerializeAppointments( ) && ( categories & CalendarInfoCategories.Appointments ) != 0 )
				Utils.SerializeProperty(info, "Appointments", this.appointments);
			
			if ( this.ShouldSerializeCalendarInfoStreamer( ) && ( categories & CalendarInfoCategories.Years ) != 0 )
				Utils.SerializeProperty(info, "CalendarInfoStreamer", this.CalendarInfoStreamer);
			
			if ( this.ShouldSerializeDaysOfWeek( ) && ( categories & CalendarInfoCategories.DaysOfWeek ) != 0 )
				Utils.SerializeProperty(info, "DaysOfWeek", this.daysOfWeek);
			
			if ( this.ShouldSerializeDaysOfMonth( ) && ( categories & CalendarInfoCategories.DaysOfMonth ) != 0 )
				Utils.SerializeProperty(info, "DaysOfMonth", this.daysOfMonth);
			
			if ( this.ShouldSerializeDaysOfYear( ) && ( categories & CalendarInfoCategories.DaysOfYear ) != 0 )
				Utils.SerializeProperty(info, "DaysOfYear", this.daysOfYear);
			
			if ( this.ShouldSerializeMonthsOfYear( ) && ( categories & CalendarInfoCategories.MonthsOfYear ) != 0 )
				Utils.SerializeProperty(info, "MonthsOfYear", this.monthsOfYear);
			
			if ( this.ShouldSerializeWeeksOfYear( ) && ( categories & CalendarInfoCategories.WeeksOfYear ) != 0 )
				Utils.SerializeProperty(info, "WeeksOfYear", this.weeksOfYear);
			
			if ( this.ShouldSerializeHolidays( ) && ( categories & CalendarInfoCategories.Holidays ) != 0 )
				Utils.SerializeProperty(info, "Holidays", this.holidays);
			
			if ( this.ShouldSerializeNotes( ) && ( categories & CalendarInfoCategories.Notes ) != 0 )
				Utils.SerializeProperty(info, "Notes", this.notes);

			if ( null != this.owners && this.owners.ShouldSerialize( ) && ( categories & CalendarInfoCategories.Owners ) != 0 )
				Utils.SerializeProperty(info, "Owners", this.owners);

			if ( null != this.tasks && this.tasks.ShouldSerialize( ) && ( categories & CalendarInfoCategories.Tasks ) != 0 )
				Utils.SerializeProperty(info, "Tasks", this.tasks);

			if ( null != this.customTaskColumns && this.customTaskColumns.ShouldSerialize( ) && ( categories & CalendarInfoCategories.Tasks ) != 0 )
				Utils.SerializeProperty(info, "CustomTaskColumns", this.customTaskColumns);

			if ( null != this.projects && this.projects.ShouldSerialize( ) && ( categories & CalendarInfoCategories.Projects ) != 0 )
				Utils.SerializeProperty(info, "Projects", this.projects);

			if ( ( categories & CalendarInfoCategories.General ) != 0 )
			{
				if ( false == this.appointmentActionsEnabled )
					Utils.SerializeProperty(info, "AppointmentActionsEnabled", this.appointmentActionsEnabled);

				if ( true == this.allowRecurringAppointments )
					Utils.SerializeProperty(info, "AllowRecurringAppointments", this.allowRecurringAppointments);
				
				if ( this.ShouldSerializeFirstDayOfWeek( ) )
					Utils.SerializeProperty(info, "FirstDayOfWeek", (int)this.firstDayOfWeek);
				
				if ( this.ShouldSerializeMaxDate( ) )
					Utils.SerializeProperty(info, "MaxDate", this.maxDate);
				
				if ( this.ShouldSerializeMaxSelectedDays( ) )
					Utils.SerializeProperty(info, "MaxSelectedDays", this.maxSelectedDays);
				
				if ( this.ShouldSerializeMinDate( ) )
					Utils.SerializeProperty(info, "MinDate", this.minDate);
				
				if ( this.ShouldSerializeSelectTypeActivity( ) )
					Utils.SerializeProperty(info, "SelectTypeActivity", (int)this.selectTypeActivity);
				
				if ( this.ShouldSerializeSelectTypeDay( ) )
					Utils.SerializeProperty(info, "SelectTypeDay", (int)this.selectTypeDay);
				
				if ( this.ShouldSerializeTag() )
					Utils.SerializeObjectProperty(info, "Tag", this.Tag);
				
				if ( this.ShouldSerializeWeekRule( ) )
					Utils.SerializeProperty(info, "WeekRule", (int)this.weekRule);

				if (this.ShouldSerializeReminderImage( ))
					Utils.SerializeProperty(info, "ReminderImage", this.reminderImage);

				if ( this.ShouldSerializeAllowAllDayEvents( ) )
					Utils.SerializeProperty(info, "AllowAllDayEvents", this.allowAllDayEvents);
				
				if ( this.ShouldSerializeTaskWorkingHourMode() )
					Utils.SerializeProperty(info, "TaskWorkingHourMode", this.taskWorkingHourMode);

				if ( this.ShouldSerializeTaskDurationWorkingTimePerDay() )
					Utils.SerializeProperty(info, "TaskDurationWorkingTimePerDay", this.taskDurationWorkingTimePerDay);
			}
		}
		#endregion SerializationHelper

		#region DoesDayHaveActivityHelper
		private bool DoesDayHaveActivityHelper( DateTime date, bool includeHidden )
		{
			return this.DoesDayHaveActivityHelper( date, includeHidden, null, false );
		}
		#endregion DoesDayHaveActivityHelper

		#endregion Internal \ Protected Methods
	}
	#endregion UltraCalendarInfo class
}
