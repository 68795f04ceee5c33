/*
 * Maps one row of dbo.BankReconciliationDetails, tying one BankReconciliation to one Banking entry
 * and holding a cleared flag. The two parents are reached through bankingReconciliationLink and
 * bankingLink, and each reference setter keeps the cached parent object, that parent's
 * BankReconciliationDetails collection and the stored key consistent. Column setters raise
 * PropertyChanging before and PropertyChanged after every real change so a DataContext can track
 * edits.
 */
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BankReconciliationDetails")]
	public class BankReconciliationDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _id;

		private long _bankingReconciliationLink;

		private bool _cleared;

		private long _bankingLink;

		/// <summary>
		/// Owning reconciliation; while it is loaded or assigned, bankingReconciliationLink can
		/// change only through the BankReconciliation property.
		/// </summary>
		private EntityRef<BankReconciliation> _BankReconciliation;

		private EntityRef<Banking> _Banking;

		public BankReconciliationDetail()
		{
			this._BankReconciliation = default(EntityRef<BankReconciliation>);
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bankingReconciliationLink", DbType="BigInt NOT NULL")]
		public long bankingReconciliationLink
		{
			get
			{
				return this._bankingReconciliationLink;
			}
			set
			{
				if ((this._bankingReconciliationLink != value))
				{
					// Throws ForeignKeyReferenceAlreadyHasValueException once the parent object is
					// present, so the key never names a different reconciliation than the object
					// does.
					if (this._BankReconciliation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._bankingReconciliationLink = value;
					this.SendPropertyChanged("bankingReconciliationLink");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cleared", DbType="Bit NOT NULL")]
		public bool cleared
		{
			get
			{
				return this._cleared;
			}
			set
			{
				if ((this._cleared != value))
				{
					this.SendPropertyChanging();
					this._cleared = value;
					this.SendPropertyChanged("cleared");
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
					// Same guard as for the reconciliation key, here tying bankingLink to the
					// Banking reference.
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

		/// <summary>
		/// DeleteOnNull means a detail whose reconciliation is set to null is deleted on submit
		/// rather than kept without a parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BankReconciliation_BankReconciliationDetail", Storage="_BankReconciliation", ThisKey="bankingReconciliationLink", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public BankReconciliation BankReconciliation
		{
			get
			{
				return this._BankReconciliation.Entity;
			}
			set
			{
				BankReconciliation previousValue = this._BankReconciliation.Entity;
				// Runs when the reconciliation really changes, or when the reference has never
				// been loaded or assigned.
				if (((previousValue != value) 
							|| (this._BankReconciliation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Removal trace: the reference is nulled first, then Remove on the old
						// parent calls its detach_BankReconciliationDetails, which assigns null
						// here again; previousValue and value are both null and the reference is
						// already assigned, so that re-entry does nothing.
						this._BankReconciliation.Entity = null;
						previousValue.BankReconciliationDetails.Remove(this);
					}
					this._BankReconciliation.Entity = value;
					if ((value != null))
					{
						// Entity already holds value, so when Add runs the parent's
						// attach_BankReconciliationDetails and it assigns this property back, the
						// setter finds nothing changed.
						value.BankReconciliationDetails.Add(this);
						// Example: a reconciliation with id 12 sets bankingReconciliationLink to
						// 12, and assigning null sets it to 0.
						this._bankingReconciliationLink = value.id;
					}
					else
					{
						this._bankingReconciliationLink = default(long);
					}
					this.SendPropertyChanged("BankReconciliation");
				}
			}
		}

		/// <summary>
		/// Mirrors the reconciliation association for the Banking parent, including deletion on
		/// submit when set to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Banking_BankReconciliationDetail", Storage="_Banking", ThisKey="bankingLink", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						// Takes this detail out of the previous Banking's collection so only the
						// new parent lists it.
						previousValue.BankReconciliationDetails.Remove(this);
					}
					this._Banking.Entity = value;
					if ((value != null))
					{
						value.BankReconciliationDetails.Add(this);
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
