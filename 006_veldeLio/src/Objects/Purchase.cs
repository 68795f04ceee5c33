/*
 * Models a purchase transaction and its line items over the LINQ to SQL rows in veldeLio.DataSQL.
 * PurchaseTransactionDetail wraps one detail row and derives per-line tax and totals from price,
 * quantity and tax rate. Its nested PurchaseDetailList keeps a bindable list in step with the
 * parent Transaction's detail collection and caches the summed total. Purchase wraps the
 * transaction row, rolls the line totals into its own totals on save, and checks payments
 * (transactions linked back through transactionLink) before saving or deleting. Static events
 * announce saves and deletes, and PurchaseListItem holds a flat snapshot of a purchase for lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using veldeLio.DataSQL;

namespace veldeLio.Objects
{
    /// <summary>
    /// One purchase line; every value is read from and written straight to the wrapped
    /// myTransactionDetail row held by the base class.
    /// </summary>
    public class PurchaseTransactionDetail : BaseTransactionDetail
    {
        public PurchaseTransactionDetail()
            : base()
        {
        }
        internal PurchaseTransactionDetail(TransactionDetail transactionDetail)
            : base(transactionDetail)
        {
        }
        public double TaxRate
        {
            get { return myTransactionDetail.taxrate; }
            set { myTransactionDetail.taxrate = value; }
        }

        public string Unit
        {
            get { return myTransactionDetail.unit; }
            set { myTransactionDetail.unit = value; }
        }
        public decimal Quantity
        {
            get { return myTransactionDetail.quantity; }
            // Negative input is stored as positive, so -3 and 3 both store 3 and line totals stay
            // non-negative for a non-negative price.
            set { myTransactionDetail.quantity = Math.Abs(value); }
        }
        public decimal Tax
        {
            // Per-unit tax from the row's price, rounded to cents with midpoints away from zero:
            // price 10.05 at rate 0.1 gives 1.005, stored as 1.01.
            get { return Math.Round(myTransactionDetail.price * (decimal)myTransactionDetail.taxrate, 2, MidpointRounding.AwayFromZero); }
        }
        public decimal NetPrice
        {
            get { return Amount + Tax; }
        }
        public decimal SubTotal
        {
            // Rounded once after multiplying, so Quantity 3 at Amount 3.335 gives 10.005, which
            // becomes 10.01.
            get { return Math.Round(Quantity * Amount, 2, MidpointRounding.AwayFromZero); }
        }
        public decimal SubTax
        {
            // Built from the already rounded per-unit Tax, so price 10.05, rate 0.1, Quantity 3
            // gives 1.01 × 3 = 3.03, not 3.015 rounded.
            get { return Math.Round(Tax * Quantity, 2, MidpointRounding.AwayFromZero); }
        }
        public decimal Total
        {
            get { return SubTax + SubTotal; }
        }
        public string TaxCode
        {
            get { return myTransactionDetail.taxCode; }
            set { myTransactionDetail.taxCode = value; }
        }

        /// <summary>
        /// Bindable view of a transaction's lines; adds and removes made here are mirrored into the
        /// parent Transaction's TransactionDetails so the rows get saved with it.
        /// </summary>
        public class PurchaseDetailList<T> : BindingList<PurchaseTransactionDetail>
        {
            private Transaction myParent = null;
            private bool hasChanges = false;
            /// <summary>
            /// Cached sum of line totals, recomputed by Total only while hasChanges is set.
            /// </summary>
            private decimal total;

            public PurchaseDetailList(Transaction parentItem)
            {
                myParent = parentItem;
            }
            /// <summary>
            /// Loads existing rows; Add runs while myParent is still null, so OnListChanged returns
            /// early and the rows are neither added to the parent again nor given new sort orders.
            /// hasChanges is set afterwards so the first Total read sums them.
            /// </summary>
            internal PurchaseDetailList(Transaction parentItem, IEnumerable<TransactionDetail> items)
            {
                foreach (TransactionDetail myItem in items)
                {
                    this.Add(new PurchaseTransactionDetail(myItem));
                    myItem.PropertyChanged += new PropertyChangedEventHandler(myItem_PropertyChanged);
                }
                myParent = parentItem;
                hasChanges = true;
            }

            /// <summary>
            /// Only these property names mark the cached total as stale; other edits to a row leave
            /// it alone.
            /// </summary>
            void myItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                switch (e.PropertyName)
                {
                    case "Quantity":
                    case "TaxRate":
                    case "Amount":
                        hasChanges = true;
                        break;
                }
            }
            /// <summary>
            /// Detaches the underlying row from the parent transaction before removing the wrapper,
            /// so the deleted line is not saved with the transaction.
            /// </summary>
            protected override void RemoveItem(int index)
            {
                PurchaseTransactionDetail item = base[index];
                if (item != null)
                    myParent.TransactionDetails.Remove(item.Object);
                base.RemoveItem(index);
            }


            /// <summary>
            /// A new row abandoned by the binding UI is taken back out of the parent's details, as
            /// it was added there on ItemAdded.
            /// </summary>
            public override void CancelNew(int itemIndex)
            {
                PurchaseTransactionDetail item = base[itemIndex];
                if (item != null)
                    myParent.TransactionDetails.Remove(item.Object);
                base.CancelNew(itemIndex);
            }
            protected override void OnListChanged(ListChangedEventArgs e)
            {
                // During loading no parent is set yet, so no syncing happens and
                // base.OnListChanged is skipped, which also means no ListChanged event is raised.
                if (myParent == null) return;

                int index = e.NewIndex;
                // Keeps this[index] inside the list, since for some change types NewIndex can
                // point past the end, such as after deleting the last row.
                if (this.Count > e.NewIndex)
                {
                    PurchaseTransactionDetail item = this[index];
                    switch (e.ListChangedType)
                    {
                        case ListChangedType.ItemAdded:
                            myParent.TransactionDetails.Add(item.Object);
                            if (this.Count > 1)
                            {
                                // The Max covers every row, including the new one, so existing
                                // orders 1, 2 and 5 give the new row 6; a first row simply gets 1.
                                item.SortOrder = this.Max(a => a.SortOrder) + 1;
                            }
                            else
                            {
                                item.SortOrder = 1;
                            }
                            // Subscribes the new row so later edits to it clear the cached total,
                            // the same as for loaded rows.
                            item.Object.PropertyChanged += new PropertyChangedEventHandler(myItem_PropertyChanged);
                            break;
                    }
                }
                // Any list change, including removals, forces Total to be recomputed on its next
                // read.
                hasChanges = true;
                base.OnListChanged(e);
            }
            /// <summary>
            /// True when at least one line reports an error; every line is checked and an empty
            /// list gives false.
            /// </summary>
            public bool HasErrors()
            {
                bool success = false;
                foreach (PurchaseTransactionDetail myDetail in this)
                {
                    if (myDetail.HasError()) success = true;
                }
                return success;
            }
            public decimal Total
            {
                get
                {
                    if (hasChanges)
                    {
                        total = this.Sum(a => a.Total);
                        hasChanges = false;
                    }
                    return total;
                }
            }
        }
    }
    
    public class Purchase : BaseTransaction
    {
        /// <summary>
        /// Detail list bound to myTransaction, built by each constructor.
        /// </summary>
        private PurchaseTransactionDetail.PurchaseDetailList<PurchaseTransactionDetail> myTransactionDetails;
        public Purchase(long id):base(id)
        {
            // Loads the stored lines in sortOrder order and passes the transaction, so the list
            // can sync later additions and removals.
            myTransactionDetails = new PurchaseTransactionDetail.PurchaseDetailList<PurchaseTransactionDetail>    (myTransaction, myTransaction.TransactionDetails.OrderBy(a=>a.sortOrder));
        }


        /// <summary>
        /// Private so new purchases come from Create; the base is given the Purchase type and the
        /// list starts empty.
        /// </summary>
        private Purchase():base(TransactionType.Purchase)
        {
            myTransactionDetails = new PurchaseTransactionDetail.PurchaseDetailList<PurchaseTransactionDetail>(myTransaction);
        }
        public long Number
        { 
            // An unset number reads as 0.
            get { return myTransaction.number.GetValueOrDefault(0); }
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
        public string ShippingAddress
        {
            get { return myTransaction.shippingAddress; }
            set { myTransaction.shippingAddress = value; }
        }
        public string ShippingState
        {
            get { return myTransaction.shippingState; }
            set { myTransaction.shippingState = value; }
        }
        public string ShippingSuburb
        {
            get { return myTransaction.shippingSuburb; }
            set { myTransaction.shippingSuburb = value; }
        }
        public string ShippingPostCode
        {
            get { return myTransaction.shippingPostCode; }
            set { myTransaction.shippingPostCode = value; }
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
        public string InvoiceNumber
        {
            get { return myTransaction.reference; }
            set { myTransaction.reference = value; }
        }
        public ClientContact ClientContact
        {
            get 
            {
                // Null when no contact is linked; otherwise a new ClientContact is built on every
                // read.
                if (!ClientContactLink.HasValue) return null;

                return new ClientContact(ClientContactLink.Value);
            }
        }
        public string ShippingDisplayAddress
        {
            get
            {
                StringBuilder myBuilder = new StringBuilder();
                if (!string.IsNullOrWhiteSpace(ShippingAddress)) myBuilder.Append(ShippingAddress);
                // The second line appears only when a suburb is present, as "\r\nSuburb  ST  1234"
                // with two spaces between parts; state or postcode may be blank.
                if (!string.IsNullOrWhiteSpace(ShippingSuburb)) myBuilder.Append(string.Format("\r\n{0}  {1}  {2}", ShippingSuburb, ShippingState, ShippingPostCode));
  
                return myBuilder.ToString();
            }
        }
        public PurchaseTransactionDetail.PurchaseDetailList<PurchaseTransactionDetail> Details
        {
            get { return myTransactionDetails; }
        }

        public List<PurchasePayment.PurchasePaymentListItem> GetPayments()
        {
            // An unsaved purchase (ID not above zero) has no linked payments, so the database is
            // not queried.
            if (this.ID > 0)
            {
                using (DataClasses1DataContext myData = new DataClasses1DataContext())
                {
                    // Payments are the transactions whose transactionLink points at this purchase,
                    // oldest first; each result takes its number from the related Transaction2
                    // row, 0 when unset.
                    return myData.Transactions.Where(a => a.transactionLink == ID).OrderBy(a => a.date).Select(a=> new PurchasePayment.PurchasePaymentListItem(a.id, a.date, a.Transaction2.number.GetValueOrDefault(0), a.reference, a.total,  (TransactionType)a.transactionType)).ToList();
                }

            }
            else
            {
                return new List<PurchasePayment.PurchasePaymentListItem>() ;
            }
        }
        public decimal GetPaidAmount()
        {
            if (this.ID > 0)
            {
                using (DataClasses1DataContext myData = new DataClasses1DataContext())
                {
                    // The cast to decimal? lets the sum over no linked rows come back as null,
                    // which becomes 0 rather than failing.
                    return myData.Transactions.Where(a => a.transactionLink == ID).Sum(a => (decimal?)a.total).GetValueOrDefault(0);
                }

            }
            else
            {
                return 0;
            }
        }

        public override bool SaveChanges()
        {
            // Captured before saving so the choice between OnAdded and OnUpdated reflects the
            // state before base.SaveChanges ran.
            bool isNew = IsNew;
            // Totals are summed straight from the lines instead of the list's cached Total, so
            // they are current even if a change was not flagged.
            this.Total = myTransactionDetails.Sum(a => a.Total);
            this.SubTotal = myTransactionDetails.Sum(a => a.SubTotal);
            this.TaxAmount = myTransactionDetails.Sum(a => a.SubTax);

            // Lowering a purchase below what is already paid is refused: paid 100 against a new
            // total of 80 throws and nothing is saved.
            if (GetPaidAmount() > this.Total)
            {
                throw new CanNotModifyPurchaseToLessThanAlreadyPaidException();
            }

            // Only new purchases get a number, and it is set before the base save so it is written
            // with the row.
            if (isNew)
                Number = GetNextNumber(TransactionType.Purchase);

            bool returnValue = base.SaveChanges();
            // Events fire only when the base save reports success; they are static, so subscribers
            // hear about every purchase.
            if (returnValue)
            {
                if (isNew)
                {
                    if (OnAdded != null) OnAdded(this, null);
                }
                else
                {
                    if (OnUpdated != null) OnUpdated(this, null);
                }
            }
            return returnValue;
        }
        public override bool Delete()
        {
            // Any amount paid, including any linked transaction total, blocks deletion before the
            // base delete is tried.
            if (GetPaidAmount() > 0)
            {
                throw new PurchaseHasPaymentsException();
            }

            bool returnValue = base.Delete();
            
            if (returnValue)
                if (OnDeleted != null) OnDeleted(this, null);

            return returnValue;
        }

        /// <summary>
        /// Snapshot of the current row; this path leaves PaidAmount at 0.
        /// </summary>
        public PurchaseListItem ListItem()
        {
            return new PurchaseListItem(myTransaction);
        }


        public static Purchase Create()
        {
            Purchase purchase = new Purchase();
            return purchase;
        }

        /// <summary>
        /// Returns purchase rows oldest first, each with its paid total summed from linked
        /// transactions. The customer, date and outstanding filters are each passed with the flag
        /// that selects them; the date range, when dateFrom is given, includes both dateFrom and
        /// dateTo.
        /// </summary>
        public static List<PurchaseListItem> List(Client customer = null, DateTime? dateFrom = null, DateTime? dateTo = null, bool outstandingOnly = false)
        {
            using (DataClasses1DataContext myData = new DataClasses1DataContext())
            {
                return myData.Transactions.
                    Where(a => a.transactionType == (int)TransactionType.Purchase).
                    WhereIf(customer != null, a => a.clientLink == customer.ID).
                    WhereIf(dateFrom.HasValue, a => a.date >= dateFrom && a.date <= dateTo).
                    WhereIf(outstandingOnly, a => a.total - a.Transactions1.Sum(b => (decimal?)b.total).GetValueOrDefault(0) > 0).
                    OrderBy(a => a.date).Select(a =>
                        new PurchaseListItem(a.id, a.number.GetValueOrDefault(0), a.date, a.Client.name, a.description, a.total, a.Transactions1.Sum(b=>(decimal?)b.total).GetValueOrDefault(0), a.taxAmount, a.subTotal)).ToList();
            }
        }

        public static event EventHandler OnAdded;
        public static event EventHandler OnUpdated;
        public static event EventHandler OnDeleted;

        public class PurchaseHasPaymentsException : Exception
        {
            public PurchaseHasPaymentsException()
                : base()
            {
            }
        }
        public class PurchaseCanNotChangeDetailsException : Exception
        {
            public PurchaseCanNotChangeDetailsException()
                : base()
            { 
            }
        }
        public class CanNotModifyPurchaseToLessThanAlreadyPaidException : Exception
        {
            public CanNotModifyPurchaseToLessThanAlreadyPaidException()
                : base()
              {               
            }
        }
     
        /// <summary>
        /// Flat, read-only row for purchase lists; values change only through the constructors and
        /// Update methods.
        /// </summary>
        public class PurchaseListItem
        {
            public PurchaseListItem(long id, long purchaseNumber, DateTime dateTime, string clientName, string description, decimal amount, decimal paidAmount, decimal taxAmount, decimal subTotal)
            {
                ID = id;
                // Only the day is kept, so the time of day is dropped for display and grouping.
                Date = dateTime.Date;
                ClientName = clientName;
                Description = description;
                Amount = amount;
                PurchaseNumber = purchaseNumber;
                PaidAmount = paidAmount;
                TaxAmount = taxAmount;
                SubTotal = subTotal;
            }
            internal PurchaseListItem(DataSQL.Transaction myPurchase)
            {
                this.PurchaseNumber = myPurchase.number.GetValueOrDefault(0);
                this.ID = myPurchase.id;
                this.Date = myPurchase.date.Date;
                this.ClientName = myPurchase.Client.name;
                this.Description = myPurchase.description;
                this.Amount = myPurchase.total;
                this.SubTotal = myPurchase.subTotal;
                this.TaxAmount = myPurchase.taxAmount;
            }

            /// <summary>
            /// Refreshes the display values after a purchase is edited; PaidAmount is left as it
            /// was.
            /// </summary>
            public void Update(Purchase Purchase)
            {
                this.Date = Purchase.Date;
                this.ClientName = Purchase.Client.Name;
                this.Description = Purchase.Description;
                this.Amount = Purchase.Total;
                this.PurchaseNumber = Purchase.Number;
                this.TaxAmount = Purchase.TaxAmount;
                this.SubTotal = Purchase.SubTotal;
            }
            public void Update(PurchasePayment payment)
            {
                // Re-queries the database for the purchase's full paid amount rather than adding
                // this payment's value.
                PaidAmount = payment.Purchase.GetPaidAmount();
            }

            public void Update(PurchaseReturnApplication myPurchaseReturnApplication)
            {
                PaidAmount = myPurchaseReturnApplication.Purchase.GetPaidAmount();
            }
            
            public long ID { get; private set; }
            public long PurchaseNumber { get; private set; }

            public DateTime Date { get; private set; }

            public string ClientName { get; private set; } 

            public string Description { get; private set; }

            public decimal Amount { get; private set; }
            public decimal PaidAmount { get; private set; }
            /// <summary>
            /// Amount 100 with PaidAmount 40 gives 60; it goes negative if more was paid than the
            /// amount.
            /// </summary>
            public decimal Balance { get { return Amount - PaidAmount; } }
            public decimal TaxAmount { get; private set; }
            public decimal SubTotal { get; private set; }
        }
    }
}
