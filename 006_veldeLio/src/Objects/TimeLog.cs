/*
 * Wraps one time-log database row so it can be created, edited, priced, saved or deleted, and also
 * offers a detached list-item snapshot and a static query for listing entries. Properties read and
 * write the wrapped row directly, and nothing reaches the database until SaveChanges or Delete
 * submits through the data context inherited from the base class. Setting StartTime or EndTime
 * keeps start no later than end. Charges round the duration up to whole minimum-size blocks before
 * applying the hourly rate and tax. SaveChanges checks category, description and client, stores
 * the computed minutes and raises static events when the save succeeds.
 */
using System;
using System.Collections.Generic;
using veldeLio;
using System.Linq;
using veldeLio.DataSQL;

namespace veldeLio.Objects
{
    public class TimeLog:IO
    {
        /// <summary>
        /// The row every property reads and writes; edits stay in memory until a save submits them.
        /// </summary>
        private DataSQL.TimeLog myTimeLogEntry;

        // MARK: - Constructors

        private TimeLog()
        {
            // Start and end get the same time, so a new entry begins with zero minutes, and a
            // block size of 1 means no rounding.
            DateTime CurrentTime = DateTime.Now;

            DataSQL.TimeLog newTimeLog = new DataSQL.TimeLog
            {
                id = UniqueID,
                minimumMinuteBlockSize = 1,
                startTime = CurrentTime,
                endTime = CurrentTime
            };
            // Queues the row for insertion; it is written only when SaveChanges submits.
            myDb.TimeLogs.InsertOnSubmit(newTimeLog);

            this.myTimeLogEntry = newTimeLog;
        }


        public TimeLog(long id)
        {
            // Looks up the row by id in the inherited data context and throws
            // TimeLogEntryNotFoundException when no row matches.
            this.myTimeLogEntry = myDb.TimeLogs.SingleOrDefault(a => a.id == id);
            if (this.myTimeLogEntry == null) { throw new TimeLogEntryNotFoundException(); }
        }


        // MARK: - Properties

        public long ID { get { return myTimeLogEntry.id; } }


        public Int64? ClientLink
        {
            get
            {
                // A stored client link of 0 means no client: the getter maps 0 to null and the
                // setter maps null to 0.
                if (myTimeLogEntry.clientLink == 0) { return null; }
                return myTimeLogEntry.clientLink;
            }
            set
            {
                if (!value.HasValue)
                {
                    myTimeLogEntry.clientLink = 0;
                }
                else
                {
                    myTimeLogEntry.clientLink = value.Value;
                }
            }
        }
        public Client Client
        {
            get
            {
                // Each read builds a new Client from the link rather than caching one.
                return (this.ClientLink == null) ? null : new Client(this.ClientLink.Value);
            }
            set
            {
                this.ClientLink = value.ID;
            }
        }


        public string Category
        {
            get { return this.myTimeLogEntry.category; }
            set { this.myTimeLogEntry.category = value; }
        }


        public string Description
        {
            get { return this.myTimeLogEntry.description; }
            set { this.myTimeLogEntry.description = value; }
        }


        public double TaxRate
        {
            get { return this.myTimeLogEntry.taxRate; }
            set { this.myTimeLogEntry.taxRate = value; }
        }


        public string TaxCode
        {
            get { return this.myTimeLogEntry.taxCode; }
            set { this.myTimeLogEntry.taxCode = value; }
        }


        public DateTime StartTime
        {
            get { return this.myTimeLogEntry.startTime; }
            set
            {
                this.myTimeLogEntry.startTime = value;
                // Keeps start no later than end: with end 10:00, setting start to 11:00 also moves
                // end to 11:00.
                if (this.myTimeLogEntry.endTime < value) { this.myTimeLogEntry.endTime = value; }
            }
        }


