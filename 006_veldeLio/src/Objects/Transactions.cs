/*
 * Keeps a ledger of dated transactions and their running balance. Each TransactionItem turns a
 * transaction type, number and text into a display description and type label. TransactionList
 * holds these items and RecalculateBalanceFromDate walks them in date order, adding or subtracting
 * each amount into the stored Balance of every item. Balances depend on one another, so items
 * before the given date must already hold correct balances.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace veldeLio.Objects
{
    public class Transactions
    {
        /// <summary>
        /// Stores one ledger row. Only Balance and TypeText can be changed from inside the
        /// assembly, and Update can refresh the amount, date and description from a
        /// BaseTransaction.
        /// </summary>
        public class TransactionItem
        {
            public TransactionItem(long id, DateTime date, long number, BaseTransaction.TransactionType type, decimal amount, string description)
            {
                ID = id;
                Date = date;
                Number = number;
                Type = type;
                Amount = amount;

                // Document types get their type name and number in the description. Purchase
                // returns are shortened to "Return". Bills keep the raw text. All three payment
                // types share the "Payment" label. A type not listed here leaves Description and
                // TypeText null.
                switch (type)
                {
                    case BaseTransaction.TransactionType.Invoice:
                    case BaseTransaction.TransactionType.Credit:
                    case BaseTransaction.TransactionType.Purchase:
                        Description = string.Format("{0} #{1} {2}", type.ToString(), number, description);
                        TypeText = type.ToString();
                        break;

                    case BaseTransaction.TransactionType.PurchaseReturn:
                        Description = string.Format("Return #{0} {1}", number, description);
                        TypeText = type.ToString();
                        break;

                    case BaseTransaction.TransactionType.Bill:
                        Description = description;
                        TypeText = "Bill";
                        break;

                    case BaseTransaction.TransactionType.InvoicePayment:
                    case BaseTransaction.TransactionType.PurchasePayment:
                    case BaseTransaction.TransactionType.BillPayment:
                        Description = description;
                        TypeText = "Payment";
                        break;
                }
            }
            public long ID { get; private set; }
            public DateTime Date { get; private set; }
            public long Number { get; private set; }
            public string Description { get; private set; }
            public decimal Amount { get; private set; }
            public decimal Balance { get; internal set; }
            public string TypeText { get; internal set; }
            public BaseTransaction.TransactionType Type { get; private set; }

            /// <summary>
            /// Amount and Date are always refreshed, but the description is rebuilt only for
            /// Invoice, Credit and Purchase. TypeText and Balance are left as they were, so the
            /// caller must run RecalculateBalanceFromDate again afterwards.
            /// </summary>
            public void Update(BaseTransaction transaction)
            {
                Amount = transaction.Total;
                Date = transaction.Date;

                switch (transaction.Type)
                {
                    case BaseTransaction.TransactionType.Invoice:
                    case BaseTransaction.TransactionType.Credit:
                    case BaseTransaction.TransactionType.Purchase:
                        Description = string.Format("{0} #{1} {2}", transaction.Type.ToString(), transaction.Object.number, transaction.Object.description);
                        break;
                }
            }
        }

        public class TransactionList<T> : List<TransactionItem>
        {
            public TransactionList() { }

            /// <summary>
            /// Copies the given items in their current order. Nothing is sorted here, and the order
            /// matters to RecalculateBalanceFromDate when no item is dated before its start date.
            /// </summary>
            internal TransactionList(IEnumerable<TransactionItem> items)
            {
                foreach (var item in items)
                {
                    this.Add(item);
                }
            }

            /// <summary>
            /// Recomputes Balance only for items on or after the date. Earlier balances are read as
            /// they stand and are not recomputed. A null date falls back to 1971-01-01, which in
            /// practice means the whole list.
            /// </summary>
            public void RecalculateBalanceFromDate(DateTime? date = null)
            {
                decimal balance;
                if (date == null) date = new DateTime(1971, 01, 01);

                if (Count == 0)
                {
                    // no data
                    return;
                }
                else
                {
                    balance = 0;
                }

                var fromDate = date.Value;
                TransactionItem skipItem = null;
                // The anchor is the latest item strictly before the date. Its stored Balance seeds
                // the total, and it is excluded below so its amount is not counted twice. Other
                // items on the anchor's own date are recalculated.
                var firstItem = this.OrderByDescending(a => a.Date).FirstOrDefault(a => a.Date < fromDate); // find latest item before date
                if (firstItem != null)
                {
                    balance = firstItem.Balance;
                    skipItem = firstItem;
                }
                else
                {
                    // no item before date, so set to first item
                    firstItem = this.First();
                }

                // recalc balance for each item
                var remaining = this.Where(a => a.Date >= firstItem.Date && a != skipItem);
                foreach (var item in remaining.OrderBy(a => a.Date))
                {
                    // Credits, purchase returns and all payments reduce the balance, while
                    // invoices, purchases and bills increase it. For example, starting at 0, an
                    // Invoice of 100 gives 100, and an InvoicePayment of 40 then gives 60.
                    switch (item.Type)
                    {
                        case BaseTransaction.TransactionType.Credit:
                        case BaseTransaction.TransactionType.PurchaseReturn:
                        case BaseTransaction.TransactionType.InvoicePayment:
                        case BaseTransaction.TransactionType.PurchasePayment:
                        case BaseTransaction.TransactionType.BillPayment:
                            balance -= item.Amount;
                            break;

                        case BaseTransaction.TransactionType.Invoice:
                            balance += item.Amount;
                            break;

                        case BaseTransaction.TransactionType.Purchase:
                            balance += item.Amount;
                            break;

                        case BaseTransaction.TransactionType.Bill:
                            balance += item.Amount;
                            break;
                    }
                    item.Balance = balance;
                }
            }
        }
    }
}
