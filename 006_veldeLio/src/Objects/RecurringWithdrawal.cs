/*
 * Models a recurring withdrawal as a Banking record of the RecurringWithdrawal type, keeping its
 * repeat period, interval, next due date and last used date in nullable columns. Instances come
 * from the factory methods (blank, or copied from a Withdrawal) or by loading an id. UpdateNextDue
 * moves the schedule forward after a use, and SaveChanges and Delete raise static class-wide
 * events once the base operation succeeds. List queries the database straight into lightweight
 * RecurringWithdrawalListItem rows, each with a tax-inclusive total, and a row can be refreshed
 * from a live object with Update.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace veldeLio.Objects
{
    public class RecurringWithdrawal : Banking
    {
        /// <summary>
        /// Static events, so subscribers hear about every instance; they fire only after a
        /// successful base save or delete, and the sender is the affected object.
        /// </summary>
        public static event EventHandler OnUpdated;
        public static event EventHandler OnDeleted;
        public static event EventHandler OnAdded;

        private RecurringWithdrawal()
            : base(BankingType.RecurringWithdrawal, BankingSubType.None)
        {
        }

        private RecurringWithdrawal(Client client, BankingSubType subType)
            : base(BankingType.RecurringWithdrawal, subType)
        {
            myBanking.clientLink = client.ID;
        }

        public RecurringWithdrawal(long id)
            : base(id)
        {
        }

        /// <summary>
        /// Shares one column with RecurringPeriodLink, which exposes the same value as a raw int; a
        /// null column reads as 0.
        /// </summary>
        public RecurringDetails.PeriodType RecurringPeriod
        {
            get { return (RecurringDetails.PeriodType)myBanking.recurringPeriod.GetValueOrDefault(); }
            set { myBanking.recurringPeriod = (int)value; }
        }

        public int RecurringPeriodLink
        {
            get { return myBanking.recurringPeriod.GetValueOrDefault(); }
            set { myBanking.recurringPeriod = value; }
        }

        public int RecurringInterval
        {
            get { return myBanking.recurringInterval.GetValueOrDefault(); }
            set { myBanking.recurringInterval = value; }
        }

        public DateTime NextDateDue
        {
            get { return myBanking.recurringNextDue.GetValueOrDefault(); }
            set { myBanking.recurringNextDue = value; }
        }

        public DateTime LastUsed
        {
            // A null column reads as the fixed default date that Create and List also use, not
            // DateTime.MinValue.
            get { return myBanking.recurringLastUsed.GetValueOrDefault(new DateTime(1971, 1, 1)); }
            private set { myBanking.recurringLastUsed = value; }
        }

        public override bool Delete()
        {
            var result = base.Delete();
            if (result)
            {
                if (OnDeleted != null)
                    OnDeleted(this, null);
            }
            return result;
        }

        public override bool SaveChanges()
        {
            // Saving is refused with an exception, not a false result, when the memo is null,
            // empty or whitespace.
            if (string.IsNullOrWhiteSpace(this.Memo))
                throw new RecurringWithdrawalMemoRequiredException();
            // Read before the base save, so the choice between OnAdded and OnUpdated reflects the
            // state of the record before saving.
            var isNew = this.ID <= 0;
            var result = base.SaveChanges();
            if (result)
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
            return result;
        }

        public RecurringWithdrawalListItem ListItem()
        {
            return new RecurringWithdrawalListItem(myBanking);
        }

        /// <summary>
        /// Advances from the current due date, not from today, so a late use keeps the original
        /// cycle. AddMonths clamps the day, so a date on the 31st moves to the last day of a
        /// shorter month. A period outside the four cases leaves the due date as it is, but
        /// LastUsed is still set to today.
        /// </summary>
        public void UpdateNextDue()
        {
            this.LastUsed = DateTime.Today;
            switch (RecurringPeriod)
            {
                case RecurringDetails.PeriodType.Day:
                    this.NextDateDue = this.NextDateDue.AddDays(RecurringInterval);
                    break;
                case RecurringDetails.PeriodType.Month:
                    this.NextDateDue = this.NextDateDue.AddMonths(RecurringInterval);
                    break;
                case RecurringDetails.PeriodType.Week:
                    // Weeks are turned into days, e.g. interval 2 adds 14 days.
                    this.NextDateDue = this.NextDateDue.AddDays(RecurringInterval * 7);
                    break;
                case RecurringDetails.PeriodType.Year:
                    this.NextDateDue = this.NextDateDue.AddYears(RecurringInterval);
                    break;
            }
        }

        /// <summary>
        /// Gives a blank record with an interval of 1, due today, period value 0 and the fixed
        /// default date for both last used and transaction date.
        /// </summary>
        public static RecurringWithdrawal Create()
        {
            var ii = new RecurringWithdrawal();
            ii.RecurringInterval = 1;
            ii.NextDateDue = DateTime.Today;
            ii.RecurringPeriodLink = 0;
            ii.LastUsed = new DateTime(1971,1,1);
            ii.TransactionDate = new DateTime(1971, 1, 1);
            return ii;
        }

        /// <summary>
        /// Copies the header fields and a new BankingDetail for each source detail, so the two
        /// records share no detail objects; the transaction date is reset to the fixed default
        /// date.
        /// </summary>
        public static RecurringWithdrawal CreateFromWithdrawal(Withdrawal withdrawal)
        {
            var ii = new RecurringWithdrawal();
            ii.RecurringInterval = 1;
            ii.NextDateDue = DateTime.Today;
            ii.RecurringPeriodLink = 0;
            ii.LastUsed = new DateTime(1971, 1, 1);
            ii.Amount = withdrawal.Amount;
            ii.BankAccountLink = withdrawal.BankAccountLink;
            ii.ClientLink = withdrawal.ClientLink;
            ii.Memo = withdrawal.Memo;
            ii.Reference = withdrawal.Reference;
            ii.TransactionDate = new DateTime(1971, 1, 1);
            foreach (var d in withdrawal.Details)
            {
                ii.Details.Add(new BankingDetail
                {
                    Amount = d.Amount,
                    Category = d.Category,
                    Description = d.Description,
                    TaxCode = d.TaxCode,
                    TaxRate = d.TaxRate
                });
            }
            return ii;
        }

        /// <summary>
        /// dateTo is consulted only when dateFrom has a value; ToList runs the query before the
        /// data context is disposed.
        /// </summary>
        public static List<RecurringWithdrawalListItem> List(Client customer = null, DateTime? dateFrom = null, DateTime? dateTo = null)
        {
            using (var db = new global::veldeLio.DataSQL.DataClasses1DataContext())
            {
                return db.Bankings
                    .Where(a => a.bankingType == (int)Banking.BankingType.RecurringWithdrawal)
                    .WhereIf(customer != null, a => a.clientLink == customer.ID)
                    .WhereIf(dateFrom.HasValue, a => a.transactionDate >= (DateTime)dateFrom && a.transactionDate <= dateTo)
                    .OrderBy(a=>a.transactionDate)
                    .Select(a => new RecurringWithdrawalListItem(a.id, a.memo, a.recurringNextDue.GetValueOrDefault(new DateTime(1971,1,1)), a.recurringLastUsed.GetValueOrDefault(new DateTime(1971, 1, 1)), a.Client.name,
                        (RecurringDetails.PeriodType)a.recurringPeriod.GetValueOrDefault(), a.recurringInterval.GetValueOrDefault(), a.BankingDetails.Sum(s=> (decimal?)s.amount+Math.Round((s.amount*(decimal)s.taxrate),2,MidpointRounding.AwayFromZero)).GetValueOrDefault()))
                    .ToList();
            }
        }

        public class RecurringWithdrawalListItem
        {
            public RecurringWithdrawalListItem(long id, string description, DateTime nextDue, DateTime lastUsed, string client, RecurringDetails.PeriodType periodType, int recurringInterval, decimal total)
            {
                ID = id;
                Description = description;
                NextDue = nextDue;
                LastUsed = lastUsed;
                Client = client;
                PeriodType = periodType;
                RecurringInterval = recurringInterval;
                Total = total;
            }

            /// <summary>
            /// Builds a row from a stored Banking record. Here a null interval reads as 1 and a
            /// null last used date reads as DateTime.MinValue, not the fixed date List uses.
            /// </summary>
            internal RecurringWithdrawalListItem(global::veldeLio.DataSQL.Banking RecurringWithdrawal)
            {
                ID = RecurringWithdrawal.id;
                Description = RecurringWithdrawal.memo;
                NextDue = RecurringWithdrawal.recurringNextDue.GetValueOrDefault();
                LastUsed = RecurringWithdrawal.recurringLastUsed.GetValueOrDefault();
                Client = RecurringWithdrawal.Client.name;
                PeriodType = (RecurringDetails.PeriodType)RecurringWithdrawal.recurringPeriod.GetValueOrDefault();
                RecurringInterval = RecurringWithdrawal.recurringInterval.GetValueOrDefault(1);
                Total = RecurringWithdrawal.BankingDetails.Sum(a => (a.amount + Math.Round((a.amount * (decimal)a.taxrate), 2, MidpointRounding.AwayFromZero)));
            }

            public long ID { get; private set; }

            public string Description { get; private set; }

            public DateTime NextDue { get; private set; }

            /// <summary>
            /// Worked out against today on every read; negative once the due date has passed, e.g.
            /// due yesterday gives -1.
            /// </summary>
            public int DaysUntilDue { get { return (NextDue - DateTime.Today).Days; } }

            public DateTime LastUsed { get; private set; }

            public string Client { get; private set; }

            public RecurringDetails.PeriodType PeriodType { get; private set; }

            public int RecurringInterval { get; private set; }

            public decimal Total { get; private set; }

            /// <summary>
            /// Refreshes a displayed row from an edited object without another query; the total
            /// comes from Details.Total.
            /// </summary>
            public void Update(RecurringWithdrawal RecurringWithdrawal)
            {
                Description = RecurringWithdrawal.Memo;
                NextDue = RecurringWithdrawal.NextDateDue;
                LastUsed = RecurringWithdrawal.LastUsed;
                Client = RecurringWithdrawal.Client.Name;
                PeriodType = RecurringWithdrawal.RecurringPeriod;
                RecurringInterval = RecurringWithdrawal.RecurringInterval;
                Total = RecurringWithdrawal.Details.Total;
            }
        }

        /// <summary>
        /// Thrown by SaveChanges when the memo is blank.
        /// </summary>
        public class RecurringWithdrawalMemoRequiredException : Exception { }
    }
}
