/*
 * Models a recurring bill as a transaction with a repeat period, an interval, a next due date and
 * a last used date, plus an ordered list of bill detail lines. Instances are built either by
 * loading an ID, by copying an existing Bill, or with the blank Create, which sets the recurring
 * defaults. UpdateNextDue moves the schedule forward in memory only; SaveChanges checks the
 * description, recomputes the total from the details, persists through the base class and then
 * raises the static added or updated event. List queries the database directly and returns
 * lightweight RecurringBillListItem rows instead of full objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using veldeLio.DataSQL;
using System.Linq.Expressions;

namespace veldeLio.Objects
{
    public class RecurringBill : BaseTransaction
    {
        /// <summary>
        /// Read-only summary row for list displays; its values are copied in when it is built and
        /// change only through Update.
        /// </summary>
        public class RecurringBillListItem
        {
            public RecurringBillListItem(long id, String description, DateTime nextDue, DateTime lastUsed, string client, RecurringDetails.PeriodType periodType,int recurringInterval, decimal total)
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

            internal RecurringBillListItem(Transaction RecurringBill)
            {
                this.ID = RecurringBill.id;
                this.Description = RecurringBill.description;
                // A null next due or last used date becomes DateTime.MinValue here, whereas List
                // substitutes 1971-01-01.
                this.NextDue = RecurringBill.recurringNextDue.GetValueOrDefault().Date;
                this.LastUsed = RecurringBill.recurringLastUsed.GetValueOrDefault().Date;
                this.Client = RecurringBill.Client.name;
                this.PeriodType = (RecurringDetails.PeriodType)RecurringBill.recurringPeriod.GetValueOrDefault(0);
                this.RecurringInterval = RecurringBill.recurringInterval.GetValueOrDefault(1);
                this.Total = RecurringBill.total;
            }

            public long ID { get; private set; }
            public String Description { get; private set; }
            public DateTime NextDue { get; private set; }
            /// <summary>
            /// Recomputed on every read against today's date, so it is negative once overdue:
            /// NextDue on the 10th with today the 7th gives 3, and with today the 12th gives -2.
            /// </summary>
            public int DaysUntilDue { get { return (NextDue - DateTime.Today).Days; } }
            public DateTime LastUsed { get; private set; }
            public string Client { get; private set; }
            public RecurringDetails.PeriodType PeriodType { get; private set; }
            public int RecurringInterval { get; private set; }
            public decimal Total { get; private set; }

            /// <summary>
            /// Refreshes an existing row from an edited bill so a list can be updated without
            /// re-querying.
            /// </summary>
            public void Update(RecurringBill RecurringBill)
            {
                this.Description = RecurringBill.Description;
                this.NextDue = RecurringBill.NextDateDue;
                this.LastUsed = RecurringBill.LastUsed;
                this.Client = RecurringBill.Client.Name;
                this.PeriodType = RecurringBill.RecurringPeriod;
                this.RecurringInterval = RecurringBill.RecurringInterval;
                this.Total = RecurringBill.Total;
            }
        }

        /// <summary>
        /// Thrown by SaveChanges when Description is null, empty or whitespace.
        /// </summary>
        public class RecurringBillDescriptionRequiredException : Exception
        {
        }

        protected BillTransactionDetail.BillDetailList<BillTransactionDetail> myTransactionDetails;
        public RecurringBill(long id)
            : base(id)
        {
            // Existing detail lines are loaded in sortOrder order, so the list keeps the saved
            // line order.
            myTransactionDetails = new BillTransactionDetail.BillDetailList<BillTransactionDetail>(this.myTransaction, myTransaction.TransactionDetails.OrderBy(a=>a.sortOrder));
        }
        private RecurringBill()
            : base(TransactionType.RecurringBill)
        {

            myTransactionDetails = new BillTransactionDetail.BillDetailList<BillTransactionDetail>(this.myTransaction);
        }

        public string Description { get { return myTransaction.description; } set { myTransaction.description = value; } }
        public string Template { get { return myTransaction.template; } set { myTransaction.template = value; } }
        public string Notes { get { return myTransaction.notes; } set { myTransaction.notes = value; } }
        public string Comments { get { return myTransaction.comments; } set { myTransaction.comments = value; } }
        public long? ClientContactLink { get { return myTransaction.clientContactLink; } set { myTransaction.clientContactLink = value; } }
        /// <summary>
        /// RecurringPeriod and RecurringPeriodLink read and write the same stored value, one as the
        /// enum and one as the raw int; a null stored value reads as 0.
        /// </summary>
        public RecurringDetails.PeriodType RecurringPeriod { get { return (RecurringDetails.PeriodType)myTransaction.recurringPeriod.GetValueOrDefault(0); } set { myTransaction.recurringPeriod = (int)value; } }
        public int RecurringPeriodLink { get { return myTransaction.recurringPeriod.GetValueOrDefault(0); } set { myTransaction.recurringPeriod = value; } }
        public int RecurringInterval { get { return myTransaction.recurringInterval.GetValueOrDefault(0); } set { myTransaction.recurringInterval = value; } }
        public DateTime NextDateDue { get { return myTransaction.recurringNextDue.GetValueOrDefault(); } set { myTransaction.recurringNextDue = value; } }
        /// <summary>
        /// A null last used date reads as the 1971-01-01 placeholder that Create also stores; only
        /// UpdateNextDue and the Create methods set it.
        /// </summary>
        public DateTime LastUsed { get { return myTransaction.recurringLastUsed.GetValueOrDefault(new DateTime(1971, 1, 1)); } private set { myTransaction.recurringLastUsed = value; } }


        /// <summary>
        /// Constructs a new ClientContact from the link on every read, and returns null when no
        /// contact is linked.
        /// </summary>
        public ClientContact ClientContact { get { if (ClientContactLink == null) return null; else return new ClientContact(ClientContactLink.Value); } }
        #region Methods
        /// <summary>
        /// Advances from the current NextDateDue rather than from today, so a bill that is several
        /// periods overdue needs several calls to catch up. Nothing is persisted until SaveChanges
        /// is called.
        /// </summary>
        public void UpdateNextDue()
        {
            this.LastUsed = DateTime.Today;

            switch (this.RecurringPeriod)
            {
                case RecurringDetails.PeriodType.Day:
                    this.NextDateDue = this.NextDateDue.AddDays(this.RecurringInterval);
                    break;
                // AddMonths clamps to the end of a shorter month: 31 January with interval 1
                // becomes 28 or 29 February, and later steps start from that earlier day.
                case RecurringDetails.PeriodType.Month:
                    this.NextDateDue = this.NextDateDue.AddMonths(this.RecurringInterval);
                    break;
                case RecurringDetails.PeriodType.Week:
                    // A weekly interval of 2 moves the date forward 14 days; period values not
                    // handled in this switch leave the date unchanged.
                    this.NextDateDue = this.NextDateDue.AddDays(7 * this.RecurringInterval);
                    break;
                case RecurringDetails.PeriodType.Year:
                    this.NextDateDue = this.NextDateDue.AddYears(this.RecurringInterval);
                    break;
            }
        }
        public BillTransactionDetail.BillDetailList<BillTransactionDetail> Details { get { return this.myTransactionDetails; } }

        public override bool SaveChanges()
        {
            // Read before the base save so the right event is chosen afterwards.
            bool wasNew = this.IsNew;

            if (string.IsNullOrWhiteSpace(this.Description))
                throw new RecurringBillDescriptionRequiredException();


            // Overwrites any Total set earlier, including the one copied by Create(Bill), with the
            // sum of the detail lines; an empty detail list gives 0.
            this.Total = this.myTransactionDetails.Sum(a => a.Total);

            bool result = base.SaveChanges();

            if (result)
            {
                // Events are raised only on a successful save and pass null event args.
                if (wasNew && OnAdded != null)
                    OnAdded(this, null);
                else if (!wasNew && OnUpdated != null)
                    OnUpdated(this, null);
            }


            return result;
        }

        public override bool Delete()
        {
            bool result = base.Delete();

            if (result && OnDeleted != null)
                OnDeleted(this, null);

            return result;
        }

        public RecurringBillListItem ListItem()
        {
            return new RecurringBillListItem(myTransaction);
        }

        /// <summary>
        /// Copies the bill's header values and makes new detail objects for each of its lines, so
        /// the recurring bill and the source bill share no detail instances. The schedule starts
        /// due today, with period value 0 and interval 1.
        /// </summary>
        public static RecurringBill Create(Bill bill)
        {
            RecurringBill created = new RecurringBill();

            created.ClientLink = bill.ClientLink;
            created.ClientContactLink = bill.ClientContactLink;
            created.Date = bill.Date;
            created.Description = bill.Description;
            created.TaxAmount = bill.TaxAmount;
            created.SubTotal = bill.SubTotal;
            created.Total = bill.Total;
            created.NextDateDue = DateTime.Today;
            created.RecurringPeriodLink = 0;
            created.RecurringInterval = 1;
            created.LastUsed = new DateTime(1971, 1, 1);

            foreach (var detail in bill.Details)
            {
                created.Details.Add(new BillTransactionDetail { Amount = detail.Amount, Category = detail.Category, Description = detail.Description, SortOrder = detail.SortOrder, TaxCode = detail.TaxCode, TaxRate = detail.TaxRate });
            }


            return created;
        }

        public static RecurringBill Create()
        {
            // Date and LastUsed get the 1971-01-01 placeholder. Description is left unset, so
            // SaveChanges throws until one is provided.
            RecurringBill created = new RecurringBill { Date = new DateTime(1971, 1, 1), NextDateDue = DateTime.Today, RecurringInterval = 1, RecurringPeriodLink = 0, LastUsed = new DateTime(1971, 1, 1) };
            return created;
        }

        public static List<RecurringBillListItem> List(Client customer = null, DateTime? dateFrom = null, DateTime? dateTo = null, bool outstandingOnly = false)
        {
            using (DataClasses1DataContext database = new DataClasses1DataContext())
            {
                // The date filter bounds the bill's date by both dateFrom and dateTo. The
                // outstanding filter keeps a bill whose total exceeds the summed totals of its
                // Transactions1 rows; the cast to decimal? lets an empty set sum to null, which
                // becomes 0. For example, a total of 100 with linked rows of 40 and 60 is
                // excluded, while 100 with only 40 remaining keeps the bill. ToList runs the query
                // while the data context is still open.
                var result = database.Transactions.Where(a => a.transactionType == (int)BaseTransaction.TransactionType.RecurringBill)
                                                 .WhereIf(customer != null, a => a.clientLink == customer.ID)
                                                 .WhereIf(dateFrom.HasValue, a => a.date >= dateFrom && a.date <= dateTo)
                                                 .WhereIf(outstandingOnly, a => a.total - (a.Transactions1.Sum(b => (decimal?)b.total)).GetValueOrDefault(0) > 0)
                                                 .OrderBy(a => a.date)
                                                 .Select(a => new RecurringBillListItem(a.id, a.description, a.recurringNextDue.GetValueOrDefault(new DateTime(1971, 1, 1)), a.recurringLastUsed.GetValueOrDefault(new DateTime(1971, 1, 1)), a.Client.name, (RecurringDetails.PeriodType)a.recurringPeriod.GetValueOrDefault(0), a.recurringInterval.GetValueOrDefault(0), a.total ))
                                                 .ToList();
                return result;
            }
        }
        #endregion


        #region Events

        /// <summary>
        /// These static events fire for every recurring bill, with the bill as sender.
        /// </summary>
        public static event EventHandler OnAdded;

        public static event EventHandler OnUpdated;

        public static event EventHandler OnDeleted;

        #endregion

    }
}
