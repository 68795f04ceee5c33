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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OFXImport")]
	public class OFXImport : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _id;
		
		private System.DateTime _datetime;
		
		private long _bankAccount;
		
		private decimal _amount;
		
		private string _memo;
		
		private int _type;
		
		private string _toCategory;
		
		private string _description;
		
		private string _taxCode;
		
		private System.Nullable<double> _taxRate;
		
		private bool _ignore;
		
		private bool _posted;
		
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
		
		public OFXImport()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_datetime", DbType="DateTime NOT NULL")]
		public System.DateTime datetime
		{
			get
			{
				return this._datetime;
			}
			set
			{
				if ((this._datetime != value))
				{
					this.SendPropertyChanging();
					this._datetime = value;
					this.SendPropertyChanged("datetime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bankAccount", DbType="BigInt NOT NULL")]
		public long bankAccount
		{
			get
			{
				return this._bankAccount;
			}
			set
			{
				if ((this._bankAccount != value))
				{
					this.SendPropertyChanging();
					this._bankAccount = value;
					this.SendPropertyChanged("bankAccount");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_memo", DbType="NVarChar(255)")]
		public string memo
		{
			get
			{
				return this._memo;
			}
			set
			{
				if ((this._memo != value))
				{
					this.SendPropertyChanging();
					this._memo = value;
					this.SendPropertyChanged("memo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_type", DbType="Int NOT NULL")]
		public int type
		{
			get
			{
				return this._type;
			}
			set
			{
				if ((this._type != value))
				{
					this.SendPropertyChanging();
					this._type = value;
					this.SendPropertyChanged("type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_toCategory", DbType="NVarChar(50)")]
		public string toCategory
		{
			get
			{
				return this._toCategory;
			}
			set
			{
				if ((this._toCategory != value))
				{
					this.SendPropertyChanging();
					this._toCategory = value;
					this.SendPropertyChanged("toCategory");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_taxRate", DbType="Float")]
		public System.Nullable<double> taxRate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ignore", DbType="Bit NOT NULL")]
		public bool ignore
		{
			get
			{
				return this._ignore;
			}
			set
			{
				if ((this._ignore != value))
				{
					this.SendPropertyChanging();
					this._ignore = value;
					this.SendPropertyChanged("ignore");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_posted", DbType="Bit NOT NULL")]
		public bool posted
		{
			get
			{
				return this._posted;
			}
			set
			{
				if ((this._posted != value))
				{
					this.SendPropertyChanging();
					this._posted = value;
					this.SendPropertyChanged("posted");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
	}
}
#pragma warning restore 1591
