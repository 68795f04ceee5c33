/*
 * Maps rows of dbo.SystemSettings: last numbers for invoices, purchases, credits, quotes, orders
 * and purchase returns, a dbVersion value and an optional companyClientCard key. The class only
 * stores and reports these values and no member increments a counter, so code that issues a new
 * number must read, change and submit the value itself. As with the other entities, setters raise
 * PropertyChanging before and PropertyChanged after each real change so a DataContext can track
 * and submit the update.
 */
#pragma warning disable 1591

namespace veldeLio.DataSQL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SystemSettings")]
	public class SystemSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _id;

		/// <summary>
		/// Plain stored value with no check against decreasing or repeating; a new object starts it
		/// at 0.
		/// </summary>
		private long _lastInvoiceNumber;

		private long _lastPurchaseNumber;

		private long _lastCreditNumber;

		private long _lastQuoteNumber;

		private long _lastOrderNumber;

		private long _dbVersion;

		private long _lastPurchaseReturnNumber;

		/// <summary>
		/// Nullable BigInt: null means no value is set, unlike the counters, which cannot be null.
		/// </summary>
		private System.Nullable<long> _companyClientCard;

		public SystemSetting()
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lastInvoiceNumber", DbType="BigInt NOT NULL")]
		public long lastInvoiceNumber
		{
			get
			{
				return this._lastInvoiceNumber;
			}
			set
			{
				// The change check means writing the same number back does not mark the row
				// modified.
				if ((this._lastInvoiceNumber != value))
				{
					this.SendPropertyChanging();
					this._lastInvoiceNumber = value;
					this.SendPropertyChanged("lastInvoiceNumber");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lastPurchaseNumber", DbType="BigInt NOT NULL")]
		public long lastPurchaseNumber
		{
			get
			{
				return this._lastPurchaseNumber;
			}
			set
			{
				if ((this._lastPurchaseNumber != value))
				{
					this.SendPropertyChanging();
					this._lastPurchaseNumber = value;
					this.SendPropertyChanged("lastPurchaseNumber");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lastCreditNumber", DbType="BigInt NOT NULL")]
		public long lastCreditNumber
		{
			get
			{
				return this._lastCreditNumber;
			}
			set
			{
				if ((this._lastCreditNumber != value))
				{
					this.SendPropertyChanging();
					this._lastCreditNumber = value;
					this.SendPropertyChanged("lastCreditNumber");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lastQuoteNumber", DbType="BigInt NOT NULL")]
		public long lastQuoteNumber
		{
			get
			{
				return this._lastQuoteNumber;
			}
			set
			{
				if ((this._lastQuoteNumber != value))
				{
					this.SendPropertyChanging();
					this._lastQuoteNumber = value;
					this.SendPropertyChanged("lastQuoteNumber");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lastOrderNumber", DbType="BigInt NOT NULL")]
		public long lastOrderNumber
		{
			get
			{
				return this._lastOrderNumber;
			}
			set
			{
				if ((this._lastOrderNumber != value))
				{
					this.SendPropertyChanging();
					this._lastOrderNumber = value;
					this.SendPropertyChanged("lastOrderNumber");
				}
			}
		}

		/// <summary>
		/// A NOT NULL BigInt like the counters; nothing in this class reads or compares it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dbVersion", DbType="BigInt NOT NULL")]
		public long dbVersion
		{
			get
			{
				return this._dbVersion;
			}
			set
			{
				if ((this._dbVersion != value))
				{
					this.SendPropertyChanging();
					this._dbVersion = value;
					this.SendPropertyChanged("dbVersion");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lastPurchaseReturnNumber", DbType="BigInt NOT NULL")]
		public long lastPurchaseReturnNumber
		{
			get
			{
				return this._lastPurchaseReturnNumber;
			}
			set
			{
				if ((this._lastPurchaseReturnNumber != value))
				{
					this.SendPropertyChanging();
					this._lastPurchaseReturnNumber = value;
					this.SendPropertyChanged("lastPurchaseReturnNumber");
				}
			}
		}

		/// <summary>
		/// A bare key column with no association mapped, so there is no object reference to keep in
		/// step and no ForeignKeyReferenceAlreadyHasValueException guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_companyClientCard", DbType="BigInt")]
		public System.Nullable<long> companyClientCard
		{
			get
			{
				return this._companyClientCard;
			}
			set
			{
				// Lifted comparison: null to null counts as no change, while null to 0 counts as a
				// change.
				if ((this._companyClientCard != value))
				{
					this.SendPropertyChanging();
					this._companyClientCard = value;
					this.SendPropertyChanged("companyClientCard");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Sends the shared empty-name args, so PropertyChanging subscribers learn that a field is
		/// about to change but not which one.
		/// </summary>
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
	}
}
#pragma warning restore 1591
