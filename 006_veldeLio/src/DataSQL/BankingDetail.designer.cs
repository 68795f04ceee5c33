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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BankingDetails")]
	public class BankingDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _id;
		
		private long _bankingLink;
		
		private string _description;
		
		private string _category;
		
		private decimal _amount;
		
		private string _taxCode;
		
		private double _taxrate;
		
		private EntityRef<Banking> _Banking;
		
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
		
		public BankingDetail()
		{
			this._Banking = default(EntityRef<Banking>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bankingLink", DbType="BigInt NOT NULL")]
		public long bankingLink
		{
			get
			{
				return this._bankingLink;
			}
			set
			{
				if ((this._bankingLink != value))
				{
					if (this._Banking.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._bankingLink = value;
					this.SendPropertyChanged("bankingLink");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_amount", DbType="Money NOT NULL")]
		public decimal amount
		{
			get
			{
				return this._amount;
			}
			set
			{
				if ((this._amount != value))
				{
					this.SendPropertyChanging();
					this._amount = value;
					this.SendPropertyChanged("amount");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_taxrate", DbType="Float NOT NULL")]
		public double taxrate
		{
			get
			{
				return this._taxrate;
			}
			set
			{
				if ((this._taxrate != value))
				{
					this.SendPropertyChanging();
					this._taxrate = value;
					this.SendPropertyChanged("taxrate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Banking_BankingDetail", Storage="_Banking", ThisKey="bankingLink", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Banking Banking
		{
			get
			{
				return this._Banking.Entity;
			}
			set
			{
				Banking previousValue = this._Banking.Entity;
				if (((previousValue != value) 
							|| (this._Banking.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Banking.Entity = null;
						previousValue.BankingDetails.Remove(this);
					}
					this._Banking.Entity = value;
					if ((value != null))
					{
						value.BankingDetails.Add(this);
						this._bankingLink = value.id;
					}
					else
					{
						this._bankingLink = default(long);
					}
					this.SendPropertyChanged("Banking");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
	}
}
#pragma warning restore 1591
