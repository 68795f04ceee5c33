/*
 * Invoice wraps a database transaction record of invoice type, exposing its columns as properties
 * and keeping its line items in a detail list bound to that record. Payments are other
 * transactions whose transactionLink points at the invoice, and the paid amount is the sum of
 * their totals. SaveChanges recomputes totals from the details, refuses a total below what is
 * already paid, numbers new invoices and then raises static events. List queries invoices with
 * optional filters into lightweight InvoiceListItem rows, and CreateFromRecurring builds and saves
 * an invoice from a recurring template.
 */
using veldeLio.DataSQL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Linq.Expressions;

namespace veldeLio.Objects
{
    public class Invoice : BaseTransaction
    {
        /// <summary>
        /// Thrown by Delete when the linked payment totals sum to more than zero.
        /// </summary>
        public class InvoiceHasPaymentsException : Exception { }
        public class InvoiceCanNotChangeDetailsException : Exception { }
        /// <summary>
        /// Thrown by SaveChanges when the paid sum exceeds the total just recomputed from the
        /// details.
        /// </summary>
        public class CanNotModifyInvoiceToLessThanAlreadyPaidException : Exception { }
        /// <summary>
        /// Line items bound to myTransaction; SaveChanges derives Total, SubTotal and TaxAmount
        /// from this list.
        /// </summary>
        protected InvoiceTransactionDetail.InvoiceDetailList<InvoiceTransactionDetail> myTransactionDetails;

        /// <summary>
        /// Loads an existing invoice; details are ordered by sortOrder so the list follows the
        /// saved order rather than the database's order.
        /// </summary>
        public Invoice(long id)
            : base(id)
        {
            myTransactionDetails = new InvoiceTransactionDetail.InvoiceDetailList<InvoiceTransactionDetail>(myTransaction, myTransaction.TransactionDetails.OrderBy(a => a.sortOrder));
        }

        /// <summary>
        /// Only reachable through Create and CreateFromRecurring; the base is built with the
        /// Invoice transaction type.
        /// </summary>
        private Invoice()
            : base(TransactionType.Invoice)
        {
            myTransactionDetails = new InvoiceTransactionDetail.InvoiceDetailList<InvoiceTransactionDetail>(myTransaction);
        }

        public long Number
        {
            // A null number reads as 0, which is what an invoice shows before its first
            // SaveChanges assigns one.
            get { return myTransaction.number ?? default(long); }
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

        public string OrderNumber
        {
            // Stored in the transaction's reference column.
            get { return myTransaction.reference; }
            set { myTransaction.reference = value; }
        }

        public long? ClientContactLink
        {
            get { return myTransaction.clientContactLink; }
            set { myTransaction.clientContactLink = value; }
        }

        public ClientContact ClientContact
        {
            // A new ClientContact is built on every read; nothing is cached.
            get { return ClientContactLink == null ? null : new ClientContact(ClientContactLink.Value); }
        }

        /// <summary>
        /// The suburb line carries state and postcode, so they appear only when the suburb is not
        /// blank. For example, address "1 Main St", suburb "Springfield", blank state and postcode
        /// "1234" gives "1 Main St", a line break, then "Springfield    1234". A blank address with
        /// a suburb yields text that starts with the line break.
        /// </summary>
        public string ShippingDisplayAddress
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                if (!string.IsNullOrWhiteSpace(ShippingAddress))
                {
                    sb.Append(ShippingAddress);
                }
                if (!string.IsNullOrWhiteSpace(ShippingSuburb))
                {
                    sb.Append(string.Format("\r\n{0}  {1}  {2}", ShippingSuburb, ShippingState, ShippingPostCode));
                }
                return sb.ToString();
            }
        }

        public InvoiceTransactionDetail.InvoiceDetailList<InvoiceTransactionDetail> Details
        {
            get { return myTransactionDetails; }
        }

        /// <summary>
        /// An unsaved invoice (ID not positive) gets an empty list without a database call.
        /// Otherwise every transaction linked to this ID is returned by date, with its number read
        /// through Transaction2 and 0 when that number is null.
        /// </summary>
        public List<InvoicePayment.InvoicePaymentListItem> GetPayments()
        {
            if(ID > 0)
            using (var db = new DataClasses1DataContext())
            {
                var rlist = db.Transactions.Where(a => a.transactionLink == ID).OrderBy(a => a.date).Select(a =>
                    new InvoicePayment.InvoicePaymentListItem(a.id, a.date, a.Transaction2.number.GetValueOrDefault(0), a.reference, a.total, (TransactionType)a.transactionType)).ToList<InvoicePayment.InvoicePaymentListItem>();
                return rlist;
            }
            else return new List<InvoicePayment.InvoicePaymentListItem>();
        }