        public DateTime EndTime
        {
            get { return this.myTimeLogEntry.endTime; }
            set
            {
                this.myTimeLogEntry.endTime = value;
                // The mirror rule: setting end before the current start pulls start back to the
                // new end.
                if (this.myTimeLogEntry.startTime > value) { this.myTimeLogEntry.startTime = value; }
            }
        }


        /// <summary>
        /// Rounds the span to whole minutes, with halves going up: 90 minutes 30 seconds gives 91.
        /// </summary>
        public int Minutes { get { return (int)Math.Round((EndTime - StartTime).TotalMinutes, 0, MidpointRounding.AwayFromZero); } }


        public int MinimumMinuteBlockSize
        {
            get { return this.myTimeLogEntry.minimumMinuteBlockSize; }
            set
            {
                // Any value below 2, including zero or negatives, is stored as 1, which means no
                // block rounding.
                if (value > 1)
                {
                    this.myTimeLogEntry.minimumMinuteBlockSize = value;
                }
                else
                {
                    this.myTimeLogEntry.minimumMinuteBlockSize = 1;
                }
            }
        }


        public Boolean Invoiced
        {
            get { return this.myTimeLogEntry.invoiced; }
            set
            {
                this.myTimeLogEntry.invoiced = value;
            }
        }


        public long? InvoiceLink
        {
            get { return this.myTimeLogEntry.invoiceLink; }
            set { this.myTimeLogEntry.invoiceLink = value; }
        }
        public Invoice Invoice
        {
            get { return this.InvoiceLink != null ? new Invoice(this.InvoiceLink.Value) : null; }
        }


        public decimal AmountPerHour
        {
            get { return this.myTimeLogEntry.amountPerHour; }
            set { this.myTimeLogEntry.amountPerHour = value; }
        }


        internal DataSQL.TimeLog Object { get { return this.myTimeLogEntry; } }


        public decimal SubCharge
        {
            get
            {
                // Determine Minutes
                int minutesToApplyCharge = this.Minutes;
                // Short entries are charged at least one block: 5 minutes with a 15-minute block
                // becomes 15.
                if (minutesToApplyCharge < this.MinimumMinuteBlockSize) { minutesToApplyCharge = this.MinimumMinuteBlockSize; }
                if (this.MinimumMinuteBlockSize > 1)
                {
                    int remainder = minutesToApplyCharge % this.MinimumMinuteBlockSize;
                    if (remainder > 0)
                    {
                        // Rounds up to the next whole block: 50 minutes with a 15-minute block
                        // leaves remainder 5, giving (3 + 1) × 15 = 60.
                        minutesToApplyCharge = (minutesToApplyCharge / this.MinimumMinuteBlockSize + 1) * this.MinimumMinuteBlockSize;
                    }
                }

                // Calculate Price
                return (Math.Round((((decimal)minutesToApplyCharge) / new decimal(60) * this.AmountPerHour), 2, MidpointRounding.AwayFromZero));
            }
        }


        public decimal Charge
        {
            // Tax is worked out on the rounded SubCharge and rounded to cents on its own: 80.00 at
            // a rate of 0.075 adds 6.00, for 86.00.
            get { return this.SubCharge + (Math.Round(this.SubCharge * (decimal)this.TaxRate, 2, MidpointRounding.AwayFromZero)); }
        }


        /// <summary>
        /// Applies the same minimum and block rounding as SubCharge but returns hours to four
        /// decimals: 20 minutes with block size 1 gives 0.3333.
        /// </summary>
        public decimal GetChargeQuantityInHours()
        {
            // Determine Minutes
            int minutesToApplyCharge = this.Minutes;
            if (minutesToApplyCharge < this.MinimumMinuteBlockSize) { minutesToApplyCharge = this.MinimumMinuteBlockSize; }
            if (this.MinimumMinuteBlockSize > 1)
            {
                int remainder = minutesToApplyCharge % this.MinimumMinuteBlockSize;
                if (remainder > 0)
                {
                    minutesToApplyCharge = (minutesToApplyCharge / this.MinimumMinuteBlockSize + 1) * this.MinimumMinuteBlockSize;
                }
            }
            return (Math.Round((((decimal)minutesToApplyCharge) / new decimal(60)), 4));
        }


