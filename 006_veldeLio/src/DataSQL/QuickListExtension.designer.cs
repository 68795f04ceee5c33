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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.QuickListExtension")]
	public class QuickListExtension : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _id;
		
		private long _quickListLink;
		
		private string _description;
		
		private System.Nullable<decimal> _price;
		
		private string _unit;
		
		private string _taxCode;
		
		private EntityRef<QuickList> _QuickList;
		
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
		
		public QuickListExtension()
		{
			this._QuickList = default(EntityRef<QuickList>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_quickListLink", DbType="BigInt NOT NULL")]
		public long quickListLink
		{
			get
			{
				return this._quickListLink;
			}
			set
			{
				if ((this._quickListLink != value))
				{
					if (this._QuickList.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._quickListLink = value;
					this.SendPropertyChanged("quickListLink");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price", DbType="Money")]
		public System.Nullable<decimal> price
		{
			get
			{
				return this._price;
			}
			set
			{
				if ((this._price != value))
				{
					this.SendPropertyChanging();
					this._price = value;
					this.SendPropertyChanged("price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_unit", DbType="NVarChar(50)")]
		public string unit
		{
			get
			{
				return this._unit;
			}
			set
			{
				if ((this._unit != value))
				{
					this.SendPropertyChanging();
					this._unit = value;
					this.SendPropertyChanged("unit");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="QuickList_QuickListExtension", Storage="_QuickList", ThisKey="quickListLink", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public QuickList QuickList
		{
			get
			{
				return this._QuickList.Entity;
			}
			set
			{
				QuickList previousValue = this._QuickList.Entity;
				if (((previousValue != value) 
							|| (this._QuickList.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._QuickList.Entity = null;
						previousValue.QuickListExtensions.Remove(this);
					}
					this._QuickList.Entity = value;
					if ((value != null))
					{
						value.QuickListExtensions.Add(this);
						this._quickListLink = value.id;
					}
					else
					{
						this._quickListLink = default(long);
					}
					this.SendPropertyChanged("QuickList");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
	}
}
#pragma warning restore 1591
