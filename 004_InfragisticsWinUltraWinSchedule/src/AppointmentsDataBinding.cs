#region Using directives
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Runtime.InteropServices;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Design;

#endregion Using directives

namespace Infragistics.Win.UltraWinSchedule
{
	#region NotesDataBinding
	/// <summary>
	/// Instructs the UltraCalendar control to load Notes (actually Notes) when the DataSource
	/// property is set. Default implementation of control's Notes collection.
	/// </summary>
	[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class NotesDataBinding : ActivitiesDataBindingBase
	{
		private NotesAdapter notesAdapter;

		#region Private Classes
		/// <summary>
		/// Exposes the calendar's Notes collection to the binding base as a list of bound items.
		/// Each call goes through the collection's helper methods, passing false, instead of its
		/// public members.
		/// </summary>
		private class NotesAdapter : DataBoundItemsBase
		{
			private NotesCollection notes;
			public NotesAdapter(NotesCollection notes)
			{
				this.notes = notes;
			}

			public override void DirtyList(bool dirtyEveryItem)
			{
				// Every note is dirtied only on request. The collection change and the Note
				// property notification are raised in either case.
				if (dirtyEveryItem)
					notes.DirtyAllNotes();

				notes.CollectionChanged();
				notes.NotifyPropChange(PropertyIds.Note);
			}

			public override void Clear()
			{
				notes.ClearHelper(false);
			}

			public override int Add(object value)
			{
				// A value that is not a Note reaches the helper as null because of the as cast.
				return notes.AddNoteHelper(value as Note);
			}

			public override int Count
			{
				get { return notes.Count; }
			}

			public override void RemoveAt(int index)
			{
				// The note is looked up by position first, so an out-of-range index fails in the
				// indexer before anything is removed.
				notes.RemoveHelper(notes[index], false);
			}

			public override object this[int index]
			{
				get { return notes[index]; }
			}

			public override IEnumerator GetEnumerator()
			{
				return notes.GetEnumerator();
			}
		}
		#endregion Private Classes

        #region NotificationMapping

        /// <summary>
        /// This array is indexed by the integer value of a NotesDataBindingPropertyId, so its order
        /// must match that enum exactly. For example, the id with value 1 raises DateMember and the
        /// id with value 4 raises DataKeyMember. Reordering either side sends the wrong change
        /// notification.
        /// </summary>
        private static PropertyIds[] notificationMapping = new PropertyIds[]
                {
                    PropertyIds.AllPropertiesMember,
                    PropertyIds.DateMember,
                    PropertyIds.DescriptionMember,
                    PropertyIds.OwnerKeyMember,
                    PropertyIds.DataKeyMember,
                };

        #endregion //NotificationMapping	
    
		#region Constructor
		/// <summary>
		/// The base receives the number of names in NotesDataBindingPropertyId minus four as its
		/// slot count, so adding or removing a name in that enum changes how many member slots
		/// PropertyNames holds. The adapter keeps the Notes collection as it is at construction, so
		/// OwnerCalendarInfo must already be set by the base constructor.
		/// </summary>
		internal NotesDataBinding(UltraCalendarInfo ownerCalendarInfo)
            : base(ownerCalendarInfo, Enum.GetNames(typeof(NotesDataBindingPropertyId)).Length - 4)
		{
			this.notesAdapter = new NotesAdapter(OwnerCalendarInfo.Notes);
		}
		#endregion Constructor

		#region Base Class Overrides

		#region ItemPropertyDescriptorCreator
		/// <summary>
		/// Creates a propertyDescriptor for a Member property. Subclasses of DataBindingBase must override this method to provide properly
		/// initialized instances of their corresponding PropertyDescriptor objects.
		/// </summary>
		/// <param name="type"></param>
		/// <param name="name"></param>
		/// <returns></returns>
		protected override PropertyDescriptor ItemPropertyDescriptorCreator(Type type, string name)
		{
			// Every call throws, so member descriptors for notes are never built through this
			// path.
			throw new Exception(SR.GetString("LE_AppointmentsDataBinding_CannotBind"));
		}
		#endregion ItemPropertyDescriptorCreator

		#region ItemList
		internal override DataBoundItemsBase ItemList
		{
			get { return notesAdapter; }
		}
		#endregion ItemList

		#region DataBoundItemCreator
		/// <summary>
		/// Called by the base class to create an ItemValues of the appropriate type. This implementation returns an Note.
		/// </summary>
		/// <param name="listIndex"></param>
		/// <param name="listObject"></param>
		/// <param name="isValidItem">isValidItem</param>
		/// <returns></returns>
		internal override IDataBoundItem DataBoundItemCreator(int listIndex, object listObject, out bool isValidItem)
		{
			// The note is created for one row of the bound list. Its validity comes from its first
			// dirty pass, which reads its values from the row.
			Note temp = new Note(OwnerCalendarInfo, listIndex, listObject);
			// The validity flag is set from DirtyItem with true, so the caller can discard a row
			// that failed to load.
			isValidItem = ((IDataBoundItem)temp).DirtyItem(OwnerCalendarInfo, true);
            // The note subscribes its own handler only after the first DirtyItem call, so changes
            // made during that initial load are not routed through it.
            temp.SubObjectPropChanged += new SubObjectPropChangeEventHandler(temp.OnThisObjectChanged);
			return temp;
		}
		#endregion DataBoundItemCreator

		#endregion Base Class Overrides

		#region Member Properties

        #region GetPropertyName

        private string GetPropertyName(NotesDataBindingPropertyId currentPropertyId)
        {
            return this.PropertyNames[(int)currentPropertyId];
        }
        #endregion //GetPropertyName

        #region SetPropertyName
        /// <summary>
        /// Stores a new field name for one member slot and brings the loaded notes in line with it.
        /// Nothing happens when the stripped name equals the stored one, so assigning the same
        /// value twice raises no notification and dirties nothing.
        /// </summary>
        private void SetPropertyName(string name, NotesDataBindingPropertyId currentPropertyId)
        {
            string stripName = DataBindingUtils.StripMember(name);
            if (stripName != this.PropertyNames[(int)currentPropertyId])
            {
                string oldValue = this.PropertyNames[(int)currentPropertyId];
                // Existing notes are dirtied only when a field was mapped before. Going from null
                // or empty to a name skips the loop and relies on the notification alone.
                bool anythingSet = (oldValue != null && oldValue.Length > 0);
                this.PropertyNames[(int)currentPropertyId] = stripName;

                // Descriptors are rebuilt before the items are dirtied, so that each item rereads
                // its value through the new field mapping rather than the old one.
                InitializePropertyDescriptors();

                if (anythingSet && OwnerCalendarInfo != null)
                {
                    NotesCollection notes = this.OwnerCalendarInfo.Notes;
                    for (int i = 0; i < notes.Count; i++)
                    {
                        Note currentNote = notes[i];
                        // Only the property tied to this slot is dirtied on each note, not the
                        // whole item.
                        currentNote.DirtyBoundPropertyValue(currentPropertyId);
                    }
                }

                // The notification is raised last, after the name, the descriptors and the items
                // all reflect the change.
                NotifyPropChange(notificationMapping[(int)currentPropertyId]);
            }
        }
        #endregion //SetPropertyName

        /// <summary>
		/// Setting this string to the name of a data field in the data source sets a one-to-many
		/// relationship between the note key field in the data source and this object. The value of the key
		/// in each row of the data source determines which objects are visible. For example,
		/// if there are two notes in a data source table that have the same key field
		/// value, these two notes would be  and only the loaded notes would appear on the calendar control element. When no
		/// value is specified for this property (the default), the control always shows all objects of this type.
		/// Note that the UltraCalendar's NotesOwnerKey property can be used to override the DateMember at run-time.
		/// </summary>
		/// <seealso cref="UltraCalendarView.NotesOwnerKey"/>
		[DefaultValue(null)]
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("NotesDataBinding_P_OwnerKeyMember")]
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		public string OwnerKeyMember
		{
			get {return GetPropertyName(NotesDataBindingPropertyId.OwnerKeyMember); }
			set {SetPropertyName(value, NotesDataBindingPropertyId.OwnerKeyMember); }
		}

		/// <summary>
		/// Setting this string to the name of a data field in the data member being bound to sets the schedule's
		/// date. The default value, an empty string, is equivalent to setting this property to the value of
		/// <see cref="NotesDataBinding.DateMember"/>, and indicates that the schedule should use
		/// the same field for the schedule's date as is used for the DateMember.
		/// </summary>
		[DefaultValue(null)]
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("NotesDataBinding_P_DateMember")]
		public string DateMember
		{
			get {return GetPropertyName(NotesDataBindingPropertyId.DateMember); }
			set {SetPropertyName(value, NotesDataBindingPropertyId.DateMember); }
		}

