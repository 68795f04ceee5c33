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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.QuickList")]
	public class QuickList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _id;
		
		private int _type;
		
		private string _description;
		
		private bool _active;
		
		private string _defaultTaxCode;
		
		private System.Nullable<decimal> _defaultPrice;
		
		private string _defaultDescription;
		
		private string _defaultUnit;
		
		private System.Nullable<decimal> _budget;
		
		private EntitySet<QuickListExtension> _QuickListExtensions;
		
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
		
		public QuickList()
		{
			this._QuickListExtensions = new EntitySet<QuickListExtension>(new Action<QuickListExtension>(this.attach_QuickListExtensions), new Action<QuickListExtension>(this.detach_QuickListExtensions));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_description", DbType="NVarChar(150)")]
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
					this.SendPropertyChanging();
					this._active = value;
					this.SendPropertyChanged("active");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_defaultTaxCode", DbType="NVarChar(5)")]
		public string defaultTaxCode
		{
			get
			{
				return this._defaultTaxCode;
			}
			set
			{
				if ((this._defaultTaxCode != value))
				{
					this.SendPropertyChanging();
					this._defaultTaxCode = value;
					this.SendPropertyChanged("defaultTaxCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_defaultPrice", DbType="Money")]
		public System.Nullable<decimal> defaultPrice
		{
			get
			{
				return this._defaultPrice;
			}
			set
			{
				if ((this._defaultPrice != value))
				{
					this.SendPropertyChanging();
					this._defaultPrice = value;
					this.SendPropertyChanged("defaultPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_defaultDescription", DbType="NVarChar(255)")]
		public string defaultDescription
		{
			get
			{
				return this._defaultDescription;
			}
			set
			{
				if ((this._defaultDescription != value))
				{
					this.SendPropertyChanging();
					this._defaultDescription = value;
					this.SendPropertyChanged("defaultDescription");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_defaultUnit", DbType="NVarChar(50)")]
		public string defaultUnit
		{
			get
			{
				return this._defaultUnit;
			}
			set
			{
				if ((this._defaultUnit != value))
				{
					this.SendPropertyChanging();
					this._defaultUnit = value;
					this.SendPropertyChanged("defaultUnit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_budget", DbType="Money")]
		public System.Nullable<decimal> budget
		{
			get
			{
				return this._budget;
			}
			set
			{
				if ((this._budget != value))
				{
					this.SendPropertyChanging();
					this._budget = value;
					this.SendPropertyChanged("budget");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="QuickList_QuickListExtension", Storage="_QuickListExtensions", ThisKey="id", OtherKey="quickListLink")]
		public EntitySet<QuickListExtension> QuickListExtensions
		{
			get
			{
				return this._QuickListExtensions;
			}
			set
			{
				this._QuickListExtensions.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		private void attach_QuickListExtensions(QuickListExtension entity)
		{
			this.SendPropertyChanging();
			entity.QuickList = this;
		}
		
		private void detach_QuickListExtensions(QuickListExtension entity)
		{
			this.SendPropertyChanging();
			entity.QuickList = null;
		}
	}
}
#pragma warning restore 1591
