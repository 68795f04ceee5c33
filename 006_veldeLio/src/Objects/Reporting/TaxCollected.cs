/*
 * Builds a per-category, per-tax-code summary of amounts and tax from transaction detail rows and
 * banking detail rows, read through a LINQ to SQL data context. Each constructor runs four grouped
 * queries: transaction types 0 and 2 are added, type 7 is added using price alone, types 1 and 3
 * are negated, and banking types 0 and 1 are added. The partial rows are concatenated into one
 * list. TaxCollectedList then merges rows that share category and tax code and drops rows that are
 * empty or have a blank tax code. The second constructor scales transaction lines by how much of
 * each transaction's total was covered by linked transactions dated in the range.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.Contracts;
using System.Linq;
using System.Linq.Expressions;
using veldeLio.DataSQL;

namespace veldeLio.Objects.Reporting {
    public class TaxCollected {

        /// <summary>
        /// Assigned once, as the last step of whichever constructor runs; if a query throws, no
        /// object is produced.
        /// </summary>
        private TaxCollectedList<TaxCollectedListItem> taxCollectedSummary;

        /// <summary>
        /// Both bounds are inclusive and compared as full DateTime values, so a toDate at midnight
        /// leaves out later times on that day.
        /// </summary>
        public TaxCollected(DateTime fromDate, DateTime toDate) {
            List<TaxCollectedListItem> taxCollectedSummaryItems;
                using (DataClasses1DataContext myDb = new DataClasses1DataContext()) {
                    // Each line is rounded to cents away from zero before summing. Tax rounds the
                    // unit tax first and then multiplies by quantity. For example, price 9.99,
                    // rate 0.25 and quantity 3 give a unit tax of 2.4975, which rounds to 2.50,
                    // for a tax of 7.50. Rounding the line total 7.4925 instead would give 7.49.
                    taxCollectedSummaryItems = 
                        myDb.TransactionDetails.Where(a => 
                                    a.Transaction.date >= fromDate 
                                    && a.Transaction.date <= toDate 
                                    && (a.Transaction.transactionType == 0 
                                        || a.Transaction.transactionType == 2
                                        )
                                    
                            ).GroupBy(a => new { a.category, a.taxCode }).Select(a => new TaxCollectedListItem(
                                a.Key.category,
                                a.Key.taxCode,
                                a.Sum(b => Math.Round(b.quantity * b.price, 2, MidpointRounding.AwayFromZero)),
                                a.Sum(b => Math.Round(b.quantity * Math.Round((decimal)b.taxrate * b.price, 2, MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero))
                                )).ToList();

                    // Quantity is ignored here: the amount is the summed price, and tax is price
                    // times rate, rounded once per line.
                    taxCollectedSummaryItems.AddRange(
                        myDb.TransactionDetails.Where(a => 
                                    a.Transaction.date >= fromDate 
                                    && a.Transaction.date <= toDate
                                    && a.Transaction.transactionType == 7
                            ).GroupBy(a=>new {a.category, a.taxCode}).Select(a=> new TaxCollectedListItem(
                                a.Key.category, 
                                a.Key.taxCode,
                                a.Sum(b => b.price),
                                a.Sum(b => Math.Round((decimal)b.taxrate * b.price, 2, MidpointRounding.AwayFromZero))
                                )).ToList());

                    // Uses the same formulas as the first query but multiplied by -1. After
                    // merging, these rows subtract from the matching category and tax code.
                    taxCollectedSummaryItems.AddRange(
                        myDb.TransactionDetails.Where(a => 
                                    a.Transaction.date >= fromDate 
                                    && a.Transaction.date <= toDate
                                    && (a.Transaction.transactionType == 1
                                        || a.Transaction.transactionType == 3)
                        ).GroupBy(a=> new { a.category, a.taxCode}).Select(a=> new TaxCollectedListItem(
                            a.Key.category,
                            a.Key.taxCode,
                            -1 * a.Sum(b => Math.Round(b.quantity * b.price, 2, MidpointRounding.AwayFromZero)),
                            -1 * a.Sum(b => Math.Round(b.quantity * Math.Round((decimal)b.taxrate * b.price, 2, MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero))
                            )).ToList());

                    // Banking rows are filtered on their own transactionDate. They contribute
                    // amount as is, with tax rounded once per row from amount times rate.
                    taxCollectedSummaryItems.AddRange(myDb.BankingDetails.Where(a=>a.Banking.transactionDate >= fromDate
                                                                        && a.Banking.transactionDate <= toDate
                                                                        && (a.Banking.bankingType == 1 || a.Banking.bankingType == 0)
                                                                        )
                                                                    .GroupBy(a => new { a.category, a.taxCode})
                                                                    .Select(a => new TaxCollectedListItem(a.Key.category,
                                                                                                        a.Key.taxCode,
                                                                                                        a.Sum(b => b.amount),
                                                                                                        a.Sum(b => Math.Round(b.amount * (decimal)b.taxrate, 2, MidpointRounding.AwayFromZero)))).ToList());

                    // Groups from different queries can share a key; they are combined only here,
                    // inside the list constructor.
                    taxCollectedSummary = new TaxCollectedList<TaxCollectedListItem>(taxCollectedSummaryItems);
                }
        }

        /// <summary>
        /// Transaction lines are not filtered by their own date. The range applies only to the
        /// linked transactions used to scale them.
        /// </summary>
        public TaxCollected(DateTime fromDate, DateTime toDate, Boolean paidOnly) {
            List<TaxCollectedListItem> taxCollectedSummaryItems;
            using (DataClasses1DataContext myDb = new DataClasses1DataContext()) {
                // Each line is multiplied by a ratio: the summed total of transactions whose
                // transactionLink is this transaction's id and whose date is in range, divided by
                // this transaction's total. For example, a total of 200 with 50 linked in range
                // gives 0.25, so a line of 80 counts as 20. The cast to decimal? lets an empty Sum
                // come back as null from SQL, and GetValueOrDefault(0) turns that into a zero
                // contribution. The total != 0 filter keeps the division defined.
                taxCollectedSummaryItems =
                    myDb.TransactionDetails.Where(a =>
                                (a.Transaction.transactionType == 0 
                                    || a.Transaction.transactionType == 2)
                                && a.Transaction.total != 0
                        ).GroupBy(a => new { a.category, a.taxCode }).Select(a => new TaxCollectedListItem(
                            a.Key.category,
                            a.Key.taxCode,
                            a.Sum(b => Math.Round(b.quantity * b.price, 2, MidpointRounding.AwayFromZero) * myDb.Transactions.
                                Where(c => c.transactionLink == b.Transaction.id && c.date >= fromDate && c.date <= toDate).Sum(består => (decimal?)består.total).GetValueOrDefault(0) / b.Transaction.total),
                            a.Sum(b => Math.Round(b.quantity * Math.Round((decimal)b.taxrate * b.price, 2, MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero) * myDb.Transactions.
                                Where(c => c.transactionLink == b.Transaction.id && c.date >= fromDate && c.date <= toDate).Sum(består => (decimal?)består.total).GetValueOrDefault(0) / b.Transaction.total)
                            )).ToList();

                // Applies the same linked-total ratio to the price-only figures used for type 7.
                taxCollectedSummaryItems.AddRange(
                        myDb.TransactionDetails.Where(a => a.Transaction.transactionType == 7
                                    && a.Transaction.total != 0
                        ).GroupBy(a=> new { a.category, a.taxCode}).Select(a=> new TaxCollectedListItem(
                            a.Key.category,
                            a.Key.taxCode,
                            a.Sum(b => b.price * myDb.Transactions.
                                        Where(c => c.transactionLink == b.Transaction.id && c.date >= fromDate && c.date <= toDate).Sum(består => (decimal?)består.total).GetValueOrDefault(0) / b.Transaction.total),
                            a.Sum(b => Math.Round((decimal)b.taxrate * b.price, 2, MidpointRounding.AwayFromZero) * myDb.Transactions.
                                        Where(c => c.transactionLink == b.Transaction.id && c.date >= fromDate && c.date <= toDate).Sum(består => (decimal?)består.total).GetValueOrDefault(0) / b.Transaction.total)
                            )).ToList());

                // Negates the scaled amounts for types 1 and 3, so they offset scaled rows with
                // the same key.
                taxCollectedSummaryItems.AddRange(
                        myDb.TransactionDetails.Where(a=>(a.Transaction.transactionType == 1 || a.Transaction.transactionType == 3)
                        ).GroupBy(a=> new {a.category, a.taxCode}).Select(a=>new TaxCollectedListItem(
                            a.Key.category, a.Key.taxCode,
                            -1 * a.Sum(b=>Math.Round(b.quantity * b.price, 2, MidpointRounding.AwayFromZero) * myDb.Transactions.
                                        Where(c => c.transactionLink == b.Transaction.id && c.date >= fromDate && c.date <= toDate).Sum(består => (decimal?)består.total).GetValueOrDefault(0)/ b.Transaction.total),
                            -1 * a.Sum(b => Math.Round(b.quantity * Math.Round((decimal)b.taxrate * b.price, 2, MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero) * myDb.Transactions.
                                        Where(c => c.transactionLink == b.Transaction.id && c.date >= fromDate && c.date <= toDate).Sum(består => (decimal?)består.total).GetValueOrDefault(0) / b.Transaction.total)
                            )).ToList());

                // Banking rows are not scaled. They are selected by their own date exactly as in
                // the date-range constructor.
                taxCollectedSummaryItems.AddRange(myDb.BankingDetails.Where(a=>a.Banking.transactionDate >= fromDate
                                                                        && a.Banking.transactionDate <= toDate
                                                                        && (a.Banking.bankingType == 1 || a.Banking.bankingType == 0)
                                                                        )
                                                                    .GroupBy(a => new { a.category, a.taxCode})
                                                                    .Select(a => new TaxCollectedListItem(a.Key.category,
                                                                                                        a.Key.taxCode,
                                                                                                        a.Sum(b => b.amount),
                                                                                                        a.Sum(b => Math.Round(b.amount * (decimal)b.taxrate, 2, MidpointRounding.AwayFromZero)))).ToList());
                // Merging and filtering happen in this constructor, so the order of the AddRange
                // calls decides the order of the final rows.
                taxCollectedSummary = new TaxCollectedList<TaxCollectedListItem>(taxCollectedSummaryItems);
            }
        }

        /// <summary>
        /// Returns the list built in the constructor; it is not recomputed on each read.
        /// </summary>
        public TaxCollectedList<TaxCollectedListItem> TaxCollectedSummary {
            get { return taxCollectedSummary; }
        }

        /// <summary>
        /// One summary row. Category and TaxCode are fixed after construction. Amount and TaxAmount
        /// have internal setters so the list can accumulate into an existing row.
        /// </summary>
        public class TaxCollectedListItem {
            public TaxCollectedListItem(string category, string taxCode, decimal amount, decimal taxAmount) {
                Category = category;
                TaxCode = taxCode;
                Amount = amount;
                TaxAmount = taxAmount;
            }

            public string Category { get; private set; }
            public string TaxCode { get; private set; }
            public decimal TaxAmount { get; internal set; }
            public decimal Amount { get; internal set; }
        }

        /// <summary>
        /// A bindable list holding at most one row per category and tax code pair, built by
        /// filtering and merging the rows passed in.
        /// </summary>
        public class TaxCollectedList<T> : BindingList<TaxCollectedListItem> {
            
            internal TaxCollectedList(List<TaxCollectedListItem> items) {
                foreach (TaxCollectedListItem a in items) {
                    // The zero check looks at each incoming row before it merges, not at the
                    // merged result. A +100 row and a -100 row with the same key therefore leave a
                    // row of 0 in the list.
                    if (a.Amount != 0 || a.TaxAmount != 0) {
                        // Rows whose tax code is null, empty or only whitespace are dropped
                        // whatever their amounts.
                        if (!String.IsNullOrWhiteSpace(a.TaxCode)) {
                            if (!AddItem(a)) {
                                Add(a);
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Scans the list linearly for the first row with the same category and tax code, using
            /// ordinal string equality. If one is found, it adds the new row's figures into that
            /// row and returns true. Otherwise it returns false and the caller appends the row.
            /// Keys stay unique, so at most one row can match.
            /// </summary>
            private Boolean AddItem(TaxCollectedListItem newItem) {
                TaxCollectedListItem foundItem = this.FirstOrDefault(a =>a.Category == newItem.Category && a.TaxCode == newItem.TaxCode);
                if (foundItem != null) {
                    foundItem.Amount += newItem.Amount;
                    foundItem.TaxAmount += newItem.TaxAmount;
                    return true;
                } 
                return false;
            }
        }


    }
}
