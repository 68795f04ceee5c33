/*
 * Wraps one LINQ to SQL Transaction row, exposing its client, date, type and money columns and
 * checking them before saving. Constructors queue a new row on myDb, load one by id, or wrap a row
 * already in hand. Setters write straight into that row, so nothing persists until SaveChanges or
 * Delete submits. Document numbers for invoices, credits, purchases and purchase returns are
 * counters in the first SystemSettings row, read and advanced through separate short-lived
 * contexts rather than myDb.
 */
using System;
using System.Linq;
using veldeLio.DataSQL;
using System.Data.Linq;

namespace veldeLio.Objects
{
    public class BaseTransaction : IO
    {
        #region Exceptions

        /// <summary>
        /// Empty exceptions thrown by the id constructor and SaveChanges; callers tell failures
        /// apart by type alone.
        /// </summary>
        public class TransactionNotFoundException : Exception { }
        public class DateRequiredException : Exception { }
        public class TransactionClientRequiredException : Exception { }
        public class TranasctionCanNotChangeClientWithAssociatedTransactionsException : Exception { }

    
        #endregion

        #region Public Enums
        /// <summary>
        /// Stored as its int value in transactionType, numbered in declaration order (Invoice 0
        /// through RecurringBill 11), so reordering or inserting members changes how stored rows
        /// read back.
        /// </summary>
        public enum TransactionType
        {
            Invoice,
            Credit,
            Purchase,
            PurchaseReturn,
            InvoicePayment,
            PurchasePayment,
            BillPayment,
            Bill,
            CreditApplication,
            PurchaseReturnApplication,
            RecurringInvoice,
            RecurringBill,
        }

        #endregion

        #region Member Variables
      
        protected DataSQL.Transaction myTransaction;
        #endregion

        #region Constructor
        /// <summary>
        /// Creates a row with a UniqueID id and the given type and queues it for insertion; it
        /// reaches the database only when myDb is submitted.
        /// </summary>
        protected BaseTransaction(TransactionType type)
        {
            myTransaction = new DataSQL.Transaction() { id = UniqueID, transactionType = (int)type };
           myDb.Transactions.InsertOnSubmit(myTransaction);
        }

        /// <summary>
        /// SingleOrDefault yields null when no row has this id, which becomes
        /// TransactionNotFoundException.
        /// </summary>
        protected BaseTransaction(long ID)
        {
            myTransaction = myDb.Transactions.SingleOrDefault(a => a.id == ID);
            if (myTransaction == null)
            {
                throw new TransactionNotFoundException();
            }
        }