        public decimal GetPaidAmount()
        {
            if(ID > 0)
            using (var db = new DataClasses1DataContext())
            {
                // Casting to decimal? lets Sum return null when there are no linked rows, which
                // then becomes 0.
                return db.Transactions.Where(a => a.transactionLink == ID).Sum(a => (decimal?)a.total) ?? 0;
            }
            else return 0;
        }

        public override bool SaveChanges()
        {
            // Captured before the base save so the choice between OnAdded and OnUpdated reflects
            // the state before saving.
            bool isNew = IsNew;
            Total = myTransactionDetails.Sum(a => a.Total);
            SubTotal = myTransactionDetails.Sum(a => a.SubTotal);
            TaxAmount = myTransactionDetails.Sum(a => a.SubTax);
            // Totals are recomputed first so this check uses the new total; paid 150 against
            // details summing to 120 throws and nothing is saved.
            if (GetPaidAmount() > Total) throw new CanNotModifyInvoiceToLessThanAlreadyPaidException();
            
            if (isNew)
            {
                // Numbered before the base save so the number is stored with the new record.
                Number = GetNextNumber(TransactionType.Invoice);
            }

            var r = base.SaveChanges();
            if (r)
            {
                if(isNew)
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
            return r;
        }

        /// <summary>
        /// Static, so handlers receive every invoice's save or delete; the sender is the invoice
        /// and the args are null.
        /// </summary>
        public static event EventHandler OnAdded;
        public static event EventHandler OnUpdated;
        public static event EventHandler OnDeleted;

        /// <summary>
        /// Deletion is refused once any payment amount exists; the time log associations are
        /// cleared before the base delete.
        /// </summary>
        public override bool Delete()
        {
            if (GetPaidAmount() > 0) throw new InvoiceHasPaymentsException();

            myTransaction.TimeLogs.Clear();
            var r = base.Delete();
            if (r && OnDeleted != null)
                OnDeleted(this, null);
            return r;
        }

        /// <summary>
        /// Each source line becomes a new InvoiceTransactionDetail copying the listed fields.
        /// Inside the same loop, SaveChanges runs after every added line, and invoiceToMerge.Delete
        /// is called whenever it succeeds. Either call can throw the paid-amount exceptions above.
        /// </summary>
        public void Merge(Invoice invoiceToMerge)
        {
            foreach (var item in invoiceToMerge.Details)
            {
                Details.Add(new InvoiceTransactionDetail()
                {
                    Amount = item.Amount,
                    Category = item.Category,
                    Description = item.Description,
                    Quantity = item.Quantity,
                    SortOrder = item.SortOrder,
                    TaxCode = item.TaxCode,
                    TaxRate = item.TaxRate,
                    Unit = item.Unit
                });
                if(SaveChanges())
                {
                    invoiceToMerge.Delete();
                }
            }
        }

        /// <summary>
        /// Uses the record constructor, so PaidAmount in the result stays 0.
        /// </summary>
        public InvoiceListItem ListItem()
        {
            return new InvoiceListItem(myTransaction);
        }

        /// <summary>
        /// Returns an unsaved invoice; its number is assigned on the first SaveChanges.
        /// </summary>
        public static Invoice Create()
        {
            var i = new Invoice();
            return i;
        }

        /// <summary>
        /// The copied totals are replaced when nInvoice.SaveChanges recomputes them from the copied
        /// details. Each detail description goes through ToMergedText. Date is read from
        /// NextDateDue before UpdateNextDue advances it. The recurring invoice is saved before the
        /// new one, and the result of the new invoice's save is not checked.
        /// </summary>
        public static Invoice CreateFromRecurring(RecurringInvoice recurringInvoice)
        {
            var nInvoice = new Invoice();
            nInvoice.ClientLink = recurringInvoice.ClientLink;
            nInvoice.ClientContactLink = recurringInvoice.ClientContactLink;
            nInvoice.Comments = recurringInvoice.Comments;
            nInvoice.Date = recurringInvoice.NextDateDue;
            nInvoice.Description = recurringInvoice.Description;
            nInvoice.Notes = recurringInvoice.Notes;
            nInvoice.OrderNumber = recurringInvoice.OrderNumber;
            nInvoice.ShippingAddress = recurringInvoice.ShippingAddress;
            nInvoice.ShippingPostCode = recurringInvoice.ShippingPostCode;
            nInvoice.ShippingState = recurringInvoice.ShippingState;
            nInvoice.ShippingSuburb = recurringInvoice.ShippingSuburb;
            nInvoice.TaxAmount = recurringInvoice.TaxAmount;
            nInvoice.SubTotal = recurringInvoice.SubTotal;
            nInvoice.Total = recurringInvoice.Total;
            nInvoice.Template = recurringInvoice.Template;
            foreach (var item in recurringInvoice.Details)
            {
                nInvoice.Details.Add(new InvoiceTransactionDetail()
                {
                    Amount = item.Amount,
                    Category = item.Category,
                    Description = item.Description.ToMergedText(),
                    Quantity = item.Quantity,
                    SortOrder = item.SortOrder,
                    TaxCode = item.TaxCode,
                    TaxRate = item.TaxRate,
                    Unit = item.Unit
                });
            }
            recurringInvoice.UpdateNextDue();
            recurringInvoice.SaveChanges();
            nInvoice.SaveChanges();
            return nInvoice;
        }

        /// <summary>
        /// The customer, date and outstanding filters are each guarded by their flag through
        /// WhereIf. The date filter uses dateTo as the upper bound but is switched on by dateFrom
        /// alone. An invoice is outstanding when its total minus the sum of its Transactions1
        /// totals is above zero; total 500 with payments 200 and 300 leaves 0 and is excluded.
        /// PaidAmount in each row is computed from the same sum, with 0 when there are none.
        /// </summary>
        public static List<InvoiceListItem> List(Client customer = null, DateTime? dateFrom = null, DateTime? dateTo = null, bool outstandingOnly = false)
        {
            using (DataClasses1DataContext db = new DataClasses1DataContext())
            {
                return db.Transactions.Where(a => a.transactionType == (byte)BaseTransaction.TransactionType.Invoice)
                    .WhereIf(customer != null, a => a.clientLink == customer.ID).WhereIf(dateFrom != null, a => a.date >= dateFrom && a.date <= dateTo)
                    .WhereIf(outstandingOnly, a => (a.total - (a.Transactions1.Sum(b => (decimal?)b.total) ?? 0)) > 0)
                    .OrderBy(a => a.date).Select(a =>
                        new InvoiceListItem(a.id, a.number.GetValueOrDefault(0), a.date, a.Client.name, a.description, a.total, (a.Transactions1.Sum(b => (decimal?)b.total)).GetValueOrDefault(0), a.taxAmount, a.subTotal)).ToList<InvoiceListItem>();
            }
        }

        public class InvoiceListItem
        {
            /// <summary>
            /// Date is truncated to the day so list rows carry no time of day.
            /// </summary>
            public InvoiceListItem(long id, long invoiceNumber, DateTime dateTime, string clientName, string description, decimal amount, decimal paidAmount, decimal taxAmount, decimal subTotal)
            {
                ID = id;
                Date = dateTime.Date;
                ClientName = clientName;
                Description = description;
                Amount = amount;
                InvoiceNumber = invoiceNumber;
                PaidAmount = paidAmount;
                TaxAmount = taxAmount;
                SubTotal = subTotal;
            }

            /// <summary>
            /// Leaves PaidAmount at 0; callers set it later through the payment or credit Update
            /// overloads.
            /// </summary>
            internal InvoiceListItem(DataSQL.Transaction myInvoice)
            {
                InvoiceNumber = myInvoice.number.GetValueOrDefault(0);
                ID = myInvoice.id;
                Date = myInvoice.date.Date;
                ClientName = myInvoice.Client.name;
                Description = myInvoice.description;
                Amount = myInvoice.total;
                TaxAmount = myInvoice.taxAmount;
                SubTotal = myInvoice.subTotal;
            }

            /// <summary>
            /// Refreshes the header fields in place without touching PaidAmount; unlike the
            /// constructors, Date is copied without truncation.
            /// </summary>
            public void Update(Invoice invoice)
            {
                this.Date = invoice.Date;
                ClientName = invoice.Client.Name;
                Description = invoice.Description;
                Amount = invoice.Total;
                InvoiceNumber = invoice.Number;
                TaxAmount = invoice.TaxAmount;
                SubTotal = invoice.SubTotal;
            }

            /// <summary>
            /// PaidAmount is queried again from the database through the payment's invoice rather
            /// than adjusted by this payment's amount.
            /// </summary>
            public void Update(InvoicePayment invoicePayment)
            {
                PaidAmount = invoicePayment.Invoice.GetPaidAmount();
            }

            /// <summary>
            /// Same re-query as the payment overload, reached through the credit application's
            /// invoice.
            /// </summary>
            public void Update(CreditApplication creditApplication)
            {
                PaidAmount = creditApplication.Invoice.GetPaidAmount();
            }

            public long ID { get; private set; }
            public long InvoiceNumber { get; private set; }
            public DateTime Date { get; private set; }
            public string ClientName { get; private set; }
            public string Description { get; private set; }
            public decimal Amount { get; private set; }
            public decimal PaidAmount { get; private set; }
            /// <summary>
            /// Computed on each read; Amount 500 and PaidAmount 200 give 300, and an overpayment
            /// would make it negative.
            /// </summary>
            public decimal Balance
            {
                get
                {
                    return Amount - PaidAmount;
                }
            }
            public decimal TaxAmount { get; private set; }
            public decimal SubTotal { get; private set; }
        }
    }
}
