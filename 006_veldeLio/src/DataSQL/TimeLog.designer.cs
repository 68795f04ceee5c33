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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeLog")]
	public class TimeLog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _id;
		
		private long _clientLink;
		
		private string _category;
		
		private string _description;
		
		private double _taxRate;
		
		private string _taxCode;
		
		private System.DateTime _startTime;
		
		private System.DateTime _endTime;
		
		private int _minutes;
		
		private bool _invoiced;
		
		private System.Nullable<long> _invoiceLink;
		
		private int _minimumMinuteBlockSize;
		
		private decimal _amountPerHour;
		
		private EntityRef<Client> _Client;
		
		private EntityRef<Transaction> _Transaction;
		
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
		
		public TimeLog()
		{
			this._Client = default(EntityRef<Client>);
			this._Transaction = default(EntityRef<Transaction>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_clientLink", DbType="BigInt NOT NULL")]
		public long clientLink
		{
			get
			{
				return this._clientLink;
			}
			set
			{
				if ((this._clientLink != value))
				{
					if (this._Client.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._clientLink = value;
					this.SendPropertyChanged("clientLink");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_category", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_description", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_taxRate", DbType="Float NOT NULL")]
		public double taxRate
		{
			get
			{
				return this._taxRate;
			}
			set
			{
				if ((this._taxRate != value))
				{
					this.SendPropertyChanging();
					this._taxRate = value;
					this.SendPropertyChanged("taxRate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_taxCode", DbType="NVarChar(5)")]
		public string taxCode
		{
			get
			{
				return this._taxCode;
			}
			set
			{
				if ((this._taxCode != value))
				{
					this.SendPropertyChanging();
					this._taxCode = value;
					this.SendPropertyChanged("taxCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_startTime", DbType="DateTime NOT NULL")]
		public System.DateTime startTime
		{
			get
			{
				return this._startTime;
			}
			set
			{
				if ((this._startTime != value))
				{
					this.SendPropertyChanging();
					this._startTime = value;
					this.SendPropertyChanged("startTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_endTime", DbType="DateTime NOT NULL")]
		public System.DateTime endTime
		{
			get
			{
				return this._endTime;
			}
			set
			{
				if ((this._endTime != value))
				{
					this.SendPropertyChanging();
					this._endTime = value;
					this.SendPropertyChanged("endTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_minutes", DbType="Int NOT NULL")]
		public int minutes
		{
			get
			{
				return this._minutes;
			}
			set
			{
				if ((this._minutes != value))
				{
					this.SendPropertyChanging();
					this._minutes = value;
					this.SendPropertyChanged("minutes");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_invoiced", DbType="Bit NOT NULL")]
		public bool invoiced
		{
			get
			{
				return this._invoiced;
			}
			set
			{
				if ((this._invoiced != value))
				{
					this.SendPropertyChanging();
					this._invoiced = value;
					this.SendPropertyChanged("invoiced");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_invoiceLink", DbType="BigInt")]
		public System.Nullable<long> invoiceLink
		{
			get
			{
				return this._invoiceLink;
			}
			set
			{
				if ((this._invoiceLink != value))
				{
					if (this._Transaction.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._invoiceLink = value;
					this.SendPropertyChanged("invoiceLink");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_minimumMinuteBlockSize", DbType="Int NOT NULL")]
		public int minimumMinuteBlockSize
		{
			get
			{
				return this._minimumMinuteBlockSize;
			}
			set
			{
				if ((this._minimumMinuteBlockSize != value))
				{
					this.SendPropertyChanging();
					this._minimumMinuteBlockSize = value;
					this.SendPropertyChanged("minimumMinuteBlockSize");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_amountPerHour", DbType="Money NOT NULL")]
		public decimal amountPerHour
		{
			get
			{
				return this._amountPerHour;
			}
			set
			{
				if ((this._amountPerHour != value))
				{
					this.SendPropertyChanging();
					this._amountPerHour = value;
					this.SendPropertyChanged("amountPerHour");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Client_TimeLog", Storage="_Client", ThisKey="clientLink", OtherKey="id", IsForeignKey=true)]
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
						previousValue.TimeLogs.Remove(this);
					}
					this._Client.Entity = value;
					if ((value != null))
					{
						value.TimeLogs.Add(this);
						this._clientLink = value.id;
					}
					else
					{
						this._clientLink = default(long);
					}
					this.SendPropertyChanged("Client");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Transaction_TimeLog", Storage="_Transaction", ThisKey="invoiceLink", OtherKey="id", IsForeignKey=true)]
		public Transaction Transaction
		{
			get
			{
				return this._Transaction.Entity;
			}
			set
			{
				Transaction previousValue = this._Transaction.Entity;
				if (((previousValue != value) 
							|| (this._Transaction.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Transaction.Entity = null;
						previousValue.TimeLogs.Remove(this);
					}
					this._Transaction.Entity = value;
					if ((value != null))
					{
						value.TimeLogs.Add(this);
						this._invoiceLink = value.id;
					}
					else
					{
						this._invoiceLink = default(Nullable<long>);
					}
					this.SendPropertyChanged("Transaction");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
	}
}
#pragma warning restore 1591