        /// <summary>
        /// Wraps the given row with no lookup or null check.
        /// </summary>
        protected BaseTransaction(DataSQL.Transaction transaction)
        {
            myTransaction = transaction;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// A clientLink of 0 stands for no client: the getter maps 0 to null and the setter maps
        /// null to 0, so setting 0 explicitly also reads back as null.
        /// </summary>
        public long? ClientLink
        {
            get 
            {
                if (myTransaction.clientLink == 0)
                {
                    return null;
                }
                else
                {
                    return myTransaction.clientLink;
                }
            }
            set
            {
                if (value.HasValue)
                {
                    myTransaction.clientLink = (long)value;
                }
                else
                {
                    myTransaction.clientLink = 0;
                }
            }
        }
        public Client Client {
            // Builds a new Client on every read from the raw clientLink, 0 included when none is
            // set.
            get { return new Client(myTransaction.clientLink); }
        }
        public long ID
        {
            get { return myTransaction.id; }
        }
        public bool IsNew
        {
            get { return ID <= 0; }
        }
        public DateTime Date
        {
            get { return myTransaction.date; }
            set { myTransaction.date = value; }
        }
        public TransactionType Type
        {
            get { return (TransactionType)myTransaction.transactionType; }
            set { myTransaction.transactionType = (int)value; }
        }
        public decimal TaxAmount
        {
            get { return myTransaction.taxAmount; }
            protected set { myTransaction.taxAmount = value; }
        }
        public decimal SubTotal
        {
            get { return myTransaction.subTotal; }
            protected set { myTransaction.subTotal = value; }
        }
        public decimal Total
        {
            get { return myTransaction.total; }
            protected set { myTransaction.total = value; }
        }
        #endregion

        #region Internal Properties
        internal DataSQL.Transaction Object
        {
            get { return myTransaction; }
        }
        #endregion

        #region Public Methods
        public override bool SaveChanges()
        {
            // Fails if any associated transaction links to a different client, or if this one has
            // no client; with no associated transactions it passes. Running first, it makes a
            // clientless transaction with associated ones throw this rather than
            // TransactionClientRequiredException.
            if (myTransaction.Transactions.Any(a => a.clientLink != ClientLink || ClientLink == null))
            {
                throw new TranasctionCanNotChangeClientWithAssociatedTransactionsException();
            }
            // An unset DateTime is DateTime.MinValue, which falls below this cutoff and counts as
            // a missing date.
            if (Date < new DateTime(1971, 1, 1))
            {
                throw new DateRequiredException();
            }
            if (myTransaction.clientLink == 0)
            {
                throw new TransactionClientRequiredException();
            }
          
            return base.SaveChanges();
        }

        public virtual bool Delete()
        {
            // Submits through the inherited SaveChanges directly, so the client and date checks
            // above are not run on delete.
            myDb.Transactions.DeleteOnSubmit(myTransaction);
            return base.SaveChanges();
        }

        public void Refresh()
        {
            // KeepChanges reloads database values but keeps local edits to this row in their
            // place.
            myDb.Refresh(RefreshMode.KeepChanges, myTransaction);
        }
        #endregion

        #region Numbering
        protected static long GetNextNumber(TransactionType type)
        {
            // Its own context submits the advanced counter at once, so the number stays used even
            // if the transaction asking for it is never saved. First throws when SystemSettings is
            // empty. Example: lastInvoiceNumber 41 becomes 42 and 42 is returned.
            using (DataClasses1DataContext context = new DataClasses1DataContext())
            {
                SystemSetting settings = context.SystemSettings.First();
                long number = 0;
                switch (type)
                {
                    case TransactionType.Invoice:
                        number = settings.lastInvoiceNumber + 1;
                        settings.lastInvoiceNumber += 1;
                        break;
                    case TransactionType.Credit:
                        number = settings.lastCreditNumber + 1;
                        settings.lastCreditNumber += 1;
                        break;
                    case TransactionType.Purchase:
                        number = settings.lastPurchaseNumber + 1;
                        settings.lastPurchaseNumber += 1;
                        break;
                    case TransactionType.PurchaseReturn:
                        number = settings.lastPurchaseReturnNumber + 1;
                        settings.lastPurchaseReturnNumber += 1;
                        break;
                }
                // Types without a counter leave settings unchanged and return 0, though the submit
                // still runs.
                context.SubmitChanges();
                return number;
            }
        }

        public static long GetCurrentNumber(TransactionType type)
        {
            using (DataClasses1DataContext context = new DataClasses1DataContext())
            {
                SystemSetting settings = context.SystemSettings.First();
                // Returns the last number handed out, not the next; types without a counter return
                // 0.
                switch (type)
                {
                    case TransactionType.Invoice:
                        return settings.lastInvoiceNumber;
                    case TransactionType.Credit:
                        return settings.lastCreditNumber;
                    case TransactionType.Purchase:
                        return settings.lastPurchaseNumber;
                    case TransactionType.PurchaseReturn:
                        return settings.lastPurchaseReturnNumber;
                    default:
                        return 0;
                }
            }
        }

        public static void SetLastNumber(TransactionType type, long number)
        {
            using (DataClasses1DataContext context = new DataClasses1DataContext())
            {
                SystemSetting settings = context.SystemSettings.First();
                // Overwrites the counter, so the next GetNextNumber for that type returns number +
                // 1; other types are ignored.
                switch (type)
                {
                    case TransactionType.Invoice:
                        settings.lastInvoiceNumber = number;
                        break;
                    case TransactionType.Credit:
                        settings.lastCreditNumber = number;
                        break;
                    case TransactionType.Purchase:
                        settings.lastPurchaseNumber = number;
                        break;
                    case TransactionType.PurchaseReturn:
                        settings.lastPurchaseReturnNumber = number;
                        break;
                }
                context.SubmitChanges();
            }
        }
        #endregion
    }
}
