namespace veldeLio.DataSQL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BankAccount")]
	public partial class BankAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _id;
		
		private string _description;
		
		private System.Nullable<System.DateTime> _lastReconciled;
		
		private int _accountType;
		
		private decimal _lastStatementBalance;
		
		private decimal _currentStatementBalance;
		
		private System.Nullable<System.DateTime> _currentStatementDate;
		
		private string _bankName;
		
		private string _bankBranch;
		
		private string _bankBSB;
		
		private string _bankSwiftCode;
		
		private System.Nullable<decimal> _creditLimit;
		
		private string _bankAccountNumber;
		
		private string _nameOnCreditCard;
		
		private string _credtCardNumber;
		
		private System.Nullable<System.DateTime> _creditCardexpiryDate;
		
		private string _credtCardCRC;
		
		private System.Nullable<long> _creditCardType;
		
		private decimal _openingBalance;
		
		private System.Nullable<System.DateTime> _openingBalanceDate;
		
		private string _notes;
		
		private bool _active;
		
		private EntitySet<BankReconciliation> _BankReconciliations;

		private EntitySet<Banking> _Bankings;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnidChanging(long value);
		partial void OnidChanged();
		partial void OndescriptionChanging(string value);
		partial void OndescriptionChanged();
		partial void OnlastReconciledChanging(System.Nullable<System.DateTime> value);
		partial void OnlastReconciledChanged();
		partial void OnaccountTypeChanging(int value);
		partial void OnaccountTypeChanged();
		partial void OnlastStatementBalanceChanging(decimal value);
		partial void OnlastStatementBalanceChanged();
		partial void OncurrentStatementBalanceChanging(decimal value);
		partial void OncurrentStatementBalanceChanged();
		partial void OncurrentStatementDateChanging(System.Nullable<System.DateTime> value);
		partial void OncurrentStatementDateChanged();
		partial void OnbankNameChanging(string value);
		partial void OnbankNameChanged();
		partial void OnbankBranchChanging(string value);
		partial void OnbankBranchChanged();
		partial void OnbankBSBChanging(string value);
		partial void OnbankBSBChanged();
		partial void OnbankSwiftCodeChanging(string value);
		partial void OnbankSwiftCodeChanged();
		partial void OncreditLimitChanging(System.Nullable<decimal> value);
		partial void OncreditLimitChanged();
		partial void OnbankAccountNumberChanging(string value);
		partial void OnbankAccountNumberChanged();
		partial void OnnameOnCreditCardChanging(string value);
		partial void OnnameOnCreditCardChanged();
		partial void OncredtCardNumberChanging(string value);
		partial void OncredtCardNumberChanged();
		partial void OncreditCardexpiryDateChanging(System.Nullable<System.DateTime> value);
		partial void OncreditCardexpiryDateChanged();
		partial void OncredtCardCRCChanging(string value);
		partial void OncredtCardCRCChanged();
		partial void OncreditCardTypeChanging(System.Nullable<long> value);
		partial void OncreditCardTypeChanged();
		partial void OnopeningBalanceChanging(decimal value);
		partial void OnopeningBalanceChanged();
		partial void OnopeningBalanceDateChanging(System.Nullable<System.DateTime> value);
		partial void OnopeningBalanceDateChanged();
		partial void OnnotesChanging(string value);
		partial void OnnotesChanged();
		partial void OnactiveChanging(bool value);
		partial void OnactiveChanged();
		#endregion

		public BankAccount()
		{
			this._BankReconciliations = new EntitySet<BankReconciliation>(new Action<BankReconciliation>(this.attach_BankReconciliations), new Action<BankReconciliation>(this.detach_BankReconciliations));
			this._Bankings = new EntitySet<Banking>(new Action<Banking>(this.attach_Bankings), new Action<Banking>(this.detach_Bankings));
			OnCreated();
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
					this.OnidChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_description", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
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
					this.OndescriptionChanging(value);
					this.SendPropertyChanging();
					this._description = value;
					this.SendPropertyChanged("description");
					this.OndescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lastReconciled", DbType="DateTime")]
		public System.Nullable<System.DateTime> lastReconciled
		{
			get
			{
				return this._lastReconciled;
			}
			set
			{
				if ((this._lastReconciled != value))
				{
					this.OnlastReconciledChanging(value);
					this.SendPropertyChanging();
					this._lastReconciled = value;
					this.SendPropertyChanged("lastReconciled");
					this.OnlastReconciledChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_accountType", DbType="Int NOT NULL")]
		public int accountType
		{
			get
			{
				return this._accountType;
			}
			set
			{
				if ((this._accountType != value))
				{
					this.OnaccountTypeChanging(value);
					this.SendPropertyChanging();
					this._accountType = value;
					this.SendPropertyChanged("accountType");
					this.OnaccountTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lastStatementBalance", DbType="Money NOT NULL")]
		public decimal lastStatementBalance
		{
			get
			{
				return this._lastStatementBalance;
			}
			set
			{
				if ((this._lastStatementBalance != value))
				{
					this.OnlastStatementBalanceChanging(value);
					this.SendPropertyChanging();
					this._lastStatementBalance = value;
					this.SendPropertyChanged("lastStatementBalance");
					this.OnlastStatementBalanceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_currentStatementBalance", DbType="Money NOT NULL")]
		public decimal currentStatementBalance
		{
			get
			{
				return this._currentStatementBalance;
			}
			set
			{
				if ((this._currentStatementBalance != value))
				{
					this.OncurrentStatementBalanceChanging(value);
					this.SendPropertyChanging();
					this._currentStatementBalance = value;
					this.SendPropertyChanged("currentStatementBalance");
					this.OncurrentStatementBalanceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_currentStatementDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> currentStatementDate
		{
			get
			{
				return this._currentStatementDate;
			}
			set
			{
				if ((this._currentStatementDate != value))
				{
					this.OncurrentStatementDateChanging(value);
					this.SendPropertyChanging();
					this._currentStatementDate = value;
					this.SendPropertyChanged("currentStatementDate");
					this.OncurrentStatementDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bankName", DbType="NVarChar(50)")]
		public string bankName
		{
			get
			{
				return this._bankName;
			}
			set
			{
				if ((this._bankName != value))
				{
					this.OnbankNameChanging(value);
					this.SendPropertyChanging();
					this._bankName = value;
					this.SendPropertyChanged("bankName");
					this.OnbankNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bankBranch", DbType="NVarChar(20)")]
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
					this.OnbankBranchChanging(value);
					this.SendPropertyChanging();
					this._bankBranch = value;
					this.SendPropertyChanged("bankBranch");
					this.OnbankBranchChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bankBSB", DbType="NVarChar(20)")]
		public string bankBSB
		{
			get
			{
				return this._bankBSB;
			}
			set
			{
				if ((this._bankBSB != value))
				{
					this.OnbankBSBChanging(value);
					this.SendPropertyChanging();
					this._bankBSB = value;
					this.SendPropertyChanged("bankBSB");
					this.OnbankBSBChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bankSwiftCode", DbType="NVarChar(20)")]
		public string bankSwiftCode
		{
			get
			{
				return this._bankSwiftCode;
			}
			set
			{
				if ((this._bankSwiftCode != value))
				{
					this.OnbankSwiftCodeChanging(value);
					this.SendPropertyChanging();
					this._bankSwiftCode = value;
					this.SendPropertyChanged("bankSwiftCode");
					this.OnbankSwiftCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_creditLimit", DbType="Money")]
		public System.Nullable<decimal> creditLimit
		{
			get
			{
				return this._creditLimit;
			}
			set
			{
				if ((this._creditLimit != value))
				{
					this.OncreditLimitChanging(value);
					this.SendPropertyChanging();
					this._creditLimit = value;
					this.SendPropertyChanged("creditLimit");
					this.OncreditLimitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bankAccountNumber", DbType="NVarChar(50)")]
		public string bankAccountNumber
		{
			get
			{
				return this._bankAccountNumber;
			}
			set
			{
				if ((this._bankAccountNumber != value))
				{
					this.OnbankAccountNumberChanging(value);
					this.SendPropertyChanging();
					this._bankAccountNumber = value;
					this.SendPropertyChanged("bankAccountNumber");
					this.OnbankAccountNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nameOnCreditCard", DbType="NVarChar(50)")]
		public string nameOnCreditCard
		{
			get
			{
				return this._nameOnCreditCard;
			}
			set
			{
				if ((this._nameOnCreditCard != value))
				{
					this.OnnameOnCreditCardChanging(value);
					this.SendPropertyChanging();
					this._nameOnCreditCard = value;
					this.SendPropertyChanged("nameOnCreditCard");
					this.OnnameOnCreditCardChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_credtCardNumber", DbType="NVarChar(20)")]
		public string credtCardNumber
		{
			get
			{
				return this._credtCardNumber;
			}
			set
			{
				if ((this._credtCardNumber != value))
				{
					this.OncredtCardNumberChanging(value);
					this.SendPropertyChanging();
					this._credtCardNumber = value;
					this.SendPropertyChanged("credtCardNumber");
					this.OncredtCardNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_creditCardexpiryDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> creditCardexpiryDate
		{
			get
			{
				return this._creditCardexpiryDate;
			}
			set
			{
				if ((this._creditCardexpiryDate != value))
				{
					this.OncreditCardexpiryDateChanging(value);
					this.SendPropertyChanging();
					this._creditCardexpiryDate = value;
					this.SendPropertyChanged("creditCardexpiryDate");
					this.OncreditCardexpiryDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_credtCardCRC", DbType="NVarChar(10)")]
		public string credtCardCRC
		{
			get
			{
				return this._credtCardCRC;
			}
			set
			{
				if ((this._credtCardCRC != value))
				{
					this.OncredtCardCRCChanging(value);
					this.SendPropertyChanging();
					this._credtCardCRC = value;
					this.SendPropertyChanged("credtCardCRC");
					this.OncredtCardCRCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_creditCardType", DbType="BigInt")]
		public System.Nullable<long> creditCardType
		{
			get
			{
				return this._creditCardType;
			}
			set
			{
				if ((this._creditCardType != value))
				{
					this.OncreditCardTypeChanging(value);
					this.SendPropertyChanging();
					this._creditCardType = value;
					this.SendPropertyChanged("creditCardType");
					this.OncreditCardTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_openingBalance", DbType="Money NOT NULL")]
		public decimal openingBalance
		{
			get
			{
				return this._openingBalance;
			}
			set
			{
				if ((this._openingBalance != value))
				{
					this.OnopeningBalanceChanging(value);
					this.SendPropertyChanging();
					this._openingBalance = value;
					this.SendPropertyChanged("openingBalance");
					this.OnopeningBalanceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_openingBalanceDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> openingBalanceDate
		{
			get
			{
				return this._openingBalanceDate;
			}
			set
			{
				if ((this._openingBalanceDate != value))
				{
					this.OnopeningBalanceDateChanging(value);
					this.SendPropertyChanging();
					this._openingBalanceDate = value;
					this.SendPropertyChanged("openingBalanceDate");
					this.OnopeningBalanceDateChanged();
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
					this.OnnotesChanging(value);
					this.SendPropertyChanging();
					this._notes = value;
					this.SendPropertyChanged("notes");
					this.OnnotesChanged();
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
					this.OnactiveChanging(value);
					this.SendPropertyChanging();
					this._active = value;
					this.SendPropertyChanged("active");
					this.OnactiveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BankAccount_BankReconciliation", Storage="_BankReconciliations", ThisKey="id", OtherKey="bankAccountLink")]
		public EntitySet<BankReconciliation> BankReconciliations
		{
			get
			{
				return this._BankReconciliations;
			}
			set
			{
				this._BankReconciliations.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BankAccount_Banking", Storage="_Bankings", ThisKey="id", OtherKey="bankAccountLink")]
		public EntitySet<Banking> Bankings
		{
			get
			{
				return this._Bankings;
			}
			set
			{
				this._Bankings.Assign(value);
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
		
		private void attach_BankReconciliations(BankReconciliation entity)
		{
			this.SendPropertyChanging();
			entity.BankAccount = this;
		}
		
		private void detach_BankReconciliations(BankReconciliation entity)
		{
			this.SendPropertyChanging();
			entity.BankAccount = null;
		}
		
		private void attach_Bankings(Banking entity)
		{
			this.SendPropertyChanging();
			entity.BankAccount = this;
		}
		
		private void detach_Bankings(Banking entity)
		{
			this.SendPropertyChanging();
			entity.BankAccount = null;
		}
	}
}
