/*
 * Wraps a transaction record of type Bill and its ordered detail lines, with header properties
 * that read and write straight through to that record. Saving recomputes subtotal, total and tax
 * from the detail lines, requires an invoice number and refuses a total below the amount already
 * paid, then raises a static added or updated event. Payments are transactions whose
 * transactionLink holds this bill's ID; they drive the paid amount, the delete guard and list
 * balances. Static methods create bills, generate one from a recurring bill, and query read-only
 * BillListItem rows for filtered and due lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using veldeLio.DataSQL;
using System.Linq.Expressions;

namespace veldeLio.Objects
{
    public class Bill : BaseTransaction
    {
        public Bill(long id) : base(id)
        {
            // Loads an existing bill; detail lines are ordered by sortOrder so they keep the order
            // they were saved in.
            myTransactionDetails = new BillTransactionDetail.BillDetailList<BillTransactionDetail>(myTransaction, (this.myTransaction.TransactionDetails.OrderBy(a => a.sortOrder)));
        }
       

        /// <summary>
        /// Reached only through Create and CreateFromRecurring; the base is given the Bill type,
        /// and the detail list starts empty.
        /// </summary>
        private Bill() : base(BaseTransaction.TransactionType.Bill)
        {
            myTransactionDetails = new BillTransactionDetail.BillDetailList<BillTransactionDetail>(myTransaction);
        }

        private BillTransactionDetail.BillDetailList<BillTransactionDetail> myTransactionDetails;

        public string Description
        {
            get
            {
                return myTransaction.description;
            }
            set
            {
                myTransaction.description = value;
            }
        }

        /// <summary>
        ///     Contact to whom we sent invoice
        /// </summary>
        public long? ClientContactLink
        {
            get
            {
                return myTransaction.clientContactLink;
            }
            set
            {
                myTransaction.clientContactLink = value;
            }
        }

        public string InvoiceNumber
        {
            get
            {
                return myTransaction.reference;
            }
            set
            {
                myTransaction.reference = value;
            }
        }

        /// <summary>Gets the client defined in link</summary>
        public ClientContact ClientContact { get {
            // Each read builds a new ClientContact from the stored link, so changes to the link
            // show up on the next read.
            if (this.ClientContactLink == null) return null;
            return new ClientContact(this.ClientContactLink.Value);
        } }

        public BillTransactionDetail.BillDetailList<BillTransactionDetail> Details { get {
            return this.myTransactionDetails;
        } }


        public DateTime? DateDue
        {
            get
            {
                return myTransaction.dateDue;
            }
            set
            {
                myTransaction.dateDue = value;
            }
        }

        /// <summary>
        ///     Get the payments that this bill has been allocated to
        /// </summary>
        public List<BillPayment.BillPaymentListItem> GetPayments()
        {
            // A bill with no positive ID has no payments to find, so an empty list is returned
            // without opening a data context.
            if (this.ID > 0)
            using (var databaseEntities = new DataClasses1DataContext())
            {
                // Each row holds the payment's id, date, reference and total, plus the reference
                // of the related Transaction2 record, ordered by payment date.
                return (from a in databaseEntities.Transactions
                        where a.transactionLink == this.ID
                        orderby a.date
                            select new BillPayment.BillPaymentListItem
                                (a.id,a.date,a.Transaction2.reference,a.reference,a.total)).ToList();
            }
            return new List<BillPayment.BillPaymentListItem>();
        }

        public decimal GetPaidAmount()
        {
            if (this.ID > 0) 
                using (var context = new DataClasses1DataContext())
            {
                // The cast to decimal? lets Sum over zero payments give null, which becomes 0
                // instead of failing; payments of 40 and 60 give 100.
                return (from a in context.Transactions
                       where a.transactionLink == this.ID
                       select (decimal?)a.total).Sum() ?? 0;
            }
            return 0;
        }

        public override bool SaveChanges()
        {
            // Read before the base save runs, so the choice between OnAdded and OnUpdated uses the
            // state the bill had on entry.
            var xNew = IsNew;
            // Totals are rebuilt from the lines on every save and overwrite any values set
            // directly; lines of 100 + 15 tax and 50 + 7.5 tax give SubTotal 150, TaxAmount 22.5
            // and Total 172.5.
            SubTotal = myTransactionDetails.Sum(a => a.Amount);
            Total = myTransactionDetails.Sum(a => a.Total);
            TaxAmount = myTransactionDetails.Sum(a => a.Tax);
            if (string.IsNullOrWhiteSpace(this.InvoiceNumber))
            {
                throw new BillInvoiceNumberRequiredException();
            }
            // Checked against the just-recomputed Total: if 200 is already paid and the lines now
            // total 172.5, this throws before anything is saved. A new bill has no ID, so its paid
            // amount is 0.
            if (this.GetPaidAmount() > this.Total)
            {
                throw new CanNotModifyBillToLessThanAlreadyPaidException();
            }
            var result =base.SaveChanges();
            // Events fire only when the base save reports success, with the bill as sender and
            // null event arguments.
            if (result)
            {
                if (xNew)
                {
                    if (OnAdded != null)
                        OnAdded(this, null);
                }
                else {
                    if (OnUpdated != null)
                        OnUpdated(this, null);
                }
            }
            return result;
        }

        public override bool Delete()
        {
            // Any payment at all blocks deletion; OnDeleted is raised only after a successful base
            // delete.
            if (GetPaidAmount() > 0)
            {
                throw new BillHasPaymentsException();
            }
            var result = base.Delete();
            if (result && OnDeleted != null)
            {
                OnDeleted(this, null);
            }
            return result;
        }

        public BillListItem ListItem()
        {
            // This constructor does not set PaidAmount, so the item starts at 0 paid until
            // Update(BillPayment) is called.
            return new BillListItem(myTransaction);
        }

        public class BillHasPaymentsException:Exception
        {
            public BillHasPaymentsException() { }
        }

        public class CanNotModifyBillToLessThanAlreadyPaidException : Exception
        {
            public CanNotModifyBillToLessThanAlreadyPaidException() { }
        }

        public class BillInvoiceNumberRequiredException : Exception
        {
            public BillInvoiceNumberRequiredException() { }
        }

        /// <summary>
        /// Read-only row for bill lists; values change only through the constructors and the two
        /// Update methods.
        /// </summary>
        public class BillListItem
        {
            public BillListItem(long id, string invoiceNumber, DateTime dateTime, string clientName, string description, decimal amount, DateTime? dateDue,decimal paidAmount, decimal subTotal, decimal taxAmount)
            {
                this.ID = id;
                // The time part is dropped so rows compare and display by day.
                this.Date = dateTime.Date;
                this.ClientName = clientName;
                this.Description = description;
                this.Amount = amount;
                this.InvoiceNumber = invoiceNumber;
                this.DateDute = dateDue;
                this.PaidAmount = paidAmount;
                this.SubTotal = subTotal;
                this.TaxAmount = taxAmount;
            }
            internal BillListItem(Transaction myBill)
            {
                this.InvoiceNumber = myBill.reference;
                ID = myBill.id;
                Date = myBill.date.Date;
                ClientName = myBill.Client.name;
                Description = myBill.description;
                Amount = myBill.total;
                DateDute = myBill.dateDue;
                SubTotal = myBill.subTotal;
                TaxAmount = myBill.taxAmount;
            }
            /// <summary>
            /// Refreshes the header values from a bill but leaves ID and PaidAmount unchanged.
            /// </summary>
            public void Update(Bill Bill)
            {
                Date = Bill.Date;
                ClientName = Bill.Client.Name;
                Description = Bill.Description;
                Amount = Bill.Total;
                InvoiceNumber = Bill.InvoiceNumber;
                DateDute = Bill.DateDue;
                TaxAmount = Bill.TaxAmount;
                SubTotal = Bill.SubTotal;
            }
            public void Update(BillPayment billPayment)
            {
                var z = billPayment.Bill;
                // Re-queries the paid total for the payment's bill, so the row reflects all
                // payments, not only this one.
                this.PaidAmount = z.GetPaidAmount();

            }
            public long ID { get; private set; }
            public string InvoiceNumber { get; private set; }
            public DateTime Date { get; private set; }
            public string ClientName { get; private set; }
            public string Description { get; private set; }
            public DateTime? DateDute { get; private set; }
            public decimal Amount { get; private set; }
            public decimal PaidAmount { get; private set; }
            /// <summary>
            /// Computed on each read; an Amount of 172.5 with 100 paid gives 72.5.
            /// </summary>
            public decimal BalanceDue { get {
                return (this.Amount - this.PaidAmount);
            } }
            public decimal TaxAmount { get; private set; }
            public decimal SubTotal { get; private set; }
        }

        public static Bill Create()
        {
            Bill x = new Bill();
            return x;
        }

        /// <summary>
        /// Copies the recurring bill's header and lines, advances and saves the recurring bill,
        /// then saves the new bill, whose totals are recomputed from the copied lines during that
        /// save.
        /// </summary>
        public static Bill CreateFromRecurring(RecurringBill recurringBill)
        {
            var x = new Bill();
            x.ClientLink = recurringBill.ClientLink;
            x.ClientContactLink = recurringBill.ClientContactLink;
            x.Date = recurringBill.NextDateDue;
            x.Description = recurringBill.Description;
            x.TaxAmount = recurringBill.TaxAmount;
            x.SubTotal = recurringBill.SubTotal;
            x.Total = recurringBill.Total;
            // A non-blank value is needed here, or SaveChanges would throw
            // BillInvoiceNumberRequiredException.
            x.InvoiceNumber = "NA";
            foreach (var detail in recurringBill.Details)
            {
                x.Details.Add(new BillTransactionDetail()
                {
                    Amount = detail.Amount,
                    Category = detail.Category,
                    Description = detail.Description.ToMergedText(),
                    SortOrder = detail.SortOrder,
                    TaxCode = detail.TaxCode,
                    TaxRate = detail.TaxRate
                });
            }
            recurringBill.UpdateNextDue();
            recurringBill.SaveChanges();
            x.SaveChanges();
            return x;         
        }
        /// <summary>
        ///     Gets a list of bills according to the filter parameters
        /// </summary>
        public static List<BillListItem> List(Client customer = null, DateTime? dateFrom = null, DateTime? dateTo = null, bool outstandingOnly = false)
        {
            using (var databaseEntities = new DataClasses1DataContext())
            {
                // Paid amount is summed in the query from linked Transactions1 rows, with the
                // nullable cast giving 0 for unpaid bills. When dateFrom is given, both ends of
                // the range are inclusive, and outstanding-only keeps rows where total minus paid
                // is above 0.
                return (from a in databaseEntities.Transactions
                            .Where(a => a.transactionType == (int)TransactionType.Bill)
                            .WhereIf(customer != null, a => a.clientLink == customer.ID)
                            .WhereIf(dateFrom != null, a => a.date >= dateFrom && a.date <= dateTo)
                            .WhereIf(outstandingOnly, a => (a.total) - (a.Transactions1.Sum(b => (decimal?)b.total) ?? 0) > 0)
orderby a.date
                        select new BillListItem(a.id,a.reference,a.date,a.Client.name,a.description,a.total,a.dateDue,(a.Transactions1.Sum(b => (decimal?)b.total) ?? 0), a.subTotal,a.taxAmount)).ToList();
            }
        }

        /// <summary>
        ///     Get all outstanding bills due before, or less than 7 days after, the specified date
        /// </summary>
        public static List<BillListItem> ListDue(DateTime dueOn, Client customer = null)
        {
            using (var databaseEntities = new DataClasses1DataContext())
            {
                // Keeps unpaid bills where dateDue minus dueOn is under 7 whole days: due 6 days
                // after dueOn is kept, due 10 days after is dropped, and overdue bills give
                // negative days and are kept. A missing due date counts as 1 January 2000, so for
                // later dueOn values such bills are kept.
                return (from a in databaseEntities.Transactions
                                    .Where(a => a.transactionType == (int)TransactionType.Bill)
                                    .Where(a => (a.total - (a.Transactions1.Sum(b => (decimal?)b.total) ?? 0)) > 0)
                                    .Where(a => (a.dateDue.GetValueOrDefault(new DateTime(2000,1,1)) - dueOn).Days < 7)
                                    .WhereIf(customer != null, a => a.clientLink == customer.ID)
orderby a.date
                        select new BillListItem(a.id, a.reference, a.date, a.Client.name, a.description, a.total, a.dateDue, (a.Transactions1.Sum(b => (decimal?)b.total) ?? 0),a.subTotal, a.taxAmount)).ToList();
            }
        }
        
        /// <summary>
        /// Static, so every subscriber hears about changes to every bill, and handlers stay
        /// attached until they are removed.
        /// </summary>
        public static event EventHandler OnAdded;
        public static event EventHandler OnUpdated;
        public static event EventHandler OnDeleted;

    }
}
