/*
 * Builds a month-by-month expense and revenue summary for a date range from the database. List
 * runs five grouped queries: invoices and deposits as revenue, and credits, bills, purchases and
 * withdrawals as expense. It joins their results and passes them to ExpenseRevenueList, whose
 * constructor merges entries that share a month name and type by summing their amounts.
 */
using System.Collections.Generic;
using System.Linq;
using System;

namespace veldeLio.Objects.Reporting
{
    public class ExpenseRevenue
    {
        public class ExpenseRevenueListItem
        {
            public enum ExpenseRevenueType { Expense = 0, Revenue = 1 }

            public ExpenseRevenueListItem(int month, decimal amount, ExpenseRevenueType type)
            {
                // The year and day only make a valid date, and only the abbreviated month name in
                // the current culture is kept, so 3 gives "Mar". A month outside 1–12 makes
                // DateTime throw.
                Month = new DateTime(1971, month, 1).ToString("MMM");
                Amount = amount;
                Type = type;
            }

            public string Month { get; private set; }
            /// <summary>
            /// The internal setter lets ExpenseRevenueList add to Amount when it merges a later
            /// item with the same month and type.
            /// </summary>
            public decimal Amount { get; internal set; }
            public ExpenseRevenueType Type { get; private set; }
        }

        public class ExpenseRevenueList<T> : List<ExpenseRevenueListItem>
        {
            internal ExpenseRevenueList(List<ExpenseRevenueListItem> items)
            {
                // Each item is either folded into an earlier one or appended, so the list keeps
                // the order in which each month/type pair first appears.
                foreach (var i in items)
                    if (!AddItem(i))
                        Add(i);
            }

            private bool AddItem(ExpenseRevenueListItem newItem)
            {
                // Matching uses the formatted month name and the type, so separate queries for the
                // same month collapse. For example, bills of 50 and purchases of 100 in March
                // become one "Mar" Expense of 150.
                var oldItem = this.FirstOrDefault(a => a.Month == newItem.Month && a.Type == newItem.Type);
                
                if (oldItem != null)
                {
                    // This changes the item that was already added from the input list, not a copy
                    // made here.
                    oldItem.Amount += newItem.Amount;
                    return true;
                }

                return false;
            }
        }


        public static ExpenseRevenueList<ExpenseRevenueListItem> List(DateTime fromDate, DateTime toDate)
        {
            using (var db = new DataSQL.DataClasses1DataContext())
            {
                // Both date bounds are inclusive. Grouping is by month number alone, so the same
                // month in different years of the range is summed together.
                var transactions = ((from a in db.Transactions
                                     where (a.transactionType == (int)BaseTransaction.TransactionType.Invoice)
                                     && a.date >= fromDate && a.date <= toDate
                                     group a by a.date.Month into b
                                     select new ExpenseRevenueListItem(b.Key, b.Sum(a => a.total), ExpenseRevenueListItem.ExpenseRevenueType.Revenue)).ToList());

                transactions.AddRange(((from a in db.Transactions
                                        where (a.transactionType == (int)BaseTransaction.TransactionType.Credit
                                            || a.transactionType == (int)BaseTransaction.TransactionType.Bill)
                                        && a.date >= fromDate && a.date <= toDate
                                        group a by a.date.Month into b
                                        select new ExpenseRevenueListItem(b.Key, b.Sum(a => a.total), ExpenseRevenueListItem.ExpenseRevenueType.Expense)).ToList()));

                transactions.AddRange(((from a in db.Transactions
                                        where a.transactionType == (int)BaseTransaction.TransactionType.Purchase
                                        && a.date >= fromDate && a.date <= toDate
                                        group a by a.date.Month into b
                                        select new ExpenseRevenueListItem(b.Key, b.Sum(a => a.total), ExpenseRevenueListItem.ExpenseRevenueType.Expense)).ToList()));

                // Only banking rows with bankingSubType 0 count, for both withdrawals and
                // deposits.
                transactions.AddRange((from a in db.Bankings
                                       where (a.bankingType == (int)Objects.Banking.BankingType.Withdrawal && a.bankingSubType == 0) 
                                       && a.transactionDate >= fromDate && a.transactionDate <= toDate
                                       group a by a.transactionDate.Month into b
                                       select new ExpenseRevenueListItem(b.Key, b.Sum(a => a.amount), ExpenseRevenueListItem.ExpenseRevenueType.Expense)).ToList());
                transactions.AddRange((from a in db.Bankings
                                       where (a.bankingType == (int)Objects.Banking.BankingType.Deposit && a.bankingSubType == 0)
                                       && a.transactionDate >= fromDate && a.transactionDate <= toDate
                                       group a by a.transactionDate.Month into b
                                       select new ExpenseRevenueListItem(b.Key, b.Sum(a => a.amount), ExpenseRevenueListItem.ExpenseRevenueType.Revenue)).ToList());
                

                return new ExpenseRevenueList<ExpenseRevenueListItem>(transactions);
            }
        }
    }
}
