#pragma warning disable 1591

namespace veldeLio.DataSQL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Assets")]
	public class Asset : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _id;
		
		private string _description;
		
		private string _category;
		
		private string _pool;
		
		private System.Nullable<System.DateTime> _obtainedOn;
		
		private System.Nullable<long> _obtainedFrom;
		
		private decimal _obtainedValue;
		
		private decimal _currentValue;
		
		private string _notes;
		
		private bool _disposed;
		
		private System.Nullable<System.DateTime> _disposedOn;
		
		private decimal _disposedFor;
		
		private string _identificationNumber;
		
		private EntityRef<Client> _Client;
		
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
		
		public Asset()
		{
			this._Client = default(EntityRef<Client>);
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
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_description", DbType="NVarChar(255)")]
		public string description
		{
			get
			{
				return this._description;
			}
			set
			{
				if ((this._description != value))
				{
					this.SendPropertyChanging();
					this._description = value;
					this.SendPropertyChanged("description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_category", DbType="NVarChar(50)")]
		public string category
		{
			get
			{
				return this._category;
			}
			set
			{
				if ((this._category != value))
				{
					this.SendPropertyChanging();
					this._category = value;
					this.SendPropertyChanged("category");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pool", DbType="NVarChar(50)")]
		public string pool
		{
			get
			{
				return this._pool;
			}
			set
			{
				if ((this._pool != value))
				{
					this.SendPropertyChanging();
					this._pool = value;
					this.SendPropertyChanged("pool");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obtainedOn", DbType="DateTime")]
		public System.Nullable<System.DateTime> obtainedOn
		{
			get
			{
				return this._obtainedOn;
			}
			set
			{
				if ((this._obtainedOn != value))
				{
					this.SendPropertyChanging();
					this._obtainedOn = value;
					this.SendPropertyChanged("obtainedOn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obtainedFrom", DbType="BigInt")]
		public System.Nullable<long> obtainedFrom
		{
			get
			{
				return this._obtainedFrom;
			}
			set
			{
				if ((this._obtainedFrom != value))
				{
					if (this._Client.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._obtainedFrom = value;
					this.SendPropertyChanged("obtainedFrom");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obtainedValue", DbType="Money NOT NULL")]
		public decimal obtainedValue
		{
			get
			{
				return this._obtainedValue;
			}
			set
			{
				if ((this._obtainedValue != value))
				{
					this.SendPropertyChanging();
					this._obtainedValue = value;
					this.SendPropertyChanged("obtainedValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_currentValue", DbType="Money NOT NULL")]
		public decimal currentValue
		{
			get
			{
				return this._currentValue;
			}
			set
			{
				if ((this._currentValue != value))
				{
					this.SendPropertyChanging();
					this._currentValue = value;
					this.SendPropertyChanged("currentValue");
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
					this.SendPropertyChanging();
					this._notes = value;
					this.SendPropertyChanged("notes");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_disposed", DbType="Bit NOT NULL")]
		public bool disposed
		{
			get
			{
				return this._disposed;
			}
			set
			{
				if ((this._disposed != value))
				{
					this.SendPropertyChanging();
					this._disposed = value;
					this.SendPropertyChanged("disposed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_disposedOn", DbType="DateTime")]
		public System.Nullable<System.DateTime> disposedOn
		{
			get
			{
				return this._disposedOn;
			}
			set
			{
				if ((this._disposedOn != value))
				{
					this.SendPropertyChanging();
					this._disposedOn = value;
					this.SendPropertyChanged("disposedOn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_disposedFor", DbType="Money NOT NULL")]
		public decimal disposedFor
		{
			get
			{
				return this._disposedFor;
			}
			set
			{
				if ((this._disposedFor != value))
				{
					this.SendPropertyChanging();
					this._disposedFor = value;
					this.SendPropertyChanged("disposedFor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_identificationNumber", DbType="NVarChar(50)")]
		public string identificationNumber
		{
			get
			{
				return this._identificationNumber;
			}
			set
			{
				if ((this._identificationNumber != value))
				{
					this.SendPropertyChanging();
					this._identificationNumber = value;
					this.SendPropertyChanged("identificationNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Client_Asset", Storage="_Client", ThisKey="obtainedFrom", OtherKey="id", IsForeignKey=true)]
		public Client Client
		{
			get
			{
				return this._Client.Entity;
			}
			set
			{
				Client previousValue = this._Client.Entity;
				if (((previousValue != value) 
							|| (this._Client.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Client.Entity = null;
						previousValue.Assets.Remove(this);
					}
					this._Client.Entity = value;
					if ((value != null))
					{
						value.Assets.Add(this);
						this._obtainedFrom = value.id;
					}
					else
					{
						this._obtainedFrom = default(Nullable<long>);
					}
					this.SendPropertyChanged("Client");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
	}
}
#pragma warning restore 1591
