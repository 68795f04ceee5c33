/*
 * Maps one row of dbo.BankReconciliation to an object that LINQ to SQL can track. Each column
 * setter raises PropertyChanging before a real change and PropertyChanged after it, which lets a
 * DataContext record the old state and mark the row modified. The row belongs to one BankAccount
 * through bankAccountLink and owns a set of BankReconciliationDetail rows whose
 * bankingReconciliationLink matches its id. The BankAccount setter and the attach and detach
 * callbacks of the detail set keep both ends of each link and the stored key in step, so changing
 * either side updates the other.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BankReconciliation")]
	public class BankReconciliation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args instance with an empty property name is sent for every pending change,
		/// so PropertyChanging subscribers learn that a field is about to change but not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _id;

		private long _bankAccountLink;

		private System.Nullable<System.DateTime> _reconciliationDate;

		private bool _posted;

		private decimal _statementBalance;

		private decimal _accountBalanceAtTimeOfStatement;

		private decimal _previousStatementBalance;

		private System.Nullable<System.DateTime> _previousReconciliationDate;

		private System.DateTime _statementDate;

		/// <summary>
		/// Children whose bankingReconciliationLink equals this row's id; the set is created once
		/// in the constructor and never replaced.
		/// </summary>
		private EntitySet<BankReconciliationDetail> _BankReconciliationDetails;

		private EntityRef<BankAccount> _BankAccount;

		public BankReconciliation()
		{
			// The set calls attach_BankReconciliationDetails when a detail is added and
			// detach_BankReconciliationDetails when one is removed, and those callbacks set the
			// detail's back reference so both sides agree.
			this._BankReconciliationDetails = new EntitySet<BankReconciliationDetail>(new Action<BankReconciliationDetail>(this.attach_BankReconciliationDetails), new Action<BankReconciliationDetail>(this.detach_BankReconciliationDetails));
			this._BankAccount = default(EntityRef<BankAccount>);
		}

		/// <summary>
		/// The database assigns this identity value, and AutoSync.OnInsert reads it back after an
		/// insert, so on a new object it stays 0 until the row has been submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long id
		{
			get
			{
				return this._id;
			}
			set
			{
				// Setters compare first, so assigning the current value raises no events and
				// leaves the row unmodified; every column property here follows this rule.
				if ((this._id != value))
				{
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bankAccountLink", DbType="BigInt NOT NULL")]
		public long bankAccountLink
		{
			get
			{
				return this._bankAccountLink;
			}
			set
			{
				if ((this._bankAccountLink != value))
				{
					// Once the BankAccount reference has been loaded or assigned, the key may only
					// change through that property, and changing the raw key throws so key and
					// object cannot point at different accounts.
					if (this._BankAccount.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._bankAccountLink = value;
					this.SendPropertyChanged("bankAccountLink");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reconciliationDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> reconciliationDate
		{
			get
			{
				return this._reconciliationDate;
			}
			set
			{
				// Lifted nullable comparison: null against null counts as equal, so clearing an
				// already empty date raises nothing.
				if ((this._reconciliationDate != value))
				{
					this.SendPropertyChanging();
					this._reconciliationDate = value;
					this.SendPropertyChanged("reconciliationDate");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_statementBalance", DbType="Money NOT NULL")]
		public decimal statementBalance
		{
			get
			{
				return this._statementBalance;
			}
			set
			{
				if ((this._statementBalance != value))
				{
					this.SendPropertyChanging();
					this._statementBalance = value;
					this.SendPropertyChanged("statementBalance");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_accountBalanceAtTimeOfStatement", DbType="Money NOT NULL")]
		public decimal accountBalanceAtTimeOfStatement
		{
			get
			{
				return this._accountBalanceAtTimeOfStatement;
			}
			set
			{
				if ((this._accountBalanceAtTimeOfStatement != value))
				{
					this.SendPropertyChanging();
					this._accountBalanceAtTimeOfStatement = value;
					this.SendPropertyChanged("accountBalanceAtTimeOfStatement");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_previousStatementBalance", DbType="Money NOT NULL")]
		public decimal previousStatementBalance
		{
			get
			{
				return this._previousStatementBalance;
			}
			set
			{
				if ((this._previousStatementBalance != value))
				{
					this.SendPropertyChanging();
					this._previousStatementBalance = value;
					this.SendPropertyChanged("previousStatementBalance");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_previousReconciliationDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> previousReconciliationDate
		{
			get
			{
				return this._previousReconciliationDate;
			}
			set
			{
				if ((this._previousReconciliationDate != value))
				{
					this.SendPropertyChanging();
					this._previousReconciliationDate = value;
					this.SendPropertyChanged("previousReconciliationDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_statementDate", DbType="DateTime NOT NULL")]
		public System.DateTime statementDate
		{
			get
			{
				return this._statementDate;
			}
			set
			{
				if ((this._statementDate != value))
				{
					this.SendPropertyChanging();
					this._statementDate = value;
					this.SendPropertyChanged("statementDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BankReconciliation_BankReconciliationDetail", Storage="_BankReconciliationDetails", ThisKey="id", OtherKey="bankingReconciliationLink")]
		public EntitySet<BankReconciliationDetail> BankReconciliationDetails
		{
			get
			{
				return this._BankReconciliationDetails;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping in the
				// caller's object, so the attach and detach callbacks keep firing for the new
				// items.
				this._BankReconciliationDetails.Assign(value);
			}
		}

		/// <summary>
		/// With DeleteOnNull, setting this reference to null and submitting deletes this row
		/// instead of saving it without an account.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BankAccount_BankReconciliation", Storage="_BankAccount", ThisKey="bankAccountLink", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public BankAccount BankAccount
		{
			get
			{
				return this._BankAccount.Entity;
			}
			set
			{
				BankAccount previousValue = this._BankAccount.Entity;
				// The body also runs when the reference has never been loaded or assigned, so even
				// a first assignment of null marks it as assigned.
				if (((previousValue != value) 
							|| (this._BankAccount.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before the Remove call means a re-entrant null
						// assignment from the account's side finds nothing left to change and
						// returns.
						this._BankAccount.Entity = null;
						previousValue.BankReconciliations.Remove(this);
					}
					this._BankAccount.Entity = value;
					if ((value != null))
					{
						value.BankReconciliations.Add(this);
						// Example: an account whose id is 7 sets bankAccountLink to 7, and null
						// sets it to 0; the id is copied as it stands now, so an account not yet
						// inserted gives 0.
						this._bankAccountLink = value.id;
					}
					else
					{
						this._bankAccountLink = default(long);
					}
					this.SendPropertyChanged("BankAccount");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called before each field write so a tracking DataContext can capture the original values
		/// while they are unchanged.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Called after the write with the property name; with no subscribers nothing happens.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Runs when a detail is added to the set; giving it this reconciliation also copies this
		/// id into its bankingReconciliationLink.
		/// </summary>
		private void attach_BankReconciliationDetails(BankReconciliationDetail entity)
		{
			this.SendPropertyChanging();
			entity.BankReconciliation = this;
		}

		/// <summary>
		/// Runs when a detail is removed from the set; clearing its reference sets its
		/// bankingReconciliationLink to 0, and its DeleteOnNull association then deletes that
		/// detail on submit.
		/// </summary>
		private void detach_BankReconciliationDetails(BankReconciliationDetail entity)
		{
			this.SendPropertyChanging();
			entity.BankReconciliation = null;
		}
	}
}
#pragma warning restore 1591
