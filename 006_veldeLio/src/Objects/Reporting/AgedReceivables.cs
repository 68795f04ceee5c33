/*
 * Builds an aged-receivables report with one database query, run once in the constructor. The
 * query takes transactions of type 0 dated on or before the report date whose related
 * Transactions1 rows dated by then sum to less than their total. It groups them by client name and
 * age bucket, and stores one row per group with its total and paid amounts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq.SqlClient;
using veldeLio.DataSQL;

namespace veldeLio.Objects.Reporting
{
    public class AgedReceivables
    {
        #region Properties

        List<AgedReceivablesListItem> details;

        #endregion

        #region Constructors

        public AgedReceivables(int dayInterval, DateTime forDate)
        {
            DayInterval = dayInterval;

            using (DataClasses1DataContext client = new DataClasses1DataContext())
            {

                // The bucket is elapsed days divided by dayInterval, capped at 3. With an interval
                // of 30, 75 days gives 2, so Period is 60, and 200 days gives Period 90. The
                // nullable casts turn empty payment sums into 0.
                details = client.Transactions
                    .Where(a => a.transactionType == 0 && a.date <= forDate && (a.Transactions1.Where(b => b.date <= forDate).Sum(b => (decimal?)b.total) ?? 0) < a.total)
                    .GroupBy(group => new { Client = group.Client.name, Period = Math.Min(((forDate - group.date).Days / dayInterval), 3) })
                    .Select(b => new AgedReceivablesListItem() 
                    {
                        ClientName = b.Key.Client, 
                        Period = b.Key.Period * dayInterval, 
                        Total = ((decimal?)b.Sum(a => a.total) ?? 0), 
                        Paid = ((decimal?)b.Sum(a => a.Transactions1.Where(c => c.date <= forDate).Sum(c => (decimal?)c.total) ?? 0) ?? 0) })
                    .ToList<AgedReceivablesListItem>();

            }
        }

        #endregion

        public class AgedReceivablesListItem
        {
            #region Properties

            public string ClientName { get; internal set; }

            public int Period { get; internal set; }

            public string PeriodText
            {
                get
                {
                    // Bucket 0 means the transactions are less than one interval old.
                    if (Period == 0)
                        return "Current";

                    return string.Format("{0} days", Period);
                }
            }

            public decimal Total { get; internal set; }

            public decimal Paid { get; internal set; }

            /// <summary>
            /// Always positive, because each included transaction has paid less than its total.
            /// </summary>
            public decimal Balance { get { return Total - Paid; } }

            #endregion
        }

        #region Properties

        public List<AgedReceivablesListItem> Details { get { return details; } }

        public int DayInterval { get; private set; }

        #endregion

    }
}
