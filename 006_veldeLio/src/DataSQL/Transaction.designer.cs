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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Transactions")]
	public class Transaction : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _id;
		
		private long _clientLink;
		
		private System.DateTime _date;
		
		private int _transactionType;
		
		private string _description;
		
		private string _template;
		
		private System.Nullable<long> _clientContactLink;
		
		private string _shippingAddress;
		
		private string _shippingState;
		
		private string _shippingSuburb;
		
		private string _shippingPostCode;
		
		private string _notes;
		
		private string _comments;
		
		private string _reference;
		
		private decimal _taxAmount;
		
		private double _taxPercentage;
		
		private decimal _subTotal;
		
		private decimal _total;
		
		private System.Nullable<long> _bankingLink;
		
		private System.Nullable<long> _transactionLink;
		
		private System.Nullable<long> _number;
		
		private System.Nullable<System.DateTime> _dateDue;
		
		private System.Nullable<long> _creditLink;
		
		private System.Nullable<long> _purchaseReturnLink;
		
		private System.Nullable<int> _recurringPeriod;
		
		private System.Nullable<int> _recurringInternval;
		
		private System.Nullable<System.DateTime> _recurringNextDue;
		
		private System.Nullable<System.DateTime> _recurringLastUsed;

        private EntitySet<TransactionDetail> _TransactionDetails;
		
		private EntitySet<Transaction> _Transactions;
		
		private EntitySet<Transaction> _Transactions1;
		
		private EntitySet<Transaction> _Transactions2;

        private EntitySet<TimeLog> _TimeLogs;

		private EntityRef<ClientContact> _ClientContact;
		
		private EntityRef<Client> _Client;
		
		private EntityRef<Transaction> _Transaction1;
		
		private EntityRef<Transaction> _Transaction2;
		
		private EntityRef<Transaction> _Transaction3;
		
		private EntityRef<Banking> _Banking;
		
		public Transaction()
		{
			_TransactionDetails = new EntitySet<TransactionDetail>(new Action<TransactionDetail>(this.attach_TransactionDetails), new Action<TransactionDetail>(this.detach_TransactionDetails));
			_Transactions = new EntitySet<Transaction>(new Action<Transaction>(this.attach_Transactions), new Action<Transaction>(this.detach_Transactions));
			_Transactions1 = new EntitySet<Transaction>(new Action<Transaction>(this.attach_Transactions1), new Action<Transaction>(this.detach_Transactions1));
			_Transactions2 = new EntitySet<Transaction>(new Action<Transaction>(this.attach_Transactions2), new Action<Transaction>(this.detach_Transactions2));
            _TimeLogs = new EntitySet<TimeLog>(new Action<TimeLog>(this.attach_TimeLogs), new Action<TimeLog>(this.detach_TimeLogs));
            _ClientContact = default(EntityRef<ClientContact>);
			_Client = default(EntityRef<Client>);
			_Transaction1 = default(EntityRef<Transaction>);
			_Transaction2 = default(EntityRef<Transaction>);
			_Transaction3 = default(EntityRef<Transaction>);
			_Banking = default(EntityRef<Banking>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_date", DbType="DateTime NOT NULL")]
		public System.DateTime date
		{
			get
			{
				return this._date;
			}
			set
			{
				if ((this._date != value))
				{
					this.SendPropertyChanging();
					this._date = value;
					this.SendPropertyChanged("date");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_transactionType", DbType="Int NOT NULL")]
		public int transactionType
		{
			get
			{
				return this._transactionType;
			}
			set
			{
				if ((this._transactionType != value))
				{
					this.SendPropertyChanging();
					this._transactionType = value;
					this.SendPropertyChanged("transactionType");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_template", DbType="NVarChar(150)")]
		public string template
		{
			get
			{
				return this._template;
			}
			set
			{
				if ((this._template != value))
				{
					this.SendPropertyChanging();
					this._template = value;
					this.SendPropertyChanged("template");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_clientContactLink", DbType="BigInt")]
		public System.Nullable<long> clientContactLink
		{
			get
			{
				return this._clientContactLink;
			}
			set
			{
				if ((this._clientContactLink != value))
				{
					if (this._ClientContact.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._clientContactLink = value;
					this.SendPropertyChanged("clientContactLink");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shippingAddress", DbType="NVarChar(255)")]
		public string shippingAddress
		{
			get
			{
				return this._shippingAddress;
			}
			set
			{
				if ((this._shippingAddress != value))
				{
					this.SendPropertyChanging();
					this._shippingAddress = value;
					this.SendPropertyChanged("shippingAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shippingState", DbType="NVarChar(20)")]
		public string shippingState
		{
			get
			{
				return this._shippingState;
			}
			set
			{
				if ((this._shippingState != value))
				{
					this.SendPropertyChanging();
					this._shippingState = value;
					this.SendPropertyChanged("shippingState");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shippingSuburb", DbType="NVarChar(100)")]
		public string shippingSuburb
		{
			get
			{
				return this._shippingSuburb;
			}
			set
			{
				if ((this._shippingSuburb != value))
				{
					this.SendPropertyChanging();
					this._shippingSuburb = value;
					this.SendPropertyChanged("shippingSuburb");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shippingPostCode", DbType="NVarChar(20)")]
		public string shippingPostCode
		{
			get
			{
				return this._shippingPostCode;
			}
			set
			{
				if ((this._shippingPostCode != value))
				{
					this.SendPropertyChanging();
					this._shippingPostCode = value;
					this.SendPropertyChanged("shippingPostCode");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comments", DbType="NVarChar(MAX)")]
		public string comments
		{
			get
			{
				return this._comments;
			}
			set
			{
				if ((this._comments != value))
				{
					this.SendPropertyChanging();
					this._comments = value;
					this.SendPropertyChanged("comments");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_taxAmount", DbType="Money NOT NULL")]
		public decimal taxAmount
		{
			get
			{
				return this._taxAmount;
			}
			set
			{
				if ((this._taxAmount != value))
				{
					this.SendPropertyChanging();
					this._taxAmount = value;
					this.SendPropertyChanged("taxAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_taxPercentage", DbType="Float NOT NULL")]
		public double taxPercentage
		{
			get
			{
				return this._taxPercentage;
			}
			set
			{
				if ((this._taxPercentage != value))
				{
					this.SendPropertyChanging();
					this._taxPercentage = value;
					this.SendPropertyChanged("taxPercentage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_subTotal", DbType="Money NOT NULL")]
		public decimal subTotal
		{
			get
			{
				return this._subTotal;
			}
			set
			{
				if ((this._subTotal != value))
				{
					this.SendPropertyChanging();
					this._subTotal = value;
					this.SendPropertyChanged("subTotal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_total", DbType="Money NOT NULL")]
		public decimal total
		{
			get
			{
				return this._total;
			}
			set
			{
				if ((this._total != value))
				{
					this.SendPropertyChanging();
					this._total = value;
					this.SendPropertyChanged("total");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bankingLink", DbType="BigInt")]
		public System.Nullable<long> bankingLink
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_transactionLink", DbType="BigInt")]
		public System.Nullable<long> transactionLink
		{
			get
			{
				return this._transactionLink;
			}
			set
			{
				if ((this._transactionLink != value))
				{
					if (this._Transaction2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._transactionLink = value;
					this.SendPropertyChanged("transactionLink");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_number", DbType="BigInt")]
		public System.Nullable<long> number
		{
			get
			{
				return this._number;
			}
			set
			{
				if ((this._number != value))
				{
					this.SendPropertyChanging();
					this._number = value;
					this.SendPropertyChanged("number");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dateDue", DbType="DateTime")]
		public System.Nullable<System.DateTime> dateDue
		{
			get
			{
				return this._dateDue;
			}
			set
			{
				if ((this._dateDue != value))
				{
					this.SendPropertyChanging();
					this._dateDue = value;
					this.SendPropertyChanged("dateDue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_creditLink", DbType="BigInt")]
		public System.Nullable<long> creditLink
		{
			get
			{
				return this._creditLink;
			}
			set
			{
				if ((this._creditLink != value))
				{
					if (this._Transaction1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._creditLink = value;
					this.SendPropertyChanged("creditLink");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_purchaseReturnLink", DbType="BigInt")]
		public System.Nullable<long> purchaseReturnLink
		{
			get
			{
				return this._purchaseReturnLink;
			}
			set
			{
				if ((this._purchaseReturnLink != value))
				{
					if (this._Transaction3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._purchaseReturnLink = value;
					this.SendPropertyChanged("purchaseReturnLink");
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Transaction_TransactionDetail", Storage="_TransactionDetails", ThisKey="id", OtherKey="transactionLink")]
		public EntitySet<TransactionDetail> TransactionDetails
        {
			get
			{
				return this._TransactionDetails;
			}
			set
			{
				this._TransactionDetails.Assign(value);
			}
		}
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Transaction_Transaction", Storage = "_Transactions", ThisKey = "id", OtherKey = "creditLink")]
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
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Transaction_Transaction1", Storage = "_Transactions1", ThisKey = "id", OtherKey = "transactionLink")]
        public EntitySet<Transaction> Transactions1
        {
            get
            {
                return this._Transactions1;
            }
            set
            {
                this._Transactions1.Assign(value);
            }
        }
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Transaction_Transaction2", Storage = "_Transactions2", ThisKey = "id", OtherKey = "purchaseReturnLink")]
        public EntitySet<Transaction> Transactions2
        {
            get
            {
                return this._Transactions2;
            }
            set
            {
                this._Transactions2.Assign(value);
            }
        }
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Transaction_TimeLog", Storage = "_TimeLogs", ThisKey = "id", OtherKey = "invoiceLink")]
        public EntitySet<TimeLog> TimeLogs
        {
            get
            {
                return this._TimeLogs;
            }
            set
            {
                this._TimeLogs.Assign(value);
            }
        }

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ClientContact_Transaction", Storage="_ClientContact", ThisKey="clientContactLink", OtherKey="id", IsForeignKey=true, DeleteRule="SET NULL")]
		public ClientContact ClientContact
		{
			get
			{
				return this._ClientContact.Entity;
			}
			set
			{
				ClientContact previousValue = this._ClientContact.Entity;
				if (((previousValue != value) 
							|| (this._ClientContact.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ClientContact.Entity = null;
						previousValue.Transactions.Remove(this);
					}
					this._ClientContact.Entity = value;
					if ((value != null))
					{
						value.Transactions.Add(this);
						this._clientContactLink = value.id;
					}
					else
					{
						this._clientContactLink = default(Nullable<long>);
					}
					this.SendPropertyChanged("ClientContact");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Client_Transaction", Storage="_Client", ThisKey="clientLink", OtherKey="id", IsForeignKey=true)]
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
						previousValue.Transactions.Remove(this);
					}
					this._Client.Entity = value;
					if ((value != null))
					{
						value.Transactions.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Transaction_Transaction", Storage="_Transaction1", ThisKey="creditLink", OtherKey="id", IsForeignKey=true)]
		public Transaction Transaction1
		{
			get
			{
				return this._Transaction1.Entity;
			}
			set
			{
				Transaction previousValue = this._Transaction1.Entity;
				if (((previousValue != value) 
							|| (this._Transaction1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Transaction1.Entity = null;
						previousValue.Transactions.Remove(this);
					}
					this._Transaction1.Entity = value;
					if ((value != null))
					{
						value.Transactions.Add(this);
						this._creditLink = value.id;
					}
					else
					{
						this._creditLink = default(Nullable<long>);
					}
					this.SendPropertyChanged("Transaction1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Transaction_Transaction1", Storage="_Transaction2", ThisKey="transactionLink", OtherKey="id", IsForeignKey=true)]
		public Transaction Transaction2
		{
			get
			{
				return this._Transaction2.Entity;
			}
			set
			{
				Transaction previousValue = this._Transaction2.Entity;
				if (((previousValue != value) 
							|| (this._Transaction2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Transaction2.Entity = null;
						previousValue.Transactions1.Remove(this);
					}
					this._Transaction2.Entity = value;
					if ((value != null))
					{
						value.Transactions1.Add(this);
						this._transactionLink = value.id;
					}
					else
					{
						this._transactionLink = default(Nullable<long>);
					}
					this.SendPropertyChanged("Transaction2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Transaction_Transaction2", Storage="_Transaction3", ThisKey="purchaseReturnLink", OtherKey="id", IsForeignKey=true)]
		public Transaction Transaction3
		{
			get
			{
				return this._Transaction3.Entity;
			}
			set
			{
				Transaction previousValue = this._Transaction3.Entity;
				if (((previousValue != value) 
							|| (this._Transaction3.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Transaction3.Entity = null;
						previousValue.Transactions2.Remove(this);
					}
					this._Transaction3.Entity = value;
					if ((value != null))
					{
						value.Transactions2.Add(this);
						this._purchaseReturnLink = value.id;
					}
					else
					{
						this._purchaseReturnLink = default(Nullable<long>);
					}
					this.SendPropertyChanged("Transaction3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Banking_Transaction", Storage="_Banking", ThisKey="bankingLink", OtherKey="id", IsForeignKey=true)]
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
						previousValue.Transactions.Remove(this);
					}
					this._Banking.Entity = value;
					if ((value != null))
					{
						value.Transactions.Add(this);
						this._bankingLink = value.id;
					}
					else
					{
						this._bankingLink = default(Nullable<long>);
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
		
		private void attach_TransactionDetails(TransactionDetail entity)
		{
			this.SendPropertyChanging();
			entity.Transaction = this;
		}
		
		private void detach_TransactionDetails(TransactionDetail entity)
		{
			this.SendPropertyChanging();
			entity.Transaction = null;
		}
		
		private void attach_Transactions(Transaction entity)
		{
			this.SendPropertyChanging();
			entity.Transaction1 = this;
		}
		
		private void detach_Transactions(Transaction entity)
		{
			this.SendPropertyChanging();
			entity.Transaction1 = null;
		}
		
		private void attach_Transactions1(Transaction entity)
		{
			this.SendPropertyChanging();
			entity.Transaction2 = this;
		}
		
		private void detach_Transactions1(Transaction entity)
		{
			this.SendPropertyChanging();
			entity.Transaction2 = null;
		}
		
		private void attach_Transactions2(Transaction entity)
		{
			this.SendPropertyChanging();
			entity.Transaction3 = this;
		}
		
		private void detach_Transactions2(Transaction entity)
		{
			this.SendPropertyChanging();
			entity.Transaction3 = null;
		}

        private void attach_TimeLogs(TimeLog entity)
        {
            this.SendPropertyChanging();
            entity.Transaction = this;
        }

        private void detach_TimeLogs(TimeLog entity)
        {
            this.SendPropertyChanging();
            entity.Transaction = null;
        }
	}
}
#pragma warning restore 1591
