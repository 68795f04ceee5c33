/*
 * Builds a profit and loss report for an inclusive date range as a flat list of section, category
 * and amount rows. Transaction details supply the Sales and Cost Of Goods rows, and banking
 * details supply the Income and Expense rows, each grouped and summed by category. Excluded
 * categories, looked up per report type, are removed in memory after each query runs. Expense rows
 * from banking and from transaction type 7 are merged by category before the expenses are
 * appended.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.Data.Linq.SqlClient;
using veldeLio.DataSQL;

namespace veldeLio.Objects.Reporting
{
    public class ProfitAndLoss
    {
        public static List<ProfitAndLossListItem> Create(DateTime fromDate, DateTime toDate)
        {
            List<ProfitAndLossListItem> myReturn = new List<ProfitAndLossListItem>();
            // The filters are loaded once. Each is matched on both description and type, so one
            // category can be hidden in one section and still shown in another.
            List<QuickListItem> myExcludedCategories = Reports.GetCategoryFilters("ProfitAndLoss.rdlc");

            // Every query is run with ToList inside this block, so no deferred query reaches the
            // context after it is disposed.
            using (DataClasses1DataContext dContext = new DataClasses1DataContext())
            {
                #region Invoicing

                // Type 0 lines add and type 1 lines subtract. Each line is rounded to two decimals
                // away from zero before summing, so price 2.345 at quantity 1 counts as 2.35, or
                // -2.35 for type 1.
                myReturn.AddRange(dContext.TransactionDetails.Where(a => a.Transaction.date >= fromDate && a.Transaction.date <= toDate && (a.Transaction.transactionType == 0 || a.Transaction.transactionType == 1)).GroupBy(g => new { g.category })
                    .Select(group => new ProfitAndLossListItem(
                        "Sales",
                        group.Key.category,
                        group.Sum(a => Math.Round((a.price * a.quantity), 2, MidpointRounding.AwayFromZero) * (a.Transaction.transactionType == 1 ? -1 : 1)))).ToList().Where(a => !myExcludedCategories.Any(b => b.Description == a.Category && b.Type == QuickListItem.QuickListItemType.Invoicing)));

                #endregion

                #region Purchasing

                // Follows the Sales pattern, with type 2 lines added and type 3 lines negated.
                myReturn.AddRange(dContext.TransactionDetails.Where(a => a.Transaction.date >= fromDate && a.Transaction.date <= toDate && (a.Transaction.transactionType == 2 || a.Transaction.transactionType == 3)).GroupBy(g => new { g.category })
                      .Select(group => new ProfitAndLossListItem(
                          "Cost Of Goods",
                          group.Key.category,
                          group.Sum(a => Math.Round((a.price * a.quantity), 2, MidpointRounding.AwayFromZero) * (a.Transaction.transactionType == 3 ? -1 : 1)))).ToList().Where(a => !myExcludedCategories.Any(b => b.Description == a.Category && b.Type == QuickListItem.QuickListItemType.Purchasing)));

                #endregion

                #region Other Income

                // Banking type 1 amounts are summed as stored, without rounding or sign changes.
                myReturn.AddRange(dContext.BankingDetails.Where(a => a.Banking.transactionDate >= fromDate && a.Banking.transactionDate <= toDate && (a.Banking.bankingType == 1))
                    .GroupBy(g => new { g.category })
                    .Select(group => new ProfitAndLossListItem(
                        "Income",
                        group.Key.category,
                        group.Sum(a => a.amount))).ToList().Where(a => !myExcludedCategories.Any(b => b.Description == a.Category && b.Type == QuickListItem.QuickListItemType.Income)));

                #endregion
                #region Other Expense

                // The final ToList gives a concrete list that the merge below can add to and
                // change.
                List<ProfitAndLossListItem> myExpenses = dContext.BankingDetails.Where(a => a.Banking.transactionDate >= fromDate && a.Banking.transactionDate <= toDate && (a.Banking.bankingType == 0))
                    .GroupBy(g => new { g.category })
                    .Select(group => new ProfitAndLossListItem(
                        "Expense",
                        group.Key.category,
                        group.Sum(a => a.amount))).ToList().Where(a => !myExcludedCategories.Any(b => b.Description == a.Category && b.Type == QuickListItem.QuickListItemType.Expense)).ToList();

                // Type 7 sums price alone, without quantity or rounding. Excluded categories are
                // skipped in the loop header below, not here.
                List<ProfitAndLossListItem> myTransactionExpenses = dContext.TransactionDetails.Where(a => a.Transaction.date >= fromDate && a.Transaction.date <= toDate && (a.Transaction.transactionType == 7))
                      .GroupBy(g => new { g.category })
                      .Select(group => new ProfitAndLossListItem(
                          "Expense",
                          group.Key.category,
                          group.Sum(a => a.price))).ToList();

                foreach (ProfitAndLossListItem myProfitAndLossListItem in myTransactionExpenses.Where(a => !myExcludedCategories.Any(b => b.Description == a.Category && b.Type == QuickListItem.QuickListItemType.Expense)))
                {
                    // The banking query groups by category, so there is at most one existing row
                    // to match.
                    ProfitAndLossListItem myTempItem = myExpenses.FirstOrDefault(a => a.Category == myProfitAndLossListItem.Category);

                    if (myTempItem == null)
                    {
                        //Category not yet listed as an expense, include separately

                        myExpenses.Add(myProfitAndLossListItem);
                    }
                    else
                    {
                        //Category already listed as an expense, combine the amounts.

                        myTempItem.Amount = myTempItem.Amount + myProfitAndLossListItem.Amount;
                    }
                }

                // Expenses are appended last, so rows come out in the order Sales, Cost Of Goods,
                // Income, Expense.
                myReturn.AddRange(myExpenses);

                #endregion
            }

            return myReturn;
        }


        /// <summary>
        /// Section and Category are fixed once built. Amount has an internal setter so that Create
        /// can fold a type 7 amount into an existing expense row.
        /// </summary>
        public class ProfitAndLossListItem
        {
            public ProfitAndLossListItem(string section, string category, decimal amount)
            {
                Section = section;
                Category = category;
                Amount = amount;
            }

            public string Section { get; private set; }
            public string Category { get; private set; }
            public decimal Amount { get; internal set; }
        }
    }
}
