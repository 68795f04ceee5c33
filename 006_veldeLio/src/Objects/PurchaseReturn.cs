/*
 * Represents a purchase return as a transaction row whose header fields map onto the inherited
 * myTransaction and whose lines live in a detail list bound to that same row. SaveChanges sums the
 * lines into Total, SubTotal and TaxAmount, refuses a total below the amount already applied,
 * numbers new returns and then raises OnAdded or OnUpdated. Applied amounts are not stored on the
 * return; GetPaidAmount, GetPayments and List each query other transaction rows for them. Delete
 * is blocked while anything is applied, and list items give a flattened view with a computed
 * balance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using veldeLio.DataSQL;

namespace veldeLio.Objects
{
    public class PurchaseReturn : BaseTransaction
    {
        public long Number
        {
            get { return myTransaction.number.GetValueOrDefault(); }
            set { myTransaction.number = value; }
        }

        public string Description
        {
            get { return myTransaction.description; }
            set { myTransaction.description = value; }
        }

        public string Template
        {
            get { return myTransaction.template; }
            set { myTransaction.template = value; }
        }

        public string Notes
        {
            get { return myTransaction.notes; }
            set { myTransaction.notes = value; }
        }

        public string Comments
        {
            get { return myTransaction.comments; }
            set { myTransaction.comments = value; }
        }

        public long? ClientContactLink
        {
            get { return myTransaction.clientContactLink; }
            set { myTransaction.clientContactLink = value; }
        }

        public ClientContact ClientContact
        {
            get
            {
                if (ClientContactLink == null) return null;

                return new ClientContact((long)ClientContactLink);
            }
        }

        /// <summary>
        /// Both DepositLink and IsOverPayment read the bankingLink field, so IsOverPayment is true
        /// exactly when DepositLink has a value.
        /// </summary>
        public long? DepositLink { get { return myTransaction.bankingLink; } }

        public bool IsOverPayment { get { return myTransaction.bankingLink != null; } }

        /// <summary>
        /// Holds the editable detail lines; SaveChanges derives the header totals from this list
        /// rather than from stored header values.
        /// </summary>
        private PurchaseReturnTransactionDetail.PurchaseReturnDetailList<PurchaseReturnTransactionDetail> myTransactionDetails;

        public PurchaseReturn(long id)
            : base(id)
        {
            // Loads existing lines ordered by sortOrder, so the list keeps the saved line order.
            myTransactionDetails = new PurchaseReturnTransactionDetail.PurchaseReturnDetailList<PurchaseReturnTransactionDetail>(myTransaction, myTransaction.TransactionDetails.OrderBy(a => a.sortOrder));
        }

        private PurchaseReturn()
            : base(TransactionType.PurchaseReturn)
        {
            // A new return starts with an empty detail list tied to its fresh transaction row.
            myTransactionDetails = new PurchaseReturnTransactionDetail.PurchaseReturnDetailList<PurchaseReturnTransactionDetail>(myTransaction);
        }

        internal PurchaseReturn(Transaction PurchaseReturn)
            : base(PurchaseReturn)
        {
        }

        public PurchaseReturnTransactionDetail.PurchaseReturnDetailList<PurchaseReturnTransactionDetail> Details { get { return myTransactionDetails; } }

        public class PurchaseReturnHasApplicationsException : Exception
        {
            public PurchaseReturnHasApplicationsException() { }
        }

        public class PurchaseReturnCanNotChangeDetailsException : Exception
        {
            public PurchaseReturnCanNotChangeDetailsException() { }
        }

        public class CanNotModifyPurchaseReturnToLessThanAlreadyAppliedException : Exception
        {
            public CanNotModifyPurchaseReturnToLessThanAlreadyAppliedException() { }
        }

        /// <summary>
        /// Returns a list of PurchaseReturnApplication(s) that have been applied to this purchase return
        /// </summary>
        /// <returns></returns>
        public List<PurchaseReturnApplication.PurchaseReturnApplicationListItem> GetPayments()
        {
            // An unsaved return (ID 0 or less) gets an empty list without touching the database.
            List<PurchaseReturnApplication.PurchaseReturnApplicationListItem> paymentList;

            if (ID > 0)
            {
                using (var db = new DataClasses1DataContext())
                {
                    // Selects rows whose transactionLink points at this return, oldest first; the
                    // first number comes from the related Transaction2 record and missing numbers
                    // become 0.
                    paymentList = (from a in db.Transactions
                                   where a.transactionLink == ID
                                   orderby a.date
                                   select new PurchaseReturnApplication.PurchaseReturnApplicationListItem(
                                       a.id,
                                       a.date,
                                       a.Transaction2.number.GetValueOrDefault(),
                                       a.number.GetValueOrDefault(),
                                       a.reference,
                                       a.total
                                       )).ToList();
                }
            }
            else
            {
                paymentList = new List<PurchaseReturnApplication.PurchaseReturnApplicationListItem>();
            }

            return paymentList;
        }

        /// <summary>
        /// Returns the total amount applied to this purchase return via PurchaseReturnApplication(s)
        /// </summary>
        /// <returns></returns>
        public decimal GetPaidAmount()
        {
            decimal retVal = 0.0M;

            if (ID > 0)
            {
                using (var db = new DataClasses1DataContext())
                {
                    // Casting to decimal? makes Sum return null over no matching rows, which ??
                    // turns into 0, so a return with no applications reports 0 rather than
                    // throwing.
                    retVal = db.Transactions.Where(a => a.purchaseReturnLink == ID).Sum(a => (decimal?)a.total) ?? 0.0M;
                }
            }
            else
            {
                retVal = 0.0M;
            }

            return retVal;
        }


        public override bool SaveChanges()
        {
            // Captured before saving because it decides both whether a number is assigned and
            // which event fires after the save.
            bool isNew = this.IsNew;

            // Header totals are recomputed from the lines on every save: lines totalling 50 and 30
            // give a Total of 80.
            this.Total = myTransactionDetails.Sum(a=>a.Total);
            this.SubTotal = myTransactionDetails.Sum(a => a.SubTotal);
            this.TaxAmount = myTransactionDetails.Sum(a => a.SubTax);

            // Runs before anything is written: with 100 already applied, editing the lines down to
            // a Total of 80 throws and nothing is saved.
            if (GetPaidAmount() > this.Total)
            {
                throw new CanNotModifyPurchaseReturnToLessThanAlreadyAppliedException();
            }

            if (isNew)
            {
                //only set the number for new purchase returns
                Number = BaseTransaction.GetNextNumber(TransactionType.PurchaseReturn);
            }

            bool retVal = base.SaveChanges();

            if (retVal == true)
            {
                // Events fire only after a successful save, with null args, and exactly one of
                // OnAdded or OnUpdated is raised.
                if (isNew == true)
                {
                    if (OnAdded != null)
                    {
                        OnAdded(this, null);
                    }
                }
                else
                {
                    if (OnUpdated != null)
                    {
                        OnUpdated(this, null);
                    }
                }
            }

            return retVal;
        }

        public override bool Delete()
        {
            // Any applied amount above 0 blocks deletion before the base delete runs.
            if (GetPaidAmount() > 0)
            {
                throw new PurchaseReturnHasApplicationsException();
            }

            bool result = base.Delete();

            if (result == true)
            {
                if (OnDeleted != null)
                {
                    OnDeleted(this, null);
                }
            }

            return result;
        }

        public PurchaseReturnListItem ListItem()
        {
            return new PurchaseReturnListItem(myTransaction);
        }

        /// <summary>
        /// Flattened row for lists; Balance is derived from Amount and PaidAmount rather than
        /// stored.
        /// </summary>
        public class PurchaseReturnListItem
        {
            public PurchaseReturnListItem(long id, long purchaseReturnNumber, DateTime dateTime, string clientName, string description, decimal amount, decimal paidAmount)
            {
                ID = id;
                Date = dateTime.Date;
                ClientName = clientName;
                Description = description;
                Amount = amount;
                this.PurchaseReturnNumber = purchaseReturnNumber;
                this.PaidAmount = paidAmount;
            }

            /// <summary>
            /// PaidAmount is not set here, so it stays 0 and Balance equals Amount until
            /// Update(PurchaseReturnApplication) refreshes it.
            /// </summary>
            internal PurchaseReturnListItem(Transaction myPurchaseReturn)
            {
                PurchaseReturnNumber = myPurchaseReturn.number.GetValueOrDefault();
                ID = myPurchaseReturn.id;
                Date = myPurchaseReturn.date.Date;
                ClientName = myPurchaseReturn.Client.name;
                Description = myPurchaseReturn.description;
                Amount = myPurchaseReturn.total;
            }

            /// <summary>
            /// Refreshes the header-derived fields from an edited return but leaves PaidAmount
            /// unchanged.
            /// </summary>
            public void Update(PurchaseReturn PurchaseReturn)
            {
                Date = PurchaseReturn.Date;
                ClientName = PurchaseReturn.Client.Name;
                Description = PurchaseReturn.Description;
                Amount = PurchaseReturn.Total;
                PurchaseReturnNumber = PurchaseReturn.Number;
            }

            public void Update(PurchaseReturnApplication PurchaseReturnApplication)
            {
                // Re-queries the database through the application's return, so the value reflects
                // all applications saved so far.
                PaidAmount = PurchaseReturnApplication.PurchaseReturn.GetPaidAmount();
            }

            public long ID { get; private set; }

            public long PurchaseReturnNumber { get; private set; }

            public DateTime Date { get; private set; }

            public string ClientName { get; private set; }

            public string Description { get; private set; }

            public decimal Amount { get; private set; }

            public decimal PaidAmount { get; private set; }

            /// <summary>
            /// An Amount of 200 with 50 applied gives a Balance of 150.
            /// </summary>
            public decimal Balance { get { return Amount - PaidAmount; } }
        }

        public static PurchaseReturn Create()
        {
            PurchaseReturn retVal = new PurchaseReturn();
            return retVal;
        }

        /// <summary>
        /// Returns a List of PurchaseReturn(s) for a given client
        /// </summary>
        /// <param name="customer">The client for which to return a list of PurchaseReturn(s)</param>
        /// <returns></returns>
        public static List<PurchaseReturnListItem> List(Client customer = null)
        {
            using (var db = new DataClasses1DataContext())
            {
                var result = (from a in db.Transactions.Where(a => a.transactionType == (int)TransactionType.PurchaseReturn)
                              .WhereIf(customer != null, a => a.clientLink == customer.ID)
                              orderby a.date
                              select new PurchaseReturnListItem(
                              a.id,
                              a.number.GetValueOrDefault(),
                              a.date,
                              a.Client.name,
                              a.description,
                              a.total,
                              a.Transactions2.Sum(b => (decimal?)b.total).GetValueOrDefault(0.0M)
                              )).ToList();

                return result;
            }
        }

        /// <summary>
        /// Occurs after a PurchaseReturn has been added
        /// </summary>
        public static event EventHandler OnAdded;

        /// <summary>
        /// Occurs after a PurchaseReturn has been updated
        /// </summary>
        public static event EventHandler OnUpdated;

        /// <summary>
        /// Occurs after a PurchaseReturn has been deleted
        /// </summary>
        public static event EventHandler OnDeleted;

        /// <summary>
        /// Raises OnDeleted for a given return without deleting anything, so other code in the
        /// assembly can notify the same subscribers that Delete does.
        /// </summary>
        internal static void OnPurchaseReturnDeleted(PurchaseReturn PurchaseReturn)
        {
            if (OnDeleted != null)
            {
                OnDeleted(PurchaseReturn, null);
            }
        }
    }
}
