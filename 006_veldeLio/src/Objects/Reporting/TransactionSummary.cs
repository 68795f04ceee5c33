/*
 * Produces a month-by-type summary of invoice, bill, credit, purchase and purchase-return totals
 * dated within an inclusive date range. The database query groups the matching transactions by
 * calendar month and transaction type and sums their totals. Each group becomes a
 * TransactionSummaryListItem with a month abbreviation and a type name. The results are then
 * passed through TransactionSummaryList, which merges any items sharing the same month label and
 * type by adding their amounts.
 */
using System;
using veldeLio.DataSQL;
using System.Linq;
using System.Collections.Generic;

namespace veldeLio.Objects.Reporting
{
    public class TransactionSummary
    {
        public static TransactionSummaryList<TransactionSummaryListItem> List(DateTime fromDate, DateTime toDate)
        {
            using (DataClasses1DataContext Db = new DataClasses1DataContext())
            {
                var transactions = from a in Db.Transactions
                                   where (a.transactionType == (int)BaseTransaction.TransactionType.Invoice ||
                                          a.transactionType == (int)BaseTransaction.TransactionType.Bill ||
                                          a.transactionType == (int)BaseTransaction.TransactionType.Credit ||
                                          a.transactionType == (int)BaseTransaction.TransactionType.Purchase ||
                                          a.transactionType == (int)BaseTransaction.TransactionType.PurchaseReturn) &&
                                          a.date >= fromDate &&
                                          a.date <= toDate
                                   select a;

                // The key holds only the month number, not the year, so rows from the same month
                // of different years in the range fall into one group.
                var listItems = from a in transactions
                                group a by new { a.date.Month, a.transactionType } into b
                                select new TransactionSummaryListItem(b.Key.Month,
                                                                      b.Sum(a => a.total),
                                                                      b.Key.transactionType);

                // Materializes the grouped query before the using block disposes the data context.
                List<TransactionSummaryListItem> listItemsWithTotals = new List<TransactionSummaryListItem>(listItems.ToList());

                return new TransactionSummaryList<TransactionSummaryListItem>(listItemsWithTotals);
            }
        }

        #region

        public class TransactionSummaryListItem
        {
            public TransactionSummaryListItem(int month, decimal amount, int type)
            {
                // Only the month number is known, so a fixed year builds a date whose abbreviated
                // name is used: month 3 gives the current culture's short name for March.
                Month = new DateTime(1971, month, 1).ToString("MMM");
                Amount = amount;
                // The stored integer is cast back to the TransactionType enum, so the label is the
                // enum member's name.
                Type = ((BaseTransaction.TransactionType)type).ToString();
            }

            public string Month { get; private set; }
            public decimal Amount { get; internal set; }
            public string Type { get; private set; }
        }


        /// <summary>
        /// Builds the list from the given items, folding any item whose Month and Type match an
        /// earlier one into that earlier entry instead of adding a second row.
        /// </summary>
        public class TransactionSummaryList<T>: List<TransactionSummaryListItem>
        {
            internal TransactionSummaryList(List<TransactionSummaryListItem> items)
                : base()
            {
                foreach (TransactionSummaryListItem item in items)
                {
                    if (!AddItem(item))
                    {
                        Add(item);
                    }
                }
            }


            private bool AddItem(TransactionSummaryListItem newItem)
            {
               // Month and Type are compared as the display strings produced by the item
               // constructor.
               TransactionSummaryListItem item = this.FirstOrDefault(a => a.Month == newItem.Month && a.Type == newItem.Type );
                if ( item != null )
                {
                   // Amount has an internal setter so this merge can accumulate totals; a match
                   // returns true to stop the constructor from also adding the item.
                   item.Amount += newItem.Amount;
                    return true;
                }

                return false;
            }
        }
        

        #endregion
    }
}
