/*
 * Builds a detailed per-line category report for a date range by running five queries and
 * concatenating their results. Sales invoices and purchase returns count as positive; credits and
 * purchases count as negative; bills count as negative; bank deposits count as positive; bank
 * withdrawals count as negative. Each query's rows are turned into items and then dropped if their
 * category is excluded by the filters saved for the report file. Each item holds a net amount and
 * a tax amount, and Total adds them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using veldeLio.DataSQL;

namespace veldeLio.Objects.Reporting
{
    public class CategoryDetailed
    {
        /// <summary>
        /// Both fromDate and toDate are inclusive, because every query compares with &gt;= and
        /// &lt;=. The items come back grouped by source in query order and are not sorted, so any
        /// date ordering must happen in the caller or the report.
        /// </summary>
        public static List<CategoryDetailedListItem> List(DateTime fromDate, DateTime toDate)
        {
            // This empty list is replaced by the first query's result and then grows through
            // AddRange, so the first query must stay an assignment and the later ones must append.
            List<CategoryDetailedListItem> list = new List<CategoryDetailedListItem>();
            
            // Each exclusion matches when its Description equals an item's Category and its Type
            // fits the source. Invoicing matches Invoice and Credit rows. Purchasing matches
            // PurchaseReturn and Purchase rows. Expense matches bills and withdrawals. Income
            // matches deposits.
            List<QuickListItem> excludedCategories = Reports.GetCategoryFilters("CategoryDetailed.rdlc");

            // Every query calls ToList before the exclusion Where, so that filter runs in memory
            // on the built items, while the context is still open. The type text comes from
            // Enum.Parse(...).ToString(), which gives the enum member name that the filter
            // compares against literals such as "Invoice". For transaction rows the amount is
            // price*quantity rounded to 2 places. Tax is first rounded per unit and then
            // multiplied by the quantity. For example, price 9.99, tax rate 0.15 and quantity 3
            // give 1.4985 → 1.50 per unit, so the tax is 4.50 and the amount is 29.97. Bill rows
            // use price without quantity.
            using (DataClasses1DataContext con = new DataClasses1DataContext())
            {
                // SALES ORDER
                list = (from a in con.TransactionDetails
                        where
                            a.Transaction.date >= fromDate &&
                            a.Transaction.date <= toDate &&
                            (a.Transaction.transactionType == (int)BaseTransaction.TransactionType.Invoice || a.Transaction.transactionType == (int) BaseTransaction.TransactionType.PurchaseReturn)
                        select new CategoryDetailedListItem(
                                       a.Transaction.date,
                                       Enum.Parse(typeof (BaseTransaction.TransactionType),
                                                  a.Transaction.transactionType.ToString()).ToString(),
                                       a.category,
                                       a.description,
                                       Math.Round((a.price*a.quantity), 2, MidpointRounding.AwayFromZero),
                                       a.taxCode,
                                       Math.Round(((Math.Round((a.price*(decimal)a.taxrate),2, MidpointRounding.AwayFromZero)*a.quantity)), 2, MidpointRounding.AwayFromZero),
                                       a.Transaction.number
                                   )).ToList().Where(
                                       a =>
                                       !excludedCategories.Any(
                                           b =>
                                           b.Description == a.Category &&
                                           ((b.Type == QuickListItem.QuickListItemType.Invoicing && a.Type == "Invoice") ||
                                            (b.Type == QuickListItem.QuickListItemType.Purchasing && a.Type == "PurchaseReturn")))).ToList();

                // CREDIT ORDER
                list.AddRange((from a in con.TransactionDetails
                           where
                               a.Transaction.date >= fromDate &&
                               a.Transaction.date <= toDate &&
                               (a.Transaction.transactionType == (int)BaseTransaction.TransactionType.Credit || a.Transaction.transactionType == (int)BaseTransaction.TransactionType.Purchase)
                           select new CategoryDetailedListItem(
                                          a.Transaction.date,
                                          Enum.Parse(typeof (BaseTransaction.TransactionType),
                                                     a.Transaction.transactionType.ToString()).ToString(),
                                          a.category,
                                          a.description,
                                          Math.Round((a.price*a.quantity), 2, MidpointRounding.AwayFromZero)*-1,
                                          a.taxCode,
                                          Math.Round(((Math.Round((a.price*(decimal) a.taxrate), 2,
                                                                  MidpointRounding.AwayFromZero)*a.quantity)), 2,
                                                     MidpointRounding.AwayFromZero)*-1,
                                          a.Transaction.number
                                      )).ToList().Where(
                                          a =>
                                          !excludedCategories.Any(
                                              b =>
                                              b.Description == a.Category &&
                                              ((b.Type == QuickListItem.QuickListItemType.Invoicing &&
                                                a.Type == "Credit") ||
                                               (b.Type == QuickListItem.QuickListItemType.Purchasing &&
                                                a.Type == "Purchase")))).ToList());

                // EXPENSE ORDER
                list.AddRange((from a in con.TransactionDetails
                               where
                                   a.Transaction.date >= fromDate &&
                                   a.Transaction.date <= toDate &&
                                   a.Transaction.transactionType == (int)BaseTransaction.TransactionType.Bill
                               select new CategoryDetailedListItem(
                                              a.Transaction.date,
                                              "Bill " + a.Transaction.reference,
                                              a.category,
                                              a.description,
                                              a.price*-1,
                                              a.taxCode,
                                              Math.Round((a.price*(decimal) a.taxrate*-1), 2,
                                                         MidpointRounding.AwayFromZero),
                                              null
                                          ))
                       .ToList()
                                          .Where(a => !excludedCategories.Any(b => b.Description == a.Category && b.Type == QuickListItem.QuickListItemType.Expense))
                                          .ToList());

                // BANKING INCOMING
                list.AddRange((from a in con.BankingDetails
                               where
                                   a.Banking.transactionDate >= fromDate &&
                                   a.Banking.transactionDate <= toDate &&
                                   a.Banking.bankingType == (int)Objects.Banking.BankingType.Deposit
                               select new CategoryDetailedListItem(
                                   a.Banking.transactionDate,
                                   "Deposit",
                                   a.category,
                                   a.description,
                                   a.amount,
                                   a.taxCode,
                                   Math.Round((a.amount * (decimal) a.taxrate), 2,MidpointRounding.AwayFromZero),
                                   null
                               )).ToList()
                                          .Where(a => !excludedCategories.Any(b => b.Description == a.Category && b.Type == QuickListItem.QuickListItemType.Income))
                                          .ToList());

                // BANKING OUTGOING
                list.AddRange((from a in con.BankingDetails
                               where
                                   a.Banking.transactionDate >= fromDate &&
                                   a.Banking.transactionDate <= toDate &&
                                   a.Banking.bankingType == (int)Objects.Banking.BankingType.Withdrawal
                               select new CategoryDetailedListItem(
                                   a.Banking.transactionDate,
                                   "Withdrawal",
                                   a.category,
                                   a.description,
                                   a.amount*-1,
                                   a.taxCode,
                                   Math.Round((a.amount * (decimal) a.taxrate),2,MidpointRounding.AwayFromZero)*-1,
                                   null
                               )).ToList()
                                          .Where(a => !excludedCategories.Any(b => b.Description == a.Category && b.Type == QuickListItem.QuickListItemType.Expense))
                                          .ToList());
            }
            // The list is empty when nothing falls in the range or everything is excluded.
            return list;
        }

        /// <summary>
        /// Each row holds fixed values. All properties have private setters and are set only by the
        /// constructor.
        /// </summary>
        public class CategoryDetailedListItem
        {
            /// <summary>
            /// The number is the transaction number for invoice, return, credit and purchase rows,
            /// and null for bills and banking rows. The sign of amount and taxAmount is set by the
            /// caller, with negative values for money going out.
            /// </summary>
            public CategoryDetailedListItem(DateTime date, string type, string category, string description, decimal amount, string taxCode, decimal taxAmount, long? number)
            {
                Date = date;
                Type = type;
                Category = category;
                Amount = amount;
                TaxCode = taxCode;
                TaxAmount = taxAmount;
                Descripion = description;

                // When there is no number, DisplayType equals type. This happens for "Deposit",
                // "Withdrawal" and "Bill " plus the reference.
                if (number == null)
                {
                    DisplayType = type;
                }
                else
                {
                    // For example, type "Invoice" and number 123 give "Invoice #123".
                    DisplayType = string.Format("{0} #{1}",type,number);    
                }
            }

            public DateTime Date { get; private set; }
            /// <summary>
            /// Type keeps the plain text used by the exclusion filter in List. DisplayType adds the
            /// number for display, so matching must keep reading Type.
            /// </summary>
            public String Type { get; private set; }
            public String DisplayType { get; private set; }
            public String Category { get; private set; }
            public String Descripion { get; private set; }
            public decimal Amount { get; private set; }
            public String TaxCode { get; private set; }
            public decimal TaxAmount { get; private set; }
            /// <summary>
            /// Total is worked out on each read and follows the signs of its parts. For example, a
            /// credit with amount -29.97 and tax -4.50 gives -34.47.
            /// </summary>
            public decimal Total { get { return Amount + TaxAmount; } }
        }
    }
}
