using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;

namespace veldeLio.Objects
{
    /// <summary>
    /// Base of deposits, withdrawals and recurring withdrawals: wraps one Banking row and its
    /// category lines.
    /// </summary>
    public class Banking : IO
    {
        /// <summary>
        /// Stored in bankingType. The reports read 1 as income (deposits) and 0 as expense
        /// (withdrawals); the account balances count Payment, so Payment is the same value as
        /// Withdrawal. Payment is declared first so that ToString of 0 gives "Withdrawal", which
        /// the category summary compares against.
        /// </summary>
        public enum BankingType
        {
            Payment = 0,
            Withdrawal = 0,
            Deposit = 1,
            RecurringWithdrawal = 2,
        }

        /// <summary>
        /// Stored in bankingSubType; 0 is a plain deposit or withdrawal with category lines. The
        /// program's forms name the automatic kinds TransactionDeposit (an invoice payment deposit),
        /// DirectSupply and PaymentAdvice (purchase and bill payment withdrawals).
        /// </summary>
        public enum BankingSubType
        {
            None = 0,
            InvoicePayment = 1,
            PurchasePayment = 2,
            BillPayment = 3,
            TransactionDeposit = InvoicePayment,
            DirectSupply = PurchasePayment,
            PaymentAdvice = BillPayment,
        }

        #region Member Variables
        protected DataSQL.Banking myBanking;
        private BankingDetail.BankingDetailList<BankingDetail> myDetails;
        #endregion

        #region Constructor
        /// <summary>
        /// Creates an unsaved row and queues it for insert, like the other wrappers.
        /// </summary>
        protected Banking(BankingType type, BankingSubType subType)
        {
            myBanking = new DataSQL.Banking() { id = UniqueID, bankingType = (int)type, bankingSubType = (int)subType };
            myDb.Bankings.InsertOnSubmit(myBanking);
        }

        public Banking(long id)
        {
            myBanking = myDb.Bankings.SingleOrDefault(a => a.id == id);
            if (myBanking == null)
            {
                throw new BankingNotFoundException();
            }
        }
        #endregion

        #region Public Properties
        public long ID
        {
            get { return myBanking.id; }
        }
        public BankingType Type
        {
            get { return (BankingType)myBanking.bankingType; }
        }
        public BankingSubType SubType
        {
            get { return (BankingSubType)myBanking.bankingSubType; }
        }
        public decimal Amount
        {
            get { return myBanking.amount; }
            set { myBanking.amount = value; }
        }
        public long BankAccountLink
        {
            get { return myBanking.bankAccountLink; }
            set { myBanking.bankAccountLink = value; }
        }
        public long? ClientLink
        {
            get { return myBanking.clientLink; }
            set { myBanking.clientLink = value; }
        }
        /// <summary>
        /// Builds a new Client on every read; null when there is no client.
        /// </summary>
        public Client Client
        {
            get { return myBanking.clientLink.HasValue ? new Client(myBanking.clientLink.Value) : null; }
        }
        public string Memo
        {
            get { return myBanking.memo; }
            set { myBanking.memo = value; }
        }
        public string Reference
        {
            get { return myBanking.reference; }
            set { myBanking.reference = value; }
        }
        public DateTime TransactionDate
        {
            get { return myBanking.transactionDate; }
            set { myBanking.transactionDate = value; }
        }
        public bool Reconciled
        {
            get { return myBanking.reconciled; }
            set { myBanking.reconciled = value; }
        }
        public DateTime? ReconciledDate
        {
            get { return myBanking.reconciledDate; }
            set { myBanking.reconciledDate = value; }
        }
        /// <summary>
        /// The category lines, loaded on first use.
        /// </summary>
        public BankingDetail.BankingDetailList<BankingDetail> Details
        {
            get
            {
                if (myDetails == null)
                {
                    myDetails = new BankingDetail.BankingDetailList<BankingDetail>(myBanking, myBanking.BankingDetails);
                }
                return myDetails;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// When the banking has category lines, its amount is their total including tax.
        /// </summary>
        public override bool SaveChanges()
        {
            if (myDetails != null && myDetails.Count > 0)
            {
                myBanking.amount = myDetails.Total;
            }
            return base.SaveChanges();
        }

        /// <summary>
        /// Queues the row and its lines for delete and submits at once through the base save.
        /// </summary>
        public virtual bool Delete()
        {
            myDb.BankingDetails.DeleteAllOnSubmit(myBanking.BankingDetails);
            myDb.Bankings.DeleteOnSubmit(myBanking);
            return base.SaveChanges();
        }

        /// <summary>
        /// KeepChanges reloads database values but keeps any edits made in memory on this object.
        /// </summary>
        public void Refresh()
        {
            myDb.Refresh(RefreshMode.KeepChanges, myBanking);
        }
        #endregion

        #region Sub Classes
        public class BankingNotFoundException : Exception { }

        public class BankingListItem
        {
            public BankingListItem(long id, DateTime date, string memo, decimal amount, string clientName, BankingType type, BaseBankAccount.BankAccountType accountType)
            {
                ID = id;
                Date = date;
                Memo = memo;
                Amount = amount;
                ClientName = clientName;
                Type = type;
                AccountType = accountType;
            }

            public long ID { get; private set; }
            public DateTime Date { get; private set; }
            public string Memo { get; private set; }
            public decimal Amount { get; private set; }
            public string ClientName { get; private set; }
            public BankingType Type { get; private set; }
            public BaseBankAccount.BankAccountType AccountType { get; private set; }
            public decimal Balance { get; internal set; }
        }

        /// <summary>
        /// The type parameter T is never used; the items are always BankingListItem.
        /// </summary>
        public class BankingTransactionList<T> : List<BankingListItem>
        {
            private BaseBankAccount.BankAccountType accountType;

            public BankingTransactionList(BaseBankAccount.BankAccountType accountType, IEnumerable<BankingListItem> items)
                : base(items)
            {
                this.accountType = accountType;
            }

            /// <summary>
            /// Recalculates the running balances from the given date (null: the whole list), as
            /// TransactionList does. On a bank account deposits add and withdrawals subtract; on a
            /// credit card or loan the balance is the amount owed, so the signs reverse, as in
            /// GetBalance. The opening balance or balance forward row (id 0) is added as it is.
            /// </summary>
            public void RecalculateBalanceFromDate(DateTime? date = null)
            {
                if (Count == 0) return;
                if (date == null) date = new DateTime(1971, 01, 01);

                decimal balance = 0;
                var fromDate = date.Value;
                BankingListItem skipItem = null;
                // The latest item before the date keeps its balance and anchors the rest.
                var firstItem = this.OrderByDescending(a => a.Date).FirstOrDefault(a => a.Date < fromDate);
                if (firstItem != null)
                {
                    balance = firstItem.Balance;
                    skipItem = firstItem;
                }
                else
                {
                    firstItem = this.First();
                }

                bool debit = accountType == BaseBankAccount.BankAccountType.BankAccount;
                foreach (var item in this.Where(a => a.Date >= firstItem.Date && a != skipItem).OrderBy(a => a.Date))
                {
                    if (item.ID == 0)
                        balance += item.Amount;
                    else if (item.Type == BankingType.Deposit)
                        balance += debit ? item.Amount : -item.Amount;
                    else
                        balance += debit ? -item.Amount : item.Amount;
                    item.Balance = balance;
                }
            }
        }
        #endregion
    }
}
