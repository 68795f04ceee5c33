/*
 * Totals banking transactions between two dates by calendar month and banking type. List runs a
 * grouped database query and builds an item from each group. The list class then folds together
 * any items with the same month name and type, adding their amounts, so each pair appears only
 * once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using veldeLio.DataSQL;
using static veldeLio.Objects.Banking;

namespace veldeLio.Objects.Reporting
{
    public class CashFlowSummary
    {
        public static CashFlowSummaryList<CashFlowSummaryListItem> List(DateTime fromDate, DateTime toDate)
        {
            using (DataClasses1DataContext db = new DataClasses1DataContext())
            {
                // Both dates are inclusive, and the key holds the month number without the year,
                // so March 2022 and March 2023 fall into one group.
                var items = (from a in db.Bankings
                            where   a.transactionDate >= fromDate &&
                                    a.transactionDate <= toDate
                            group a by new{
                                month = a.transactionDate.Month,
                                type = a.bankingType
                            } into b
                            select new CashFlowSummaryListItem(b.Key.month, b.Sum(a => a.amount), b.Key.type)).ToList();
                return new CashFlowSummaryList<CashFlowSummaryListItem>(items);
            }
        }

        public class CashFlowSummaryListItem
        {
            public string Month { get; private set; }
            public decimal Amount { get; internal set; }
            public string Type { get; private set; }

            public CashFlowSummaryListItem(int month, decimal amount, int type)
            {
                // Year and day only make a valid date, so month 3 becomes "Mar" in the current
                // culture; a month outside 1–12 throws.
                Month = new DateTime(1971, month, 1).ToString("MMM");
                Amount = amount;
                // Casting to the enum yields the member name, or the plain number as text if no
                // member has that value.
                Type = ((BankingType)type).ToString();
            }
        }

        public class CashFlowSummaryList<T> : List<CashFlowSummaryListItem>
        {
            internal CashFlowSummaryList(List<CashFlowSummaryListItem> items)
            {
                foreach (var i in items)
                    if (!AddItem(i))
                        Add(i);
            }

            private bool AddItem(CashFlowSummaryListItem newItem)
            {
                // Matching compares the formatted strings, not the raw month and type numbers.
                var matchedInfo = this.FirstOrDefault(a => a.Month == newItem.Month &&
                                                            a.Type == newItem.Type);
                if (matchedInfo != null)
                {
                    matchedInfo.Amount = matchedInfo.Amount + newItem.Amount;
                    return true;
                }
                return false;
            }
        }
    }
}