		/// <summary>
		/// Setting this string to the name of a data field in the data member being bound to sets the schedule note(s)
		/// text. The default value, an empty string, indicates that there is no daya source for the
		/// schedule's notes, and the notes are determined by the <see cref="UltraCalendar.Notes"/> property.
		/// </summary>
		[DefaultValue(null)]
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("NotesDataBinding_P_DescriptionMember")]
		public string DescriptionMember
		{
			get {return GetPropertyName(NotesDataBindingPropertyId.DescriptionMember); }
			set {SetPropertyName(value, NotesDataBindingPropertyId.DescriptionMember); }
		}

		/// <summary>
		/// Assigns this Note (sub)object to the data field named by the AllPropertiesMember in the data source. 
		/// A set of the delimited list of properties when loaded from an external data source.
		/// </summary>
		/// <remarks>
		/// <p class="body">The value of this object corresponds to a data field that contains delimited properties in the data source. 
		/// One use of this is to transfer the control's configuration to a data record so it can be reconstituted at a later time.</p>
		/// 'Date|DateTimeFormat|Description'
		/// </remarks>
		[DefaultValue(null)]
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("NotesDataBinding_P_AllPropertiesMember")]
		public string AllPropertiesMember
		{
			get {return GetPropertyName(NotesDataBindingPropertyId.AllPropertiesMember); }
			set {SetPropertyName(value, NotesDataBindingPropertyId.AllPropertiesMember); }
		}

		/// <summary>
		/// <p class="body">Setting this string to the name of a data field in the data source sets a unique key
		/// for this object for purposes of editing and synchronizing with a database.
		/// Note that the data source fields associated with the control's bound data member 
		/// (i.e., DateKeyMember) must be included when this field is used.
		/// </p>
		/// </summary>
		[DefaultValue(null)]
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("NotesDataBinding_P_DataKeyMember")]
		public string DataKeyMember
		{
			get {return GetPropertyName(NotesDataBindingPropertyId.DataKeyMember); }
			set {SetPropertyName(value, NotesDataBindingPropertyId.DataKeyMember); }
		}

        #region DateTimeFormatString

        /// <summary>
        /// Gets or sets the format string used to convert between the date time values in the data source and this object.
        /// The default value is an empty string, indicating that the default formats are used for conversion:
        /// “yyyy-MM-ddTHH:mm:ss.sssssssK” for reading date times from XML data, or the current Windows system settings
        /// for short date and time formats.
        /// </summary>
        [DefaultValue(null)]
        [LocalizedCategory("LC_Data")]
        [LocalizedDescription("NotesDataBinding_P_DateTimeFormatString")]
        public override string DateTimeFormatString
        {
            get
            {
                return base.DateTimeFormatString;
            }
            set
            {
                base.DateTimeFormatString = value;
            }
        }
        #endregion //DateTimeFormatString        

        #region DateTimeFormatInfo
        /// <summary>
		/// Returns or sets an IFormatProvider-implementing object used to convert dates from the data source. 
		/// This is useful when using one of the many custom Calendar classes provided with the framework (e.g., KoreanLunisolarCalendar), 
		/// or one of your own design. To use a different calendar, you create a Culture (e.g., ko-KR) using this class and associate the 
		/// culture with a DateTimeFormatInfo object that is then assigned to this property. 
		/// </summary>
		/// <remarks>
		/// <seealso cref="DateTimeFormatString"/>
		/// </remarks>
		[Editor(typeof(Infragistics.Win.FormatProviderEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[LocalizedCategory("LC_Behavior")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[LocalizedDescription("LD_DataBinding_P_FormatProvider")]
		[TypeConverter(typeof(Infragistics.Win.FormatProviderTypeConverter))]
		public override System.IFormatProvider DateTimeFormatInfo
		{
			get { return base.DateTimeFormatInfo; }
			set { base.DateTimeFormatInfo = value; }
		}
		#endregion DateTimeFormatInfo

		#region AllPropertiesMemberSerializationMode
		/// <summary>
		/// Returns or sets the format used to serialize the AllPropertiesMember member. This property uses the SerializeMode enumeration.
		/// If SerializeMode is SerializeDatesAsLocalTime, any dates contained in the AllPropertiesMember are serialized using the format that the DateTimeFormatString defines.
		/// If SerializeMode is SerializeDatesAsISO8601, the dates are serialized using the ISO 8601 format (yyyy-MM-ddTHH:mm:ss.sssssssK). 
		/// </summary>
		/// <remarks>
		/// <seealso cref="DateTimeFormatString"/>
		/// </remarks>
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("NotesDataBinding_P_AllPropertiesMemberSerializationMode")]
		[DefaultValue(DateSerializationMode.SerializeDatesAsUniversalTime)]
		public override DateSerializationMode AllPropertiesMemberSerializationMode
		{
			get { return base.AllPropertiesMemberSerializationMode; }
			set { base.AllPropertiesMemberSerializationMode = value; }
		}
		#endregion AllPropertiesMemberSerializationMode

		#region DateMembersSerializationMode
		/// <summary>
		/// Returns or sets the format used to serialize the date members (DateKeyMember and DateMember). 
		/// </summary>
		/// <remarks>
		/// <p class="body">This property uses the SerializeMode enumeration. If SerializeMode is SerializeDatesAsLocalTime,
		/// any dates contained in the AllPropertiesMember are serialized using the format that the <see cref="DateTimeFormatString"/> defines. 
		/// If SerializeMode is SerializeDatesAsISO8601, the dates are serialized using the ISO 8601 format (yyyy-MM-ddTHH:mm:ss.sssssssK).</p>
		/// </remarks>
		/// <seealso cref="DateMembersSerializationMode"/>
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("NotesDataBinding_P_DateMembersSerializationMode")]
		[DefaultValue(DateSerializationMode.SerializeDatesAsLocalTime)]
		public override DateSerializationMode DateMembersSerializationMode
		{
			get { return base.DateMembersSerializationMode; }
			set { base.DateMembersSerializationMode = value; }
		}
		#endregion DateMembersSerializationMode

		#endregion Member Properties

		#region Nonpublic Methods
		/// <summary>
		/// Returns whether to serialize this object. This method is called by the VS designer infrastructure to determine whether to serialize this object.
		/// </summary>
		/// <returns></returns>
		public override bool ShouldSerialize()
		{
			return base.ShouldSerialize();
		}
		#endregion Nonpublic Methods


		#region Shared/Overridden Methods
		/// <summary>
		/// Restores the default values of all the properties on this object, subobjects, and elements of this calendar instance.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public override void Reset()
		{
			// Each member is cleared through its setter, so every cleared name is stripped,
			// dirties the loaded notes and raises its notification before the base resets.
			this.AllPropertiesMember = string.Empty;
			this.DataKeyMember = string.Empty;
			this.DescriptionMember = string.Empty;
			this.OwnerKeyMember = string.Empty;
			base.Reset();
		}
		#endregion Shared/Overridden Methods

		#region OnDataSourceRemoved
		/// <summary>
		/// Called when the data soruce is reset
		/// </summary>
		protected internal override void OnDataSourceRemoved()
		{
			// With no owning calendar there is nothing to clear. Otherwise all loaded notes are
			// removed once the source is gone.
			UltraCalendarInfo info = this.OwnerCalendarInfo;
			if ( null != info )
				info.Notes.ClearHelper(false);
		}
		#endregion OnDataSourceRemoved
	}
	#endregion NotesDataBinding

	#region AppointmentsDataBinding
	/// <summary>
	/// Instructs the UltraCalendar control to load Appointments (actually Appointments) when the DataSource
	/// property is set. Default implementation of control's Appointments collection.
	/// </summary>
	[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class AppointmentsDataBinding : ActivitiesDataBindingBase
	{
		private AppointmentsAdapter appointmentsAdapter;

		#region Private Classes
		/// <summary>
		/// Exposes the calendar's Appointments collection to the binding base as a list of bound
		/// items. Each call goes through the collection's helper methods, passing false, instead of
		/// its public members.
		/// </summary>
		private class AppointmentsAdapter : DataBoundItemsBase
		{
			private AppointmentsCollection appointments;
			public AppointmentsAdapter(AppointmentsCollection appointments)
			{
				this.appointments = appointments;
			}

			public override void DirtyList(bool dirtyEveryItem)
			{
				// Every appointment is dirtied only on request. The version number is bumped and
				// the Appointment notification is raised in either case.
				if (dirtyEveryItem)
					appointments.DirtyAllAppointments(false);

				appointments.BumpVersionNumber();
                appointments.NotifyPropChange(PropertyIds.Appointment);
			}

			public override void Clear()
			{
				appointments.ClearHelper(false);
			}

			public override int Add(object value)
			{
				// A value that is not an Appointment reaches the helper as null because of the as
				// cast.
				return appointments.AddAppointmentHelper(value as Appointment, false);
			}

			public override int Count
			{
				get { return appointments.Count; }
			}

			public override void RemoveAt(int index)
			{
				// The appointment is looked up by position first, so an out-of-range index fails
				// in the indexer before anything is removed.
				appointments.RemoveHelper(appointments[index], false);
			}

			public override object this[int index]
			{
				get { return appointments[index]; }
			}

			public override IEnumerator GetEnumerator()
			{
				return appointments.GetEnumerator();
			}
		}
		#endregion Private Classes

        #region NotificationMapping

        /// <summary>
        /// This array is indexed by the integer value of an AppointmentsDataBindingPropertyId, so
        /// its fourteen entries must follow that enum's order exactly. For example, value 0 raises
        /// StartDateTimeMember and value 13 raises AllPropertiesMember. An id past the end throws
        /// IndexOutOfRangeException in SetPropertyName.
        /// </summary>
        private static PropertyIds[] notificationMapping = new PropertyIds[]
                    {
                        PropertyIds.StartDateTimeMember,
                        PropertyIds.EndDateTimeMember,
                        PropertyIds.SubjectMember,
                        PropertyIds.DescriptionMember,
                        PropertyIds.AllDayEventMember,
                        PropertyIds.ReminderEnabledMember,
                        PropertyIds.ReminderIntervalMember,
                        PropertyIds.ReminderUnitsMember,
                        PropertyIds.OwnerKeyMember,
                        PropertyIds.DataKeyMember,
                        PropertyIds.RecurrenceMember,
                        PropertyIds.RecurrenceIdMember,
                        PropertyIds.OriginalStartDateTimeMember,
						PropertyIds.AllPropertiesMember
                    };

        #endregion //NotificationMapping

        #region Constructor
        /// <summary>
        /// The base receives the number of names in AppointmentsDataBindingPropertyId minus four as
        /// its slot count, so adding or removing a name in that enum changes how many member slots
        /// PropertyNames holds. The adapter keeps the Appointments collection as it is at
        /// construction, so OwnerCalendarInfo must already be set by the base constructor.
        /// </summary>
        internal AppointmentsDataBinding(UltraCalendarInfo ownerCalendarInfo)
            : base(ownerCalendarInfo, Enum.GetNames(typeof(AppointmentsDataBindingPropertyId)).Length - 4)
		{
			this.appointmentsAdapter = new AppointmentsAdapter(OwnerCalendarInfo.Appointments);
		}
		#endregion Constructor

		#region Base Class Overrides

		#region ItemPropertyDescriptorCreator
		/// <summary>
		/// Creates a propertyDescriptor for a Member property. Subclasses of DataBindingBase must override this method to provide properly
		/// initialized instances of their corresponding PropertyDescriptor objects.
		/// </summary>
		/// <param name="type"></param>
		/// <param name="name"></param>
		/// <returns></returns>
		protected override PropertyDescriptor ItemPropertyDescriptorCreator(Type type, string name)
		{
			// Every call throws, so member descriptors for appointments are never built through
			// this path.
			throw new Exception(SR.GetString("LE_AppointmentsDataBinding_CannotBind"));
		}
		#endregion ItemPropertyDescriptorCreator

		#region ItemList
		internal override DataBoundItemsBase ItemList
		{
			get { return appointmentsAdapter; }
		}
		#endregion ItemList

		#region DataBoundItemCreator
		/// <summary>
		/// Called by the base class to create an ItemValues of the appropriate type. This implementation returns an Appointment.
		/// </summary>
		/// <param name="listIndex"></param>
		/// <param name="listObject"></param>
		/// <param name="isValidItem">isValidItem</param>
		/// <returns></returns>
		internal override IDataBoundItem DataBoundItemCreator(int listIndex, object listObject, out bool isValidItem)
		{
			// The appointment is created for one row of the bound list. The validity flag comes
			// from its first dirty pass, so the caller can discard a row that failed to load.
			Appointment temp = new Appointment(OwnerCalendarInfo, listIndex, listObject);
			isValidItem = ((IDataBoundItem)temp).DirtyItem(OwnerCalendarInfo, true);
			return temp;
		}
		#endregion DataBoundItemCreator
		#endregion Base Class Overrides

		#region Member Properties
        #region GetPropertyName
        private string GetPropertyName(AppointmentsDataBindingPropertyId currentPropertyId)
        {
            return this.PropertyNames[(int)currentPropertyId];
        }
        #endregion //GetPropertyName

        #region SetPropertyName
        /// <summary>
        /// Stores a new field name for one member slot and brings the loaded appointments in line
        /// with it. Nothing happens when the stripped name equals the stored one, so assigning the
        /// same value twice raises no notification and dirties nothing.
        /// </summary>
        private void SetPropertyName(string name, AppointmentsDataBindingPropertyId currentPropertyId)
        {
            string stripName = DataBindingUtils.StripMember(name);
            if (stripName != this.PropertyNames[(int)currentPropertyId])
            {
                string oldValue = this.PropertyNames[(int)currentPropertyId];
                // Existing appointments are dirtied only when a field was mapped before. Going
                // from null or empty to a name skips the loop and relies on the notification
                // alone.
                bool anythingSet = (oldValue != null && oldValue.Length > 0);
                this.PropertyNames[(int)currentPropertyId] = stripName;

                // Descriptors are rebuilt before the items are dirtied, so that each item rereads
                // its value through the new field mapping rather than the old one.
                InitializePropertyDescriptors();

                if (anythingSet && OwnerCalendarInfo != null)
                {
                    AppointmentsCollection appointments = this.OwnerCalendarInfo.Appointments;
                    for (int i = 0; i < appointments.Count; i++)
                    {
                        Appointment currentAppointment = appointments[i];
                        // Only the property tied to this slot is dirtied on each appointment, not
                        // the whole item.
                        currentAppointment.DirtyBoundPropertyValue(currentPropertyId);
                    }
                }

                // The notification is raised last, after the name, the descriptors and the items
                // all reflect the change.
                NotifyPropChange(notificationMapping[(int)currentPropertyId]);
            }
        }
        #endregion //SetPropertyName

        /// <summary>
		/// Setting this string to the name of a data field in the data source sets a one-to-many
		/// relationship between the appointment key field in the data source and this object. The value of the key
		/// in each row of the data source determines which objects are visible. For example,
		/// if there are two appointments in a data source table that have the same key field
		/// value, these two appointments would be  and only the loaded appointments would appear on the calendar control element. When no
		/// value is specified for this property (the default), the control always shows all objects of this type.
		/// Note that the UltraCalendar's AppointmentsOwnerKey property can be used to override the StartDateTimeMember at run-time.
		/// </summary>
		/// <seealso cref="UltraCalendarView.AppointmentsOwnerKey"/>
		[DefaultValue(null)]
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_AppointmentsDataBinding_P_OwnerKeyMember")]
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		public string OwnerKeyMember
		{
			get {return GetPropertyName(AppointmentsDataBindingPropertyId.OwnerKeyMember); }
			set {SetPropertyName(value, AppointmentsDataBindingPropertyId.OwnerKeyMember); }
		}

		/// <summary>
		/// Setting this string to the name of a data field in the data member being bound to sets the appointment's
		/// starting date and time.
		/// </summary>
		[DefaultValue(null)]
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_AppointmentsDataBinding_P_StartDateTimeMember")]
		public string StartDateTimeMember
		{
			get {return GetPropertyName(AppointmentsDataBindingPropertyId.StartDateTimeMember); }
			set {SetPropertyName(value, AppointmentsDataBindingPropertyId.StartDateTimeMember); }
		}

		/// <summary>
		/// Setting this string to the name of a data field in the data member being bound to sets the appointment's
		/// ending date and time.
		/// </summary>
		[DefaultValue(null)]
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_AppointmentsDataBinding_P_EndDateTimeMember")]
		public string EndDateTimeMember
		{
			get {return GetPropertyName(AppointmentsDataBindingPropertyId.EndDateTimeMember); }
			set {SetPropertyName(value, AppointmentsDataBindingPropertyId.EndDateTimeMember); }
		}

		/// <summary>
		/// Setting this string to the name of a data field in the data source sets the appointment's subject.
		/// </summary>
		[DefaultValue(null)]
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_AppointmentsDataBinding_P_SubjectMember")]
		public string SubjectMember
		{
			get {return GetPropertyName(AppointmentsDataBindingPropertyId.SubjectMember); }
			set {SetPropertyName(value, AppointmentsDataBindingPropertyId.SubjectMember); }
		}

		/// <summary>
		/// Setting this string to the name of a data field in the data source sets the appointment's description.
		/// </summary>
		[DefaultValue(null)]
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_AppointmentsDataBinding_P_DescriptionMember")]
		public string DescriptionMember
		{
			get {return GetPropertyName(AppointmentsDataBindingPropertyId.DescriptionMember); }
			set {SetPropertyName(value, AppointmentsDataBindingPropertyId.DescriptionMember); }
		}

		/// <summary>
		/// Setting this string to the name of a data field in the data source sets the state of the appointment's
		/// AllDayEvent flag. The AllDayEventMember member should be set to a data field that uses a data type that
		/// can be converted using <see cref="System.Convert.ToBoolean(object)"/>. The default value for the AllDayEvent flag is false.
		/// </summary>
		[DefaultValue(null)]
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_AppointmentsDataBinding_P_AllDayEventMember")]
		public string AllDayEventMember
		{
			get {return GetPropertyName(AppointmentsDataBindingPropertyId.AllDayEventMember); }
			set {SetPropertyName(value, AppointmentsDataBindingPropertyId.AllDayEventMember); }
		}

		/// <summary>
		/// Setting this string to the name of a data field in the data source sets the state of the appointment's
		/// ReminderEnabled flag. The ReminderEnabledMember should be set to a data field that uses a data type that
		/// can be converted using <see cref="System.Convert.ToBoolean(object)"/>. The default value for the ReminderEnabled flag is false.
		/// </summary>
		[DefaultValue(null)]
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_AppointmentsDataBinding_P_ReminderEnabledMember")]
		public string ReminderEnabledMember
		{
			get {return GetPropertyName(AppointmentsDataBindingPropertyId.ReminderEnabledMember); }
			set {SetPropertyName(value, AppointmentsDataBindingPropertyId.ReminderEnabledMember); }
		}

		/// <summary>
		/// Setting this string to the name of a data field in the data source sets the schedule's reminder
		/// interval. The ReminderIntervalMember should be set to a data field that uses a data type that
		/// can be converted using <see cref="System.Convert.ToInt32(object)"/>. The default value for the reminder interval is 15. 
		/// </summary>
		/// <seealso cref="ReminderUnitsMember"/>
		/// <seealso cref="Appointment.ReminderInterval"/>
		[DefaultValue(null)]
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_AppointmentsDataBinding_P_ReminderIntervalMember")]
		public string ReminderIntervalMember
		{
			get {return GetPropertyName(AppointmentsDataBindingPropertyId.ReminderIntervalMember); }
			set {SetPropertyName(value, AppointmentsDataBindingPropertyId.ReminderIntervalMember); }
		}

		/// <summary>
		/// Setting this string to the name of a data field in the data source sets the schedule's reminder
		/// interval units. The ReminderUnitsMember should be set to a data field that uses a data type that
		/// can be converted using <see cref="System.Convert.ToString(object)"/>. The default value for the reminder units is minutes. Note that a 
		/// ArgumentOutOfRangeException will be thrown if ToString() can't convert the member value into a ReminderUnits
		/// enumeration member.
		/// </summary>
		/// <seealso cref="ReminderIntervalMember"/>
		/// <seealso cref="ReminderUnits"/>
		[DefaultValue(null)]
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_AppointmentsDataBinding_P_ReminderUnitsMember")]
		public string ReminderUnitsMember
		{
			get {return GetPropertyName(AppointmentsDataBindingPropertyId.ReminderUnitsMember); }
			set {SetPropertyName(value, AppointmentsDataBindingPropertyId.ReminderUnitsMember); }
		}

		/// <summary>
		/// <p class="body">Setting this string to the name of a data field in the data source sets a unique key for this 
		/// object for purposes of editing and synchronizing with a database. Note that the data source fields associated 
		/// with the control's bound data member (i.e., DateKeyMember) must be included when this field is used. </p>
		/// <p class="body">For example, if DataKeyMember is set to 'AppointmentsDataKeyMember' and AppointmentsDataKeyMember is set to 
		/// 'MyKey', but the data source does not include a data field named 'MyKey', an exception is thrown.</p> 
		/// </summary>
		[DefaultValue(null)]
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_AppointmentsDataBinding_P_DataKeyMember")]
		public string DataKeyMember
		{
			get {return GetPropertyName(AppointmentsDataBindingPropertyId.DataKeyMember); }
			set {SetPropertyName(value, AppointmentsDataBindingPropertyId.DataKeyMember); }
		}

		/// <summary>
		/// Setting this string to the name of a data field in the data source sets the appointment's recurrencegs.
		/// The RecurrenceMember should be set to a data field that contains string data that can be deserialized to
		/// a <see cref="Recurrence"/> instance.
		/// </summary>
		[DefaultValue(null)]
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_AppointmentsDataBinding_P_RecurrenceMember")]
		public string RecurrenceMember
		{
			get {return GetPropertyName(AppointmentsDataBindingPropertyId.RecurrenceMember); }
			set {SetPropertyName(value, AppointmentsDataBindingPropertyId.RecurrenceMember); }
		}

		/// <summary>
		/// Setting this string to the name of a data field in the data source sets the recurrence id of this
		/// appointment to the value in the specified data field. This property can be used for identifying this
		/// instance with a group of appointments that are believed to belong to the same recurring event group.
		/// </summary>
		[DefaultValue(null)]
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_AppointmentsDataBinding_P_RecurrenceIdMember")]
		public string RecurrenceIdMember
		{
			get { return GetPropertyName(AppointmentsDataBindingPropertyId.RecurrenceIdMember); }
			set { SetPropertyName(value, AppointmentsDataBindingPropertyId.RecurrenceIdMember); }
		}

		/// <summary>
		/// Setting this string to the name of a data field in the data source sets the appointment's original start date
		/// time to the value in the specified data field. In the event that the appointment is a member of a recurring
		/// event, this property can be used to identify the start date time of the first appointment in the recurring
		/// event series. 
		/// </summary>
		[DefaultValue(null)]
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_AppointmentsDataBinding_P_OriginalStartDateTimeMember")]
		public string OriginalStartDateTimeMember
		{
			get { return GetPropertyName(AppointmentsDataBindingPropertyId.OriginalStartDateTimeMember); }
			set { SetPropertyName(value, AppointmentsDataBindingPropertyId.OriginalStartDateTimeMember); }
		}

		/// <summary>
		/// Setting this string to the name of a data field in the data source sets the appointment's all properties member.
		/// </summary>
		/// <remarks>
		/// <p class="body">This allows specifying/saving all of the other settings of this object via one data field. The data 
		/// member is specified and stored as a collection of delimited strings, in the following format: 
		/// 'Subject|Description|StartTime|EndTime|Reminder Time|Allday'.</p>
		/// <p class="body">Setting the Subject, Description, AllDay or Reminder Time string to an empty string is equal 
		/// to setting the corresponding 'Member' property to Null or Empty.</p>
		/// </remarks>
		[DefaultValue(null)]
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_AppointmentsDataBinding_P_AllPropertiesMember")]
		public string AllPropertiesMember
		{
			get {return GetPropertyName(AppointmentsDataBindingPropertyId.AllPropertiesMember); }
			set {SetPropertyName(value, AppointmentsDataBindingPropertyId.AllPropertiesMember); }
		}

		#region DateTimeFormatString

		/// <summary>
		/// Gets or sets the format string used to convert between the date time values in the data source and this object.
		/// The default value is an empty string, indicating that the default formats are used for conversion:
		/// “yyyy-MM-ddTHH:mm:ss.sssssssK” for reading date times from XML data, or the current Windows system settings 
		/// for short date and time formats.
		/// </summary>
		[DefaultValue(null)]
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_AppointmentsDataBinding_P_DateTimeFormatString")]
		public override string DateTimeFormatString
		{
			get
			{
				return base.DateTimeFormatString;
			}
			set
			{
				base.DateTimeFormatString = value;
			}
		}
		#endregion //DateTimeFormatString		

		#region DateTimeFormatInfo
		/// <summary>
		/// Returns or sets an IFormatProvider-implementing object used to convert dates from the data source. 
		/// This is useful when using one of the many custom Calendar classes provided with the framework (e.g., KoreanLunisolarCalendar), 
		/// or one of your own design. To use a different calendar, you create a Culture (e.g., ko-KR) using this class and associate the 
		/// culture with a DateTimeFormatInfo object that is then assigned to this property. 
		/// </summary>
		/// <remarks>
		/// <seealso cref="DateTimeFormatString"/>
		/// </remarks>
		[Editor(typeof(Infragistics.Win.FormatProviderEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[LocalizedCategory("LC_Behavior")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[LocalizedDescription("LD_DataBinding_P_FormatProvider")]
		[TypeConverter(typeof(Infragistics.Win.FormatProviderTypeConverter))]
		public override System.IFormatProvider DateTimeFormatInfo
		{
			get { return base.DateTimeFormatInfo; }
			set { base.DateTimeFormatInfo = value; }
		}
		#endregion DateTimeFormatInfo

		#region AllPropertiesMemberSerializationMode
		/// <summary>
		/// Returns or sets the format used to serialize the AllPropertiesMember member. This property uses the SerializeMode enumeration.
		/// If SerializeMode is SerializeDatesAsLocalTime, any dates contained in the AllPropertiesMember are serialized using the format that the DateTimeFormatString defines.
		/// If SerializeMode is SerializeDatesAsISO8601, the dates are serialized using the ISO 8601 format (yyyy-MM-ddTHH:mm:ss.sssssssK). 
		/// </summary>
		/// <remarks>
		/// <seealso cref="DateTimeFormatString"/>
		/// </remarks>
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_AppointmentsAdapter_P_AllPropertiesMemberSerializationMode")]
		[DefaultValue(DateSerializationMode.SerializeDatesAsUniversalTime)]
		public override DateSerializationMode AllPropertiesMemberSerializationMode
		{
			get { return base.AllPropertiesMemberSerializationMode; }
			set { base.AllPropertiesMemberSerializationMode = value; }
		}
		#endregion AllPropertiesMemberSerializationMode

		#region DateMembersSerializationMode
		/// <summary>
		/// Returns or sets the format used to serialize the date members (DateKeyMember and DateMember). 
		/// </summary>
		/// <remarks>
		/// <p class="body">This property uses the SerializeMode enumeration. If SerializeMode is SerializeDatesAsLocalTime,
		/// any dates contained in the AllPropertiesMember are serialized using the format that the <see cref="DateTimeFormatString"/> defines. 
		/// If SerializeMode is SerializeDatesAsISO8601, the dates are serialized using the ISO 8601 format (yyyy-MM-ddTHH:mm:ss.sssssssK).</p>
		/// </remarks>
		/// <seealso cref="DateMembersSerializationMode"/>
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_AppointmentsAdapter_P_DateMembersSerializationMode")]
		[DefaultValue(DateSerializationMode.SerializeDatesAsLocalTime)]
		public override DateSerializationMode DateMembersSerializationMode
		{
			get { return base.DateMembersSerializationMode; }
			set { base.DateMembersSerializationMode = value; }
		}
		#endregion DateMembersSerializationMode

		#endregion Member Properties

		#region Nonpublic Methods
		/// <summary>
		/// Returns whether to serialize this object. This method is called by the VS designer infrastructure to determine whether to serialize this object.
		/// </summary>
		/// <returns></returns>
		public override bool ShouldSerialize()
		{
            return base.ShouldSerialize();
		}
		#endregion Nonpublic Methods


		#region Shared/Overridden Methods
		/// <summary>
		/// Restores the default values of all the properties on this object, subobjects, and elements of this calendar instance.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public override void Reset()
		{
			// Every member and format setting is restored through its setter, so each cleared
			// member name dirties the loaded appointments and raises its notification. The base
			// reset runs last.
			this.AllPropertiesMember = string.Empty;
			this.AllPropertiesMemberSerializationMode = DateSerializationMode.SerializeDatesAsUniversalTime;
			this.DataKeyMember = string.Empty;
			this.DateMembersSerializationMode = DateSerializationMode.SerializeDatesAsLocalTime;
			this.DateTimeFormatInfo = null;
			this.DateTimeFormatString = null;
			this.DescriptionMember = string.Empty;
			this.EndDateTimeMember = string.Empty;
			this.OriginalStartDateTimeMember = string.Empty;
			this.OwnerKeyMember = string.Empty;
			this.RecurrenceIdMember = string.Empty;
			this.RecurrenceMember = string.Empty;
			this.ReminderEnabledMember = string.Empty;
			this.ReminderIntervalMember = string.Empty;
			this.ReminderUnitsMember = string.Empty;
			this.StartDateTimeMember = string.Empty;
			this.SubjectMember = string.Empty;
			base.Reset();
		}
		#endregion Shared/Overridden Methods

		#region OnDataSourceRemoved
		/// <summary>
        /// Called when the data source is reset
		/// </summary>
		protected internal override void OnDataSourceRemoved()
		{
			// With no owning calendar there is nothing to clear. Otherwise all loaded appointments
			// are removed once the source is gone.
			UltraCalendarInfo info = this.OwnerCalendarInfo;
			if ( null != info )
				info.Appointments.ClearHelper(false);
		}
		#endregion OnDataSourceRemoved
	}
	#endregion AppointmentsDataBinding
}
