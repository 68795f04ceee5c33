/*
 * BaseBankAccount wraps a single LINQ to SQL BankAccount row reached through the inherited context
 * myDb, and its properties read and write that row directly, so edits reach the database only
 * through SaveChanges. One constructor creates and queues a new row; the other loads an existing
 * row by id. Balances and transaction lists are computed from the Bankings table, and their signs
 * depend on whether the account is a debit account. Static events notify subscribers after a
 * successful add, update or delete. The static List methods open their own data context instead of
 * using myDb.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Expressions;
using veldeLio.DataSQL;

namespace veldeLio.Objects
{
    public class BaseBankAccount : IO
    {
        /// <summary>
        /// The tracked row behind every property; writes here stay in memory until SaveChanges
        /// submits them.
        /// </summary>
        protected DataSQL.BankAccount myBankAccount;

        /// <summary>
        /// Stored as its int value in accountType; only BankAccount counts as a debit account in
        /// the balance logic.
        /// </summary>
        public enum BankAccountType
        {
            BankAccount = 0,
            CreditCard = 1,
            Loan = 2,
        }

        /// <summary>
        /// Builds an active row with id from UniqueID and queues its insert on myDb, so nothing is
        /// written until SaveChanges; a Description must be set first or SaveChanges throws.
        /// </summary>
        protected BaseBankAccount(BankAccountType type)
        {
            myBankAccount = new DataSQL.BankAccount()
            {
                id = UniqueID,
                active = true,
                accountType = (int)type,
            };

            myDb.BankAccounts.InsertOnSubmit(myBankAccount);
        }

        /// <summary>
        /// SingleOrDefault yields null when no row has this id, which is turned into
        /// BankAccountNotFoundException.
        /// </summary>
        public BaseBankAccount(long BankAccountID)
        {
            myBankAccount = (from a in myDb.BankAccounts where a.id == BankAccountID select a).SingleOrDefault();

            if (myBankAccount == null)
            {
                throw new BankAccountNotFoundException();
            }
        }

        #region Public Properties

        public long ID
        {
            get { return myBankAccount.id; }
        }

        public BankAccountType Type
        {
            // Cast without a range check, so a stored number outside the enum gives an unnamed
            // BankAccountType value.
            get { return (BankAccountType)myBankAccount.accountType; }
        }

        public string Description
        {
            get { return myBankAccount.description; }
            set { myBankAccount.description = value; }
        }

        public DateTime? LastReconciled
        {
            get { return myBankAccount.lastReconciled; }
            set { myBankAccount.lastReconciled = value; }
        }

        public decimal LastStatementBalance
        {
            get { return myBankAccount.lastStatementBalance; }
            set { myBankAccount.lastStatementBalance = value; }
        }

        public decimal CurrentStatementBalance
        {
            get { return myBankAccount.currentStatementBalance; }
            set { myBankAccount.currentStatementBalance = value; }
        }

        public string Notes
        {
            get { return myBankAccount.notes; }
            set { myBankAccount.notes = value; }
        }

        public bool Active
        {
            get
            {
                return myBankAccount.active;
            }
            set
            {
                myBankAccount.active = value;
            }
        }

        public decimal OpeningBalance
        {
            get { return myBankAccount.openingBalance; }
            set { myBankAccount.openingBalance = value; }
        }

        /// <summary>
        /// False for CreditCard and Loan, which reverses which transaction type adds to the
        /// balance.
        /// </summary>
        public bool IsDebitAccount
        {
            get
            {
                return Type == BankAccountType.BankAccount;
            }
        }

        internal DataSQL.BankAccount Object
        {
            get { return myBankAccount; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Sums every Banking linked to this account, with no filter on bankingType, then adds
        /// OpeningBalance. The decimal? cast makes Sum return null on no rows, and ?? turns that
        /// into 0. Example for a debit account: opening 100, deposit 50, payment 30 gives 50 - 30 +
        /// 100 = 120. For a credit card, the same rows give 30 - 50 + 100 = 80.
        /// </summary>
        public decimal GetBalance()
        {
            if (IsDebitAccount)
                return (myDb.Bankings.Where(a => a.bankAccountLink == ID).Sum(a => a.bankingType == (int)Banking.BankingType.Payment ? (decimal?)a.amount * -1 : a.amount) ?? 0) + OpeningBalance;
            else
                return (myDb.Bankings.Where(a => a.bankAccountLink == ID).Sum(a => a.bankingType == (int)Banking.BankingType.Deposit ? (decimal?)a.amount * -1 : a.amount) ?? 0) + OpeningBalance;
        }

        public Banking.BankingTransactionList<Banking.BankingListItem> GetTransactions()
        {
            BankAccountType type = this.Type;
            // The group join followed by DefaultIfEmpty is a left join: only Deposit and Payment
            // rows are kept, ordered by transactionDate, and a row with no matching client gets an
            // empty client name.
            var bankingClientJoin = from banking in myDb.Bankings.Where(a => a.bankAccountLink == this.ID && (a.bankingType == (int)Banking.BankingType.Deposit || a.bankingType == (int)Banking.BankingType.Payment)).OrderBy(a => a.transactionDate)
                                    join client in myDb.Clients on banking.clientLink equals client.id into clients
                                    select new
                                    {
                                        banking = banking,
                                        clients = clients
                                    };

            Banking.BankingTransactionList<Banking.BankingListItem> list = new Banking.BankingTransactionList<Banking.BankingListItem>(type,
                from bankingClient in bankingClientJoin
                from client in bankingClient.clients.DefaultIfEmpty()
                select new Banking.BankingListItem(
                    bankingClient.banking.id,
                    bankingClient.banking.transactionDate,
                    bankingClient.banking.memo,
                    bankingClient.banking.amount,
                    client != null ? client.name : "",
                    (Banking.BankingType)bankingClient.banking.bankingType,
                    this.Type
                    ));

            // Synthetic row with id 0 and a fixed early date, placed at index 0 ahead of the real
            // transactions; the recalculation runs after this insert so it sees the row.
            list.Insert(0, new Banking.BankingListItem(0, new DateTime(1971, 1, 1), "Opening Balance", this.OpeningBalance, "", Banking.BankingType.Deposit, this.Type));
            list.RecalculateBalanceFromDate();
            return list;
        }

        public Banking.BankingTransactionList<Banking.BankingListItem> GetTransactions(DateTime fromDate, DateTime toDate)
        {
            BankAccountType type = this.Type;

            // Both bounds are inclusive and compare full date-times, so a toDate at midnight
            // leaves out later transactions on that day.
            var bankingClientJoin = from banking in myDb.Bankings.Where(a => a.transactionDate >= fromDate && a.transactionDate <= toDate && a.bankAccountLink == this.ID && (a.bankingType == (int)Banking.BankingType.Deposit || a.bankingType == (int)Banking.BankingType.Payment)).OrderBy(a => a.transactionDate)
                                    join client in myDb.Clients on banking.clientLink equals client.id into clients
                                    select new
                                    {
                                        banking = banking,
                                        clients = clients
                                    };

            Banking.BankingTransactionList<Banking.BankingListItem> list = new Banking.BankingTransactionList<Banking.BankingListItem>(type, from bankingClient in bankingClientJoin
                                                    from client in bankingClient.clients.DefaultIfEmpty()
                                                    select new Banking.BankingListItem(
                                                        bankingClient.banking.id,
                                                        bankingClient.banking.transactionDate,
                                                        bankingClient.banking.memo,
                                                        bankingClient.banking.amount,
                                                        client != null ? client.name : "",
                                                        (Banking.BankingType)bankingClient.banking.bankingType,
                                                        this.Type
                                                        ));
            // Moves to the last millisecond of fromDate's day; with AddDays(-1) below, a fromDate
            // at 14:00 on any day becomes 23:59:59.999 of the day before. The balance forward
            // therefore covers everything up to the end of the previous day.
            DateTime dateFrom = new DateTime(fromDate.Year, fromDate.Month, fromDate.Day, 23, 59, 59, 999);

            // Balance Forward is typed as a Deposit with id 0 and dated fromDate, carrying the
            // balance through the previous day into the running total.
            list.Insert(0, new Banking.BankingListItem(0, fromDate, "Balance Forward", this.GetBalance(dateFrom.AddDays(-1)), "", Banking.BankingType.Deposit, this.Type));
            list.RecalculateBalanceFromDate();
            return list;
        }

        public Banking.BankingTransactionList<Banking.BankingListItem> GetUnreconciledTransactions()
        {
            BankAccountType type = this.Type;

            // Filters to unreconciled Deposit and Payment rows. Unlike the other two lists, it
            // adds no opening or forward row and makes no recalculation call.
            var bankingClientJoin = from banking in myDb.Bankings.Where(a => a.reconciled == false && a.bankAccountLink == this.ID && (a.bankingType == (int)Banking.BankingType.Deposit || a.bankingType == (int)Banking.BankingType.Payment)).OrderBy(a => a.transactionDate)
                                    join client in myDb.Clients on banking.clientLink equals client.id into clients
                                    select new
                                    {
                                        banking = banking,
                                        clients = clients
                                    };

            Banking.BankingTransactionList<Banking.BankingListItem> list = new Banking.BankingTransactionList<Banking.BankingListItem>(type, from bankingClient in bankingClientJoin
                                                    from client in bankingClient.clients.DefaultIfEmpty()
                                                    select new Banking.BankingListItem(
                                                        bankingClient.banking.id,
                                                        bankingClient.banking.transactionDate,
                                                        bankingClient.banking.memo,
                                                        bankingClient.banking.amount,
                                                        client != null ? client.name : "",
                                                        (Banking.BankingType)bankingClient.banking.bankingType,
                                                        this.Type
                                                        ));

            return list;
        }

        /// <summary>
        /// Same sign rule as GetBalance(), but counts only Deposit and Payment rows dated at or
        /// before toDate. OpeningBalance is added whatever toDate is.
        /// </summary>
        public decimal GetBalance(DateTime toDate)
        {
            if (IsDebitAccount)
                return (myDb.Bankings.Where(a => a.transactionDate <= toDate && a.bankAccountLink == this.ID && (a.bankingType == (int)Banking.BankingType.Deposit || a.bankingType == (int)Banking.BankingType.Payment)).Sum(a => a.bankingType == (int)Banking.BankingType.Payment ? (decimal?)a.amount * -1 : a.amount) ?? 0) + OpeningBalance;
            else
                return (myDb.Bankings.Where(a => a.transactionDate <= toDate && a.bankAccountLink == this.ID && (a.bankingType == (int)Banking.BankingType.Deposit || a.bankingType == (int)Banking.BankingType.Payment)).Sum(a => a.bankingType == (int)Banking.BankingType.Deposit ? (decimal?)a.amount * -1 : a.amount) ?? 0) + OpeningBalance;

        }

        #endregion

        #region Public Methods

        public override bool SaveChanges()
        {
            // Decided before saving: add is true when ID is at most 0, and it chooses between
            // OnAdded and OnUpdated.
            bool add = (ID <= 0);

            if (string.IsNullOrWhiteSpace(Description))
            {
                throw new BankAccountNameRequiredException();
            }

            // The name must be unique only within the same accountType; the current row is
            // excluded by id, so re-saving an unchanged name passes.
            if ((from a in myDb.BankAccounts where a.description == this.Description && a.id != this.ID && a.accountType == (int)this.Type select a).Any())
            {
                throw new BankAccountWithThisNameAlreadyExistsException();
            }

            // The events fire only when the base save reports success; both validation exceptions
            // are thrown before any submit.
            bool saved = base.SaveChanges();

            if (saved)
            {
                if (add)
                {
                    if (OnAdded != null)
                        OnAdded(this, new EventArgs());
                }
                else
                {
                    if (OnUpdated != null)
                        OnUpdated(this, new EventArgs());
                }
            }

            return saved;
        }

        /// <summary>
        /// Queues the delete and submits it at once through the base save; OnDeleted fires only
        /// when that save succeeds.
        /// </summary>
        public virtual bool Delete()
        {
            myDb.BankAccounts.DeleteOnSubmit(myBankAccount);
            bool saved = base.SaveChanges();

            if (saved && OnDeleted != null)
            {
                OnDeleted(this, new EventArgs());
            }

            return saved;
        }

        public void Refresh()
        {
            // RefreshMode.KeepChanges reloads database values but keeps any local edits not yet
            // saved.
            myDb.Refresh(RefreshMode.KeepChanges, myBankAccount);
        }

        #endregion

        #region Static Events

        /// <summary>
        /// Static, so one subscriber list is shared by every account, and the sender is the account
        /// instance that was saved.
        /// </summary>
        public static event EventHandler OnAdded;

        public static event EventHandler OnUpdated;

        public static event EventHandler OnDeleted;
        
        #endregion
        
        #region Static Methods

        /// <summary>
        /// Snapshot of the row as it stands in memory, including unsaved edits.
        /// </summary>
        public BankAccountListItem ListItem()
        {
            return new BankAccountListItem(this.myBankAccount);
        }

        /// <summary>
        /// Uses its own data context, disposed before return; ToList runs the query inside the
        /// using block so disposal cannot cut enumeration short. activeOnly is passed to WhereIf
        /// together with the active-row predicate, and results are sorted by description.
        /// </summary>
        public static List<BankAccountListItem> List(BankAccountType type, bool activeOnly = false)
        {
            using (DataClasses1DataContext db = new DataClasses1DataContext())
            {
                return (from a in db.BankAccounts.Where(a => a.accountType == (int)type).WhereIf(activeOnly, a => a.active == true).OrderBy(a => a.description)
                        select new BankAccountListItem(a.id, a.description, a.active, (BankAccountType)a.accountType)).ToList();
            }
        }

        /// <summary>
        /// Same as the typed overload, but across all account types.
        /// </summary>
        public static List<BankAccountListItem> List(bool activeOnly = false)
        {
            using (DataClasses1DataContext db = new DataClasses1DataContext())
            {
                return (from a in db.BankAccounts.WhereIf(activeOnly, a => a.active == true).OrderBy(a => a.description)
                        select new BankAccountListItem(a.id, a.description, a.active, (BankAccountType)a.accountType)).ToList();
            }
        }
        #endregion

        #region Sub Classes

        public class BankAccountNotFoundException : Exception
        {
            public BankAccountNotFoundException()
                : base()
            { }
        }

        public class BankAccountWithThisNameAlreadyExistsException : Exception
        {
            public BankAccountWithThisNameAlreadyExistsException()
                : base()
            { }
        }

        public class BankAccountNameRequiredException : Exception
        {
            public BankAccountNameRequiredException()
                : base()
            { }
        }

        public class BankAccountInUseException : Exception
        {
            public BankAccountInUseException()
                : base()
            { }
        }
        

        /// <summary>
        /// Read-only snapshot for lists: setters are private, ID and Type are fixed at
        /// construction, and only Update changes Description and Active.
        /// </summary>
        public class BankAccountListItem
        {

            #region Public Properties

            public long ID { get; private set; }

            public String Description {get; private set;}

            public bool Active { get; private set; }

            public BankAccountType Type { get; private set; }

            #endregion

            #region Public Methods

            internal BankAccountListItem(long id, string descrition, bool active, BankAccountType type)
            {
                this.ID = id;
                this.Description = descrition;
                this.Active = active;
                this.Type = type;
            }

            internal BankAccountListItem(DataSQL.BankAccount BankAccount)
            {
                this.ID = BankAccount.id;
                this.Description = BankAccount.description;
                this.Active = BankAccount.active;
                this.Type = (BankAccountType)BankAccount.accountType;
            }

            /// <summary>
            /// Copies Description and Active from a live account, without checking that the
            /// account's ID matches this item.
            /// </summary>
            public virtual void Update(BaseBankAccount BankAccount)
            {
                this.Description = BankAccount.Description;
                this.Active = BankAccount.Active;
            }

            #endregion
        }

        #endregion
    }
}