        // MARK: - Methods

        public override Boolean SaveChanges()
        {
            // The list items read this stored minutes column rather than the times, so it is
            // refreshed from start and end before every save.
            this.myTimeLogEntry.minutes = (int)Math.Round((EndTime - StartTime).TotalMinutes, 0, MidpointRounding.AwayFromZero);

            // Validation runs after minutes are stored but before anything is submitted; a missing
            // category, description or client throws instead of saving.
            if (string.IsNullOrWhiteSpace(Category)) { throw new TimeLogCategoryRequiredException(); }
            if (string.IsNullOrWhiteSpace(Description)) { throw new TimeLogDescriptionRequiredException(); }
            if (!this.ClientLink.HasValue) { throw new TimeLogClientRequiredException(); }

            // Picks which event to raise: an ID of zero or below counts as a new entry.
            bool isNew = this.ID <= 0;

            bool didSave = base.SaveChanges();
            // OnAdded or OnUpdated fires only when the base save reports success.
            if (didSave)
            {
                if (isNew)
                {
                    if (OnAdded != null) { OnAdded(this, new EventArgs()); }
                }
                else
                {
                    if (OnUpdated != null) { OnUpdated(this, new EventArgs()); }
                }
            }

            return base.SaveChanges();
        }


        public Boolean Delete()
        {
            // Queues the row for deletion and submits at once; OnDeleted fires only on success.
            myDb.TimeLogs.DeleteOnSubmit(this.myTimeLogEntry);
            Boolean succeeded = base.SaveChanges();
            if (succeeded && OnDeleted != null) { OnDeleted(this, new EventArgs()); }
            return succeeded;
        }


        public void Refresh()
        {
            // Reloads the row from the database while keeping the in-memory property values over
            // what was loaded.
            myDb.Refresh(System.Data.Linq.RefreshMode.KeepCurrentValues, this.myTimeLogEntry);
        }


        public TimeLogEntryListItem ListItem()
        {
            // Reads the client's name through the row's Client association, so the entry needs a
            // linked client row.
            return new TimeLogEntryListItem(this.myTimeLogEntry, this.myTimeLogEntry.Client.name);
        }


        // MARK: - Class Methods


        public static TimeLog Create()
        {
            // The new entry is queued for insert but stays unsaved until SaveChanges validates and
            // submits it.
            var TimeLog = new TimeLog();
            return TimeLog;
        }


        public static List<TimeLogEntryListItem> List(Boolean includeInvoiced = false, DateTime? fromDate = null, DateTime? toDate = null)
        {
            using (DataClasses1DataContext Db = new DataClasses1DataContext())
            {
                var TimeLogs = from a in Db.TimeLogs select a;

                // By default, invoiced entries are left out; the date bounds apply only when given
                // and are inclusive.
                TimeLogs = TimeLogs.WhereIf(includeInvoiced == false, a => a.invoiced == false);
                TimeLogs = TimeLogs.WhereIf(fromDate.HasValue, a => a.startTime >= (DateTime)fromDate);
                TimeLogs = TimeLogs.WhereIf(toDate.HasValue, a => a.endTime <= (DateTime)toDate);
                TimeLogs = TimeLogs.OrderBy(a => a.startTime);

                var returnList = from a in TimeLogs
                                 select new TimeLogEntryListItem(a, a.Client.name);
                
                // Runs the query before the context is disposed, returning entries ordered by
                // start time.
                return returnList.ToList();
            }
        }


