namespace veldeLio.DataSQL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Clients")]
	public partial class Client : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _id;
		
		private string _name;
		
		private string _telephone;
		
		private string _emailAddress;
		
		private string _webAddress;
		
		private string _address;
		
		private string _state;
		
		private string _suburb;
		
		private string _postcode;
		
		private string _notes;
		
		private bool _active;
		
		private string _postalAddress;
		
		private string _postalState;
		
		private string _postalSuburb;
		
		private string _postalPostcode;
		
		private string _bPayReference;
		
		private EntitySet<ClientContact> _ClientContacts;
		
		private EntitySet<Transaction> _Transactions;
		
		private EntitySet<Banking> _Bankings;

		private EntitySet<TimeLog> _TimeLogs;

		private EntitySet<Asset> _Assets;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnidChanging(long value);
		partial void OnidChanged();
		partial void OnnameChanging(string value);
		partial void OnnameChanged();
		partial void OntelephoneChanging(string value);
		partial void OntelephoneChanged();
		partial void OnemailAddressChanging(string value);
		partial void OnemailAddressChanged();
		partial void OnwebAddressChanging(string value);
		partial void OnwebAddressChanged();
		partial void OnaddressChanging(string value);
		partial void OnaddressChanged();
		partial void OnstateChanging(string value);
		partial void OnstateChanged();
		partial void OnsuburbChanging(string value);
		partial void OnsuburbChanged();
		partial void OnpostcodeChanging(string value);
		partial void OnpostcodeChanged();
		partial void OnnotesChanging(string value);
		partial void OnnotesChanged();
		partial void OnactiveChanging(bool value);
		partial void OnactiveChanged();
		partial void OnpostalAddressChanging(string value);
		partial void OnpostalAddressChanged();
		partial void OnpostalStateChanging(string value);
		partial void OnpostalStateChanged();
		partial void OnpostalSuburbChanging(string value);
		partial void OnpostalSuburbChanged();
		partial void OnpostalPostcodeChanging(string value);
		partial void OnpostalPostcodeChanged();
		partial void OnbPayReferenceChanging(string value);
		partial void OnbPayReferenceChanged();
		#endregion

		public Client()
		{
			this._ClientContacts = new EntitySet<ClientContact>(new Action<ClientContact>(this.attach_ClientContacts), new Action<ClientContact>(this.detach_ClientContacts));
			this._Transactions = new EntitySet<Transaction>(new Action<Transaction>(this.attach_Transactions), new Action<Transaction>(this.detach_Transactions));
			this._Bankings = new EntitySet<Banking>(new Action<Banking>(this.attach_Bankings), new Action<Banking>(this.detach_Bankings));
			this._TimeLogs = new EntitySet<TimeLog>(new Action<TimeLog>(this.attach_TimeLogs), new Action<TimeLog>(this.detach_TimeLogs));
			this._Assets = new EntitySet<Asset>(new Action<Asset>(this.attach_Assets), new Action<Asset>(this.detach_Assets));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this.OnidChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				if ((this._name != value))
				{
					this.OnnameChanging(value);
					this.SendPropertyChanging();
					this._name = value;
					this.SendPropertyChanged("name");
					this.OnnameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_telephone", DbType="NVarChar(20)")]
		public string telephone
		{
			get
			{
				return this._telephone;
			}
			set
			{
				if ((this._telephone != value))
				{
					this.OntelephoneChanging(value);
					this.SendPropertyChanging();
					this._telephone = value;
					this.SendPropertyChanged("telephone");
					this.OntelephoneChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_emailAddress", DbType="NVarChar(150)")]
		public string emailAddress
		{
			get
			{
				return this._emailAddress;
			}
			set
			{
				if ((this._emailAddress != value))
				{
					this.OnemailAddressChanging(value);
					this.SendPropertyChanging();
					this._emailAddress = value;
					this.SendPropertyChanged("emailAddress");
					this.OnemailAddressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_webAddress", DbType="NVarChar(150)")]
		public string webAddress
		{
			get
			{
				return this._webAddress;
			}
			set
			{
				if ((this._webAddress != value))
				{
					this.OnwebAddressChanging(value);
					this.SendPropertyChanging();
					this._webAddress = value;
					this.SendPropertyChanged("webAddress");
					this.OnwebAddressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_address", DbType="NVarChar(255)")]
		public string address
		{
			get
			{
				return this._address;
			}
			set
			{
				if ((this._address != value))
				{
					this.OnaddressChanging(value);
					this.SendPropertyChanging();
					this._address = value;
					this.SendPropertyChanged("address");
					this.OnaddressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_state", DbType="NVarChar(20)")]
		public string state
		{
			get
			{
				return this._state;
			}
			set
			{
				if ((this._state != value))
				{
					this.OnstateChanging(value);
					this.SendPropertyChanging();
					this._state = value;
					this.SendPropertyChanged("state");
					this.OnstateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_suburb", DbType="NVarChar(100)")]
		public string suburb
		{
			get
			{
				return this._suburb;
			}
			set
			{
				if ((this._suburb != value))
				{
					this.OnsuburbChanging(value);
					this.SendPropertyChanging();
					this._suburb = value;
					this.SendPropertyChanged("suburb");
					this.OnsuburbChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_postcode", DbType="NVarChar(20)")]
		public string postcode
		{
			get
			{
				return this._postcode;
			}
			set
			{
				if ((this._postcode != value))
				{
					this.OnpostcodeChanging(value);
					this.SendPropertyChanging();
					this._postcode = value;
					this.SendPropertyChanged("postcode");
					this.OnpostcodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_notes", DbType="NVarChar(MAX)")]
		public string notes
		{
			get
			{
				return this._notes;
			}
			set
			{
				if ((this._notes != value))
				{
					this.OnnotesChanging(value);
					this.SendPropertyChanging();
					this._notes = value;
					this.SendPropertyChanged("notes");
					this.OnnotesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_active", DbType="Bit NOT NULL")]
		public bool active
		{
			get
			{
				return this._active;
			}
			set
			{
				if ((this._active != value))
				{
					this.OnactiveChanging(value);
					this.SendPropertyChanging();
					this._active = value;
					this.SendPropertyChanged("active");
					this.OnactiveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_postalAddress", DbType="NVarChar(255)")]
		public string postalAddress
		{
			get
			{
				return this._postalAddress;
			}
			set
			{
				if ((this._postalAddress != value))
				{
					this.OnpostalAddressChanging(value);
					this.SendPropertyChanging();
					this._postalAddress = value;
					this.SendPropertyChanged("postalAddress");
					this.OnpostalAddressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_postalState", DbType="NVarChar(20)")]
		public string postalState
		{
			get
			{
				return this._postalState;
			}
			set
			{
				if ((this._postalState != value))
				{
					this.OnpostalStateChanging(value);
					this.SendPropertyChanging();
					this._postalState = value;
					this.SendPropertyChanged("postalState");
					this.OnpostalStateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_postalSuburb", DbType="NVarChar(100)")]
		public string postalSuburb
		{
			get
			{
				return this._postalSuburb;
			}
			set
			{
				if ((this._postalSuburb != value))
				{
					this.OnpostalSuburbChanging(value);
					this.SendPropertyChanging();
					this._postalSuburb = value;
					this.SendPropertyChanged("postalSuburb");
					this.OnpostalSuburbChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_postalPostcode", DbType="NVarChar(20)")]
		public string postalPostcode
		{
			get
			{
				return this._postalPostcode;
			}
			set
			{
				if ((this._postalPostcode != value))
				{
					this.OnpostalPostcodeChanging(value);
					this.SendPropertyChanging();
					this._postalPostcode = value;
					this.SendPropertyChanged("postalPostcode");
					this.OnpostalPostcodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bPayReference", DbType="NVarChar(20)")]
		public string bPayReference
		{
			get
			{
				return this._bPayReference;
			}
			set
			{
				if ((this._bPayReference != value))
				{
					this.OnbPayReferenceChanging(value);
					this.SendPropertyChanging();
					this._bPayReference = value;
					this.SendPropertyChanged("bPayReference");
					this.OnbPayReferenceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Client_ClientContact", Storage="_ClientContacts", ThisKey="id", OtherKey="clientLink")]
		public EntitySet<ClientContact> ClientContacts
		{
			get
			{
				return this._ClientContacts;
			}
			set
			{
				this._ClientContacts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Client_Transaction", Storage="_Transactions", ThisKey="id", OtherKey="clientLink")]
		public EntitySet<Transaction> Transactions
		{
			get
			{
				return this._Transactions;
			}
			set
			{
				this._Transactions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Client_Banking", Storage="_Bankings", ThisKey="id", OtherKey="clientLink")]
		public EntitySet<Banking> Bankings
		{
			get
			{
				return this._Bankings;
			}
			set
			{
				this._Bankings.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Client_TimeLog", Storage="_TimeLogs", ThisKey="id", OtherKey="clientLink")]
		public EntitySet<TimeLog> TimeLogs
		{
			get
			{
				return this._TimeLogs;
			}
			set
			{
				this._TimeLogs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Client_Asset", Storage="_Assets", ThisKey="id", OtherKey="obtainedFrom")]
		public EntitySet<Asset> Assets
		{
			get
			{
				return this._Assets;
			}
			set
			{
				this._Assets.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_ClientContacts(ClientContact entity)
		{
			this.SendPropertyChanging();
			entity.Client = this;
		}
		
		private void detach_ClientContacts(ClientContact entity)
		{
			this.SendPropertyChanging();
			entity.Client = null;
		}
		
		private void attach_Transactions(Transaction entity)
		{
			this.SendPropertyChanging();
			entity.Client = this;
		}
		
		private void detach_Transactions(Transaction entity)
		{
			this.SendPropertyChanging();
			entity.Client = null;
		}
		
		private void attach_Bankings(Banking entity)
		{
			this.SendPropertyChanging();
			entity.Client = this;
		}
		
		private void detach_Bankings(Banking entity)
		{
			this.SendPropertyChanging();
			entity.Client = null;
		}
		
		private void attach_TimeLogs(TimeLog entity)
		{
			this.SendPropertyChanging();
			entity.Client = this;
		}
		
		private void detach_TimeLogs(TimeLog entity)
		{
			this.SendPropertyChanging();
			entity.Client = null;
		}
		
		private void attach_Assets(Asset entity)
		{
			this.SendPropertyChanging();
			entity.Client = this;
		}
		
		private void detach_Assets(Asset entity)
		{
			this.SendPropertyChanging();
			entity.Client = null;
		}
	}
}
