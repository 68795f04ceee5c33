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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Banking")]
	public class Banking : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _id;
		
		private long _bankAccountLink;
		
		private System.DateTime _transactionDate;
		
		private decimal _amount;
		
		private string _reference;
		
		private string _memo;
		
		private System.Nullable<long> _clientLink;
		
		private bool _reconciled;
		
		private System.Nullable<System.DateTime> _reconciledDate;
		
		private int _bankingType;
		
		private System.Nullable<int> _depositType;
		
		private string _bankNameOnCheque;
		
		private string _bankBranch;
		
		private string _bankDrawerName;
		
		private string _creditCardNumber;
		
		private System.Nullable<System.DateTime> _creditCardExpiry;
		
		private string _creditCardType;
		
		private bool _toBeBanked;
		
		private System.Nullable<System.DateTime> _bankedDate;
		
		private string _creditCardCRC;
		
		private string _creditCardName;
		
		private int _bankingSubType;
		
		private System.Nullable<int> _recurringPeriod;
		
		private System.Nullable<int> _recurringInternval;
		
		private System.Nullable<System.DateTime> _recurringNextDue;
		
		private System.Nullable<System.DateTime> _recurringLastUsed;
		
		private EntitySet<BankingDetail> _BankingDetails;
		
		private EntitySet<BankReconciliationDetail> _BankReconciliationDetails;
		
		private EntitySet<Transaction> _Transactions;
		
		private EntityRef<BankAccount> _BankAccount;
		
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
		
		public Banking()
		{
			this._BankingDetails = new EntitySet<BankingDetail>(new Action<BankingDetail>(this.attach_BankingDetails), new Action<BankingDetail>(this.detach_BankingDetails));
			this._BankReconciliationDetails = new EntitySet<BankReconciliationDetail>(new Action<BankReconciliationDetail>(this.attach_BankReconciliationDetails), new Action<BankReconciliationDetail>(this.detach_BankReconciliationDetails));
			this._Transactions = new EntitySet<Transaction>(new Action<Transaction>(this.attach_Transactions), new Action<Transaction>(this.detach_Transactions));
			this._BankAccount = default(EntityRef<BankAccount>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_transactionDate", DbType="DateTime NOT NULL")]
		public System.DateTime transactionDate
		{
			get
			{
				return this._transactionDate;
			}
			set
			{
				if ((this._transactionDate != value))
				{
					this.SendPropertyChanging();
					this._transactionDate = value;
					this.SendPropertyChanged("transactionDate");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reference", DbType="NVarChar(50)")]
		public string reference
		{
			get
			{
				return this._reference;
			}
			set
			{
				if ((this._reference != value))
				{
					this.SendPropertyChanging();
					this._reference = value;
					this.SendPropertyChanged("reference");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_clientLink", DbType="BigInt")]
		public System.Nullable<long> clientLink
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reconciled", DbType="Bit NOT NULL")]
		public bool reconciled
		{
			get
			{
				return this._reconciled;
			}
			set
			{
				if ((this._reconciled != value))
				{
					this.SendPropertyChanging();
					this._reconciled = value;
					this.SendPropertyChanged("reconciled");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reconciledDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> reconciledDate
		{
			get
			{
				return this._reconciledDate;
			}
			set
			{
				if ((this._reconciledDate != value))
				{
					this.SendPropertyChanging();
					this._reconciledDate = value;
					this.SendPropertyChanged("reconciledDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bankingType", DbType="Int NOT NULL")]
		public int bankingType
		{
			get
			{
				return this._bankingType;
			}
			set
			{
				if ((this._bankingType != value))
				{
					this.SendPropertyChanging();
					this._bankingType = value;
					this.SendPropertyChanged("bankingType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_depositType", DbType="Int")]
		public System.Nullable<int> depositType
		{
			get
			{
				return this._depositType;
			}
			set
			{
				if ((this._depositType != value))
				{
					this.SendPropertyChanging();
					this._depositType = value;
					this.SendPropertyChanged("depositType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bankNameOnCheque", DbType="NVarChar(100)")]
		public string bankNameOnCheque
		{
			get
			{
				return this._bankNameOnCheque;
			}
			set
			{
				if ((this._bankNameOnCheque != value))
				{
					this.SendPropertyChanging();
					this._bankNameOnCheque = value;
					this.SendPropertyChanged("bankNameOnCheque");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bankBranch", DbType="NVarChar(50)")]
		public string bankBranch
		{
			get
			{
				return this._bankBranch;
			}
			set
			{
				if ((this._bankBranch != value))
				{
					this.SendPropertyChanging();
					this._bankBranch = value;
					this.SendPropertyChanged("bankBranch");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bankDrawerName", DbType="NVarChar(150)")]
		public string bankDrawerName
		{
			get
			{
				return this._bankDrawerName;
			}
			set
			{
				if ((this._bankDrawerName != value))
				{
					this.SendPropertyChanging();
					this._bankDrawerName = value;
					this.SendPropertyChanged("bankDrawerName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_creditCardNumber", DbType="NVarChar(20)")]
		public string creditCardNumber
		{
			get
			{
				return this._creditCardNumber;
			}
			set
			{
				if ((this._creditCardNumber != value))
				{
					this.SendPropertyChanging();
					this._creditCardNumber = value;
					this.SendPropertyChanged("creditCardNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_creditCardExpiry", DbType="DateTime")]
		public System.Nullable<System.DateTime> creditCardExpiry
		{
			get
			{
				return this._creditCardExpiry;
			}
			set
			{
				if ((this._creditCardExpiry != value))
				{
					this.SendPropertyChanging();
					this._creditCardExpiry = value;
					this.SendPropertyChanged("creditCardExpiry");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_creditCardType", DbType="NVarChar(50)")]
		public string creditCardType
		{
			get
			{
				return this._creditCardType;
			}
			set
			{
				if ((this._creditCardType != value))
				{
					this.SendPropertyChanging();
					this._creditCardType = value;
					this.SendPropertyChanged("creditCardType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_toBeBanked", DbType="Bit NOT NULL")]
		public bool toBeBanked
		{
			get
			{
				return this._toBeBanked;
			}
			set
			{
				if ((this._toBeBanked != value))
				{
					this.SendPropertyChanging();
					this._toBeBanked = value;
					this.SendPropertyChanged("toBeBanked");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bankedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> bankedDate
		{
			get
			{
				return this._bankedDate;
			}
			set
			{
				if ((this._bankedDate != value))
				{
					this.SendPropertyChanging();
					this._bankedDate = value;
					this.SendPropertyChanged("bankedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_creditCardCRC", DbType="NVarChar(20)")]
		public string creditCardCRC
		{
			get
			{
				return this._creditCardCRC;
			}
			set
			{
				if ((this._creditCardCRC != value))
				{
					this.SendPropertyChanging();
					this._creditCardCRC = value;
					this.SendPropertyChanged("creditCardCRC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_creditCardName", DbType="NVarChar(100)")]
		public string creditCardName
		{
			get
			{
				return this._creditCardName;
			}
			set
			{
				if ((this._creditCardName != value))
				{
					this.SendPropertyChanging();
					this._creditCardName = value;
					this.SendPropertyChanged("creditCardName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bankingSubType", DbType="Int NOT NULL")]
		public int bankingSubType
		{
			get
			{
				return this._bankingSubType;
			}
			set
			{
				if ((this._bankingSubType != value))
				{
					this.SendPropertyChanging();
					this._bankingSubType = value;
					this.SendPropertyChanged("bankingSubType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recurringPeriod", DbType="Int")]
		public System.Nullable<int> recurringPeriod
		{
			get
			{
				return this._recurringPeriod;
			}
			set
			{
				if ((this._recurringPeriod != value))
				{
					this.SendPropertyChanging();
					this._recurringPeriod = value;
					this.SendPropertyChanged("recurringPeriod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recurringInternval", DbType="Int")]
		public System.Nullable<int> recurringInterval
		{
			get
			{
				return this._recurringInternval;
			}
			set
			{
				if ((this._recurringInternval != value))
				{
					this.SendPropertyChanging();
					this._recurringInternval = value;
					this.SendPropertyChanged("recurringInterval");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recurringNextDue", DbType="DateTime")]
		public System.Nullable<System.DateTime> recurringNextDue
		{
			get
			{
				return this._recurringNextDue;
			}
			set
			{
				if ((this._recurringNextDue != value))
				{
					this.SendPropertyChanging();
					this._recurringNextDue = value;
					this.SendPropertyChanged("recurringNextDue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recurringLastUsed", DbType="DateTime")]
		public System.Nullable<System.DateTime> recurringLastUsed
		{
			get
			{
				return this._recurringLastUsed;
			}
			set
			{
				if ((this._recurringLastUsed != value))
				{
					this.SendPropertyChanging();
					this._recurringLastUsed = value;
					this.SendPropertyChanged("recurringLastUsed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Banking_BankingDetail", Storage="_BankingDetails", ThisKey="id", OtherKey="bankingLink")]
		public EntitySet<BankingDetail> BankingDetails
		{
			get
			{
				return this._BankingDetails;
			}
			set
			{
				this._BankingDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Banking_BankReconciliationDetail", Storage="_BankReconciliationDetails", ThisKey="id", OtherKey="bankingLink")]
		public EntitySet<BankReconciliationDetail> BankReconciliationDetails
		{
			get
			{
				return this._BankReconciliationDetails;
			}
			set
			{
				this._BankReconciliationDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Banking_Transaction", Storage="_Transactions", ThisKey="id", OtherKey="bankingLink")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BankAccount_Banking", Storage="_BankAccount", ThisKey="bankAccountLink", OtherKey="id", IsForeignKey=true)]
		public BankAccount BankAccount
		{
			get
			{
				return this._BankAccount.Entity;
			}
			set
			{
				BankAccount previousValue = this._BankAccount.Entity;
				if (((previousValue != value) 
							|| (this._BankAccount.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._BankAccount.Entity = null;
						previousValue.Bankings.Remove(this);
					}
					this._BankAccount.Entity = value;
					if ((value != null))
					{
						value.Bankings.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Client_Banking", Storage="_Client", ThisKey="clientLink", OtherKey="id", IsForeignKey=true)]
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
						previousValue.Bankings.Remove(this);
					}
					this._Client.Entity = value;
					if ((value != null))
					{
						value.Bankings.Add(this);
						this._clientLink = value.id;
					}
					else
					{
						this._clientLink = default(Nullable<long>);
					}
					this.SendPropertyChanged("Client");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		private void attach_BankingDetails(BankingDetail entity)
		{
			this.SendPropertyChanging();
			entity.Banking = this;
		}
		
		private void detach_BankingDetails(BankingDetail entity)
		{
			this.SendPropertyChanging();
			entity.Banking = null;
		}
		
		private void attach_BankReconciliationDetails(BankReconciliationDetail entity)
		{
			this.SendPropertyChanging();
			entity.Banking = this;
		}
		
		private void detach_BankReconciliationDetails(BankReconciliationDetail entity)
		{
			this.SendPropertyChanging();
			entity.Banking = null;
		}
		
		private void attach_Transactions(Transaction entity)
		{
			this.SendPropertyChanging();
			entity.Banking = this;
		}
		
		private void detach_Transactions(Transaction entity)
		{
			this.SendPropertyChanging();
			entity.Banking = null;
		}
	}
}
#pragma warning restore 1591