        /// <summary>
        /// A read-only snapshot of one entry for lists. It holds no link to the data context, so
        /// later edits to the entry show here only through Update.
        /// </summary>
        public class TimeLogEntryListItem
        {
            internal TimeLogEntryListItem(veldeLio.DataSQL.TimeLog timeLog, string clientName)
            {
                this.ID = timeLog.id;
                
                this.Category = timeLog.category;
                this.Description = timeLog.description;

                this.StartTime = timeLog.startTime;
                this.EndTime = timeLog.endTime;
                this.Minutes = timeLog.minutes;
                
                // Prices from the stored minutes column, so the figures match the entry as of its
                // last save, using helpers that repeat the TimeLog pricing rules.
                this.SubCharge = calculateSubCharge(timeLog.minutes, timeLog.minimumMinuteBlockSize, timeLog.amountPerHour);
                this.Charge = calculateCharge(this.SubCharge, timeLog.taxRate);

                this.Client = clientName;
            }

            public long ID { get; private set; }

            public string Client { get; private set; }

            public string Category { get; private set; }
            public string Description { get; private set; }

            public DateTime StartTime { get; private set; }
            public DateTime EndTime { get; private set; }
            public int Minutes { get; private set; }

            public decimal SubCharge { get; private set; }
            public decimal Charge { get; private set; }


            /// <summary>
            /// Copies the live entry's current values, including Minutes and charges recomputed
            /// from its times; the ID is not copied.
            /// </summary>
            public void Update(TimeLog timeLog)
            {
                this.Category = timeLog.Category;
                this.Description = timeLog.Description;

                this.StartTime = timeLog.StartTime;
                this.EndTime = timeLog.EndTime;
                this.Minutes = timeLog.Minutes;

                this.SubCharge = timeLog.SubCharge;
                this.Charge = timeLog.Charge;

                this.Client = timeLog.Client.Name;
            }


            /// <summary>
            /// Changes the end time here, then loads the entry by ID, sets its end and saves it; if
            /// the entry no longer exists, only this snapshot changes.
            /// </summary>
            public void Update(DateTime newEndTime)
            {
                this.EndTime = newEndTime;
                try
                {
                    TimeLog timeLog = new TimeLog(this.ID);
                    timeLog.EndTime = this.EndTime;
                    timeLog.SaveChanges();
                }
                catch (TimeLogEntryNotFoundException)
                {
                }
            }


            private static decimal calculateSubCharge(int minutes, int minimumMinutes, decimal rate)
            {
                if (minutes < minimumMinutes) { minutes = minimumMinutes; }
                if (minimumMinutes > 1)
                {
                    int remainder = minutes % minimumMinutes;
                    if (remainder > 0)
                    {
                        // Same block rounding as SubCharge: 50 minutes with 15-minute blocks
                        // becomes 60.
                        minutes = (minutes / minimumMinutes + 1) * minimumMinutes;
                    }
                }

                // Calculate Price
                return (Math.Round((((decimal)minutes) / new decimal(60) * rate), 2, MidpointRounding.AwayFromZero));
            }
            private static decimal calculateCharge(decimal subCharge, double taxRate)
            {
                // Tax is rounded to cents separately and added to the subcharge, as in Charge.
                return subCharge + (Math.Round(subCharge * (decimal)taxRate, 2, MidpointRounding.AwayFromZero));
            }
        }


        // MARK: - Events

        public static event EventHandler OnAdded;
        /// <summary>
        /// These events are static, so each subscriber hears about every entry added, updated or
        /// deleted.
        /// </summary>
        public static event EventHandler OnUpdated;
        public static event EventHandler OnDeleted;

        // Exceptions
        public class TimeLogCategoryRequiredException : Exception { }
        public class TimeLogDescriptionRequiredException : Exception { }
        public class TimeLogClientRequiredException : Exception { }
        /// <summary>
        /// Thrown by the id constructor; Update(DateTime) catches it.
        /// </summary>
        public class TimeLogEntryNotFoundException : Exception { }
    }

}
