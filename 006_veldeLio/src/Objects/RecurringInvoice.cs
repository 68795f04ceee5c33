/*
 * Represents a recurring invoice as a thin wrapper over a data-layer Transaction row
 * (myTransaction, from the base class): most properties read and write that row's columns, and
 * nullable recurring columns are given defaults on read. New instances come only from the two
 * Create methods, either empty or copied from an Invoice, and stay unsaved until SaveChanges.
 * SaveChanges checks for a description, recomputes header totals from the detail lines, saves
 * through the base class and then raises the static OnAdded or OnUpdated event. Delete raises
 * OnDeleted, and UpdateNextDue moves the schedule forward. List queries stored rows into
 * RecurringInvoiceListItem snapshots, which a UI can refresh with Update after an edit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using veldeLio.DataSQL;

namespace veldeLio.Objects
{
    /// <summary>
    /// A recurring invoice that can be instantiated as an invoice when its next due date comes
    /// </summary>
    public class RecurringInvoice : BaseTransaction
    {
        #region Public classes

        /// <summary>
        /// An item for the UI listview
        /// </summary>
        public class RecurringInvoiceListItem
        {
            /// <summary>
            /// Used by the List query projection; both dates are cut to midnight so that
            /// DaysUntilDue counts whole days.
            /// </summary>
            public RecurringInvoiceListItem(long id, string description, DateTime nextDue, DateTime lastUsed, string client, RecurringDetails.PeriodType periodType, int recurringInterval, decimal total)
            {
                this.ID = id;
                this.Description = description;
                this.NextDue = nextDue.Date;
                this.LastUsed = lastUsed.Date;
                this.Client = client;
                this.PeriodType = periodType;
                this.RecurringInterval = recurringInterval;
                this.Total = total;
            }

            /// <summary>
            /// Builds an item straight from a row. A null next-due or last-used date becomes
            /// DateTime's default date, a null period becomes enum value 0, and a null interval
            /// becomes 1 here, whereas List and the RecurringInterval property read a null interval
            /// as 0.
            /// </summary>
            internal RecurringInvoiceListItem(Transaction recurringInvoice)
            {
                this.ID = recurringInvoice.id;
                this.Description = recurringInvoice.description;
                this.NextDue = recurringInvoice.recurringNextDue.GetValueOrDefault().Date;
                this.LastUsed = recurringInvoice.recurringLastUsed.GetValueOrDefault().Date;
                this.Client = recurringInvoice.Client.name;
                this.PeriodType = (RecurringDetails.PeriodType)recurringInvoice.recurringPeriod.GetValueOrDefault(0);
                this.RecurringInterval = recurringInvoice.recurringInterval.GetValueOrDefault(1);
                this.Total = recurringInvoice.total;
            }

            public long ID { get; private set; }
            public string Description { get; private set; }
            public DateTime NextDue { get; private set; }
            public int DaysUntilDue { 
                get 
                {
                    // Subtracts today's midnight, so a NextDue five days ahead gives 5, today
                    // gives 0, and a past date gives a negative count; any partial day is dropped
                    // by Days.
                    return (NextDue - DateTime.Today).Days;
                }
            }
            public DateTime LastUsed { get; private set; }
            public string Client { get; private set; }
            public RecurringDetails.PeriodType PeriodType { get; private set; }
            public int RecurringInterval { get; private set; }
            public decimal Total { get; private set; }

            /// <summary>
            /// Refreshes an existing item in place from an edited instance, keeping its ID. Unlike
            /// the constructors, it does not cut the dates to midnight, and a null last-used date
            /// arrives as the 1971-01-01 value from the LastUsed getter.
            /// </summary>
            public void Update(RecurringInvoice recurringInvoice)
            {
                this.Description = recurringInvoice.Description;
                this.NextDue = recurringInvoice.NextDateDue;
                this.LastUsed = recurringInvoice.LastUsed;
                this.Client = recurringInvoice.Client.Name;
                this.PeriodType = recurringInvoice.RecurringPeriod;
                this.RecurringInterval = recurringInvoice.RecurringInterval;
                this.Total = recurringInvoice.Total;
            }
        }

        /// <summary>
        /// Thrown by SaveChanges, before anything is written, when Description is null, empty or
        /// whitespace.
        /// </summary>
        public class RecurringInvoiceDescriptionRequiredException : Exception
        {
            public RecurringInvoiceDescriptionRequiredException()
                : base()
            { }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Loads an existing record through the base class and wraps its detail rows in a list
        /// sorted by sortOrder, so lines appear in their stored order.
        /// </summary>
        public RecurringInvoice(long id)
            : base(id)
        {
            this.myTransactionDetails = new InvoiceTransactionDetail.InvoiceDetailList<InvoiceTransactionDetail>(myTransaction, myTransaction.TransactionDetails.OrderBy(a => a.sortOrder));
        }

        /// <summary>
        /// Private, so new records are made only through Create; the base is given the
        /// RecurringInvoice type, which is what List filters on, and the detail list starts empty.
        /// </summary>
        private RecurringInvoice()
            : base(BaseTransaction.TransactionType.RecurringInvoice)
        {
            this.myTransactionDetails = new InvoiceTransactionDetail.InvoiceDetailList<InvoiceTransactionDetail>(myTransaction);
        }
        #endregion

        #region Public Properties

        public string Description
        {
            get { return this.myTransaction.description; }
            set { this.myTransaction.description = value; }
        }

        public string Template
        {
            get { return this.myTransaction.template; }
            set { this.myTransaction.template = value; }
        }

        public string ShippingAddress
        {
            get { return this.myTransaction.shippingAddress; }
            set { this.myTransaction.shippingAddress = value; }
        }
        public string ShippingState
        {
            get { return this.myTransaction.shippingState; }
            set { this.myTransaction.shippingState = value; }
        }
        public string ShippingSuburb
        {
            get { return this.myTransaction.shippingSuburb; }
            set { this.myTransaction.shippingSuburb = value; }
        }
        public string ShippingPostCode
        {
            get { return this.myTransaction.shippingPostCode; }
            set { this.myTransaction.shippingPostCode = value; }
        }

        public string Notes
        {
            get { return this.myTransaction.notes; }
            set { this.myTransaction.notes = value; }
        }

        public string Comments
        {
            get { return this.myTransaction.comments; }
            set { this.myTransaction.comments = value; }
        }

        /// <summary>
        /// Stored in the row's reference column.
        /// </summary>
        public string OrderNumber
        {
            get { return this.myTransaction.reference; }
            set { this.myTransaction.reference = value; }
        }

        public long? ClientContactLink
        {
            get { return this.myTransaction.clientContactLink; }
            set { this.myTransaction.clientContactLink = value; }
        }

        /// <summary>
        /// How often the recurring invoice is instantiated
        /// </summary>
        public RecurringDetails.PeriodType RecurringPeriod
        {
            // A null column reads as enum value 0; the setter always stores a value, so the column
            // is no longer null after any assignment.
            get { return (RecurringDetails.PeriodType)this.myTransaction.recurringPeriod.GetValueOrDefault(0); }
            set { this.myTransaction.recurringPeriod = (int)value;  }

        }

        /// <summary>
        /// How often the recurring invoice is instantiated
        /// </summary>
        public int RecurringPeriodLink
        {
            // Exposes the same column as RecurringPeriod as a plain int, so setting either one
            // changes the other.
            get { return this.myTransaction.recurringPeriod.GetValueOrDefault(0); }
            set { this.myTransaction.recurringPeriod = value; }

        }

        /// <summary>
        /// How many PeriodTypes between instantiations
        /// </summary>
        public int RecurringInterval
        {
            // A null column reads as 0, and with 0 UpdateNextDue leaves NextDateDue where it is.
            get { return this.myTransaction.recurringInterval.GetValueOrDefault(0); }
            set { this.myTransaction.recurringInterval = value; }
        }

        /// <summary>
        /// The next date that this RecurringInvoice is due to be instantiated into an invoice
        /// </summary>
        public DateTime NextDateDue
        {
            // A null column reads as DateTime's default date, not the 1971-01-01 value that
            // LastUsed uses.
            get { return this.myTransaction.recurringNextDue.GetValueOrDefault(); }
            set { this.myTransaction.recurringNextDue = value; }
        }
        /// <summary>
        /// The last date that this invoice used to create an action
        /// </summary>
        public DateTime LastUsed
        {
            // A null column reads as 1971-01-01, the same placeholder that both Create methods and
            // List use for "never used". The private setter means only UpdateNextDue and Create
            // change it.
            get { return this.myTransaction.recurringLastUsed.GetValueOrDefault(new DateTime(1971, 1, 1)); }
            private set { this.myTransaction.recurringLastUsed = value; }
        }

        public ClientContact ClientContact
        {
            get 
            {
                // Builds a new ClientContact on each read, so callers get separate objects; with
                // no link it returns null.
                if (this.ClientContactLink == null)
                {
                    return null;
                }
                return new ClientContact(this.ClientContactLink.Value);
            }
        }
        #endregion

        #region Public functions

        /// <summary>
        /// Marks today as last used and moves NextDateDue forward from the previous due date, not
        /// from today, so a late run keeps the schedule anchored. Only one step is taken per call,
        /// so after several missed periods the date may still be in the past. A monthly schedule
        /// due on 31 January becomes 28 or 29 February, and the step after that lands on the 28th
        /// or 29th of March. A period value not listed below leaves the date unchanged. Nothing is
        /// stored until SaveChanges.
        /// </summary>
        public void UpdateNextDue()
        {
            this.LastUsed = DateTime.Today;

            switch (this.RecurringPeriod)
            {
                case RecurringDetails.PeriodType.Day:
                    this.NextDateDue = this.NextDateDue.AddDays(this.RecurringInterval);
                    break;
                case RecurringDetails.PeriodType.Month:
                    this.NextDateDue = this.NextDateDue.AddMonths(this.RecurringInterval);
                    break;
                case RecurringDetails.PeriodType.Week:
                    // For example, an interval of 2 moves the date 14 days.
                    this.NextDateDue = this.NextDateDue.AddDays(7 * this.RecurringInterval);
                    break;
                case RecurringDetails.PeriodType.Year:
                    this.NextDateDue = this.NextDateDue.AddYears(this.RecurringInterval);
                    break;
            }
        }

        /// <summary>
        /// The first line is the street address. The second line starts with CRLF and holds suburb,
        /// state and postcode separated by two spaces. State and postcode appear only when the
        /// suburb is not blank, and a blank address with a suburb gives text that starts with the
        /// line break.
        /// </summary>
        public string ShippingDisplayAddress
        {
            get
            {
                var b = new StringBuilder();
                if (!String.IsNullOrWhiteSpace(this.ShippingAddress))
                {
                    b.Append(this.ShippingAddress);
                }
                if (!String.IsNullOrWhiteSpace(this.ShippingSuburb))
                {
                    b.Append(String.Format("\r\n{0}  {1}  {2}", this.ShippingSuburb, this.ShippingState, this.ShippingPostCode));
                }
                return b.ToString();

            }
        }

        /// <summary>
        /// Returns the same list instance every time; Create copies lines by adding to it.
        /// </summary>
        public InvoiceTransactionDetail.InvoiceDetailList<InvoiceTransactionDetail> Details
        {
            get { return this.myTransactionDetails; }
        }

        public override bool SaveChanges()
        {
            // Read before the base save so that the choice between OnAdded and OnUpdated reflects
            // the state before saving.
            var isNew = this.IsNew;
            if (String.IsNullOrWhiteSpace(this.Description))
            {
                throw new RecurringInvoiceDescriptionRequiredException();

            }

            // update the totals
            this.Total = this.myTransactionDetails.Sum(a => a.Total);
            // Header totals are always rebuilt from the lines, which overwrites any totals copied
            // in by Create; with no lines all three become 0.
            this.SubTotal = this.myTransactionDetails.Sum(a => a.SubTotal);
            this.TaxAmount = this.myTransactionDetails.Sum(a => a.SubTax);

            // The events fire only when the base save reports success; a failed save returns false
            // without raising anything.
            var retVal = base.SaveChanges();
            if (retVal)
            {
                // notify the event system
                if (isNew)
                {
                    // The events are static, so every subscriber hears about every instance; the
                    // sender is the instance and the event args are null.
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
            // OnDeleted is raised only when the base delete reports success.
            bool retVal = base.Delete();
            
            if (retVal)
            {
                if (OnDeleted != null)
                {
                    OnDeleted(this, null);
                }
            }
            return retVal;

        }

        #region list management

        /// <summary>
        /// Returns a snapshot of the row's current values, which does not follow later edits unless
        /// Update is called on it.
        /// </summary>
        public RecurringInvoiceListItem ListItem()
        {
            return new RecurringInvoiceListItem(this.myTransaction);
        }
        #endregion
        #endregion

        #region Static functions
        /// <summary>
        /// Create a RecurringInvoice from an Invoice
        /// </summary>
        /// <param name="invoice">The invoice to copy</param>
        public static RecurringInvoice Create(Invoice invoice)
        {
            // Copies the invoice's header fields and lines into a new unsaved record, with a
            // default schedule of every 1 day, due today and never used; the caller must call
            // SaveChanges to store it.
            var recurringInvoice = new RecurringInvoice();
            recurringInvoice.ClientLink = invoice.ClientLink;
            recurringInvoice.ClientContactLink = invoice.ClientContactLink;
            recurringInvoice.Comments = invoice.Comments;
            // The invoice date is copied here, whereas the empty Create sets the 1971-01-01
            // placeholder.
            recurringInvoice.Date = invoice.Date;
            recurringInvoice.Description = invoice.Description;
            recurringInvoice.Notes = invoice.Notes;
            recurringInvoice.OrderNumber = invoice.OrderNumber;
            recurringInvoice.ShippingAddress = invoice.ShippingAddress;
            recurringInvoice.ShippingPostCode = invoice.ShippingPostCode;
            recurringInvoice.ShippingState = invoice.ShippingState;
            recurringInvoice.ShippingSuburb = invoice.ShippingSuburb;
            recurringInvoice.TaxAmount = invoice.TaxAmount;
            recurringInvoice.SubTotal = invoice.SubTotal;
            recurringInvoice.Total = invoice.Total;
            recurringInvoice.Template = invoice.Template;

            recurringInvoice.RecurringPeriod = RecurringDetails.PeriodType.Day;
            recurringInvoice.RecurringInterval = 1;
            recurringInvoice.LastUsed = new DateTime(1971, 1, 1);
            recurringInvoice.NextDateDue = DateTime.Today;

            foreach (var d in invoice.Details)
            {
                // Each line is a new InvoiceTransactionDetail holding copied values, so later
                // edits do not reach the source invoice's lines.
                recurringInvoice.Details.Add(new InvoiceTransactionDetail
                {
                    Amount = d.Amount,
                    Category = d.Category,
                    Description = d.Description,
                    Quantity = d.Quantity,
                    SortOrder = d.SortOrder,
                    TaxCode = d.TaxCode,
                    TaxRate = d.TaxRate,
                    Unit = d.Unit
                });

            }

            return recurringInvoice;
        }

        /// <summary>
        /// Create an empty recurring invoice
        /// </summary>
        public static RecurringInvoice Create()
        {
            // Uses the same default schedule as the copying Create: daily, interval 1, due today,
            // last used 1971-01-01.
            var recurringInvoice = new RecurringInvoice()
            {
                Date = new DateTime(1971, 1, 1),
                RecurringInterval = 1,
                RecurringPeriod = RecurringDetails.PeriodType.Day,
                NextDateDue = DateTime.Today,
                LastUsed = new DateTime(1971, 1, 1),
            };
            return recurringInvoice;
        }

        /// <summary>
        /// A listing of all recurring invoices that match the given criteria
        /// </summary>
        /// <param name="customer">Only invoices of this client, if given</param>
        /// <param name="dateFrom">Start of the date range, if given</param>
        /// <param name="dateTo">End of the date range</param>
        /// <param name="outstandingOnly">Only invoices with an amount outstanding</param>
        public static List<RecurringInvoiceListItem> List(Client customer = null, DateTime? dateFrom = null, DateTime? dateTo = null, bool outstandingOnly = false)
        {
            // The data context is disposed when this block ends, so the query must be run inside
            // it.
            using (var dataContext = new DataClasses1DataContext())
            {
                // Only rows stored with the RecurringInvoice type are read. The date filter tests
                // the record's date column, not its next-due date. The outstanding test subtracts
                // the sum of related Transactions1 totals from the row total; the cast to decimal?
                // makes an empty set sum to null, which becomes 0. For example, a total of 100
                // with related totals of 40 and 60 leaves 0, so that row is left out.
                var q = dataContext.Transactions.Where(a => a.transactionType == (short)TransactionType.RecurringInvoice)
                    .WhereIf(customer != null, a => a.clientLink == customer.ID)
                    .WhereIf(dateFrom.HasValue,
                                    a => a.date >= (DateTime)dateFrom && a.date <= dateTo)
                            .WhereIf(outstandingOnly, a => (a.total - a.Transactions1.Sum(b => (decimal?)b.total).GetValueOrDefault(0)) > 0)

                    .OrderBy(a => a.date)
                    .Select(a => new RecurringInvoiceListItem(
                        a.id,                       // id
                        a.description,            // description
                        a.recurringNextDue.GetValueOrDefault(new DateTime(1971, 1, 1)),   // next Due
                        a.recurringLastUsed.GetValueOrDefault(new DateTime(1971, 1, 1)), // date last used
                        a.Client.name,          // Client
                        (RecurringDetails.PeriodType)a.recurringPeriod.GetValueOrDefault(0),
                        a.recurringInterval.GetValueOrDefault(0),
                        a.total));             // total


                // ToList runs the query and builds the items while the context is still open.
                return q.ToList();
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Static events are shared by all instances, and a handler stays attached, together with
        /// its target, until it is removed.
        /// </summary>
        public static event EventHandler OnAdded;
        public static event EventHandler OnUpdated;
        public static event EventHandler OnDeleted;
        #endregion

        /// <summary>
        /// Holds the detail lines; both constructors set it, and SaveChanges sums it to produce the
        /// header totals.
        /// </summary>
        protected InvoiceTransactionDetail.InvoiceDetailList<InvoiceTransactionDetail> myTransactionDetails;


    }
}
