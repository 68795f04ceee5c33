/*
 * Builds a statement for one client over a date range: an ageing summary of unpaid invoices and a
 * list of transaction rows that starts with an opening balance. The constructor first queries the
 * client's invoices that are still short of payment at toDate, buckets them by age and stores the
 * outstanding amount per bucket. It then takes the client's invoice transactions, draws the
 * opening balance from them and wraps the later ones as StatementListItem rows. Every value is
 * computed once in the constructor and is read-only afterward.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using veldeLio.DataSQL;
using static veldeLio.Objects.Transactions;

namespace veldeLio.Objects.Reporting
{
    public class CustomerStatement
    {
        public CustomerStatement(Client client, DateTime fromDate, DateTime toDate, int ageingIntervalDays = 7)
        {
            Client = client;
            FromDate = fromDate;
            ToDate = toDate;
            AgeingIntervalDays = ageingIntervalDays;

            using (DataClasses1DataContext context = new DataClasses1DataContext())
            {
                // Keeps the client's invoices dated on or before toDate whose linked Transactions1
                // rows dated on or before toDate sum to less than the invoice total. The nullable
                // cast turns an empty sum into 0, so invoices with no payments are included.
                var invoices = from a in context.Transactions
                               where a.clientLink == client.ID && a.transactionType == (int)BaseTransaction.TransactionType.Invoice && a.date <= toDate
                                     && a.Transactions1.Where(b => b.date <= toDate).Sum(b => (decimal?)b.total).GetValueOrDefault(0) < a.total
                               group a by new
                               {
                                   // Groups by client name and by the number of whole intervals
                                   // between the invoice date and toDate, capped at 3. With a
                                   // 7-day interval, an invoice 16 days old gives 16/7 = 2
                                   // (Break2), and one 30 days old gives 4, capped to 3.
                                   Client = a.Client.name,
                                   Period = Math.Min(((toDate - a.date).Days / ageingIntervalDays), 3)
                               } into g
                               select new
                               {
                                   // Paid adds up, per invoice, only the linked rows dated on or
                                   // before toDate, so the remainder is what is outstanding at
                                   // toDate.
                                   ClientName = g.Key.Client,
                                   Period = g.Key.Period,
                                   Total = ((decimal?)g.Sum(a => a.total)).GetValueOrDefault(0),
                                   Paid = ((decimal?)g.Sum(a => (from c in a.Transactions1 where c.date <= toDate select (decimal?)c.total).Sum().GetValueOrDefault(0))).GetValueOrDefault(0)
                               };

                var result = invoices.ToList();

                // With the default interval of 7 the labels read "7 DAYS", "14 DAYS" and "21 DAYS
                // & OVER", each naming where its bucket starts.
                Break1Text = string.Format("{0} DAYS", ageingIntervalDays);
                Break2Text = string.Format("{0} DAYS", ageingIntervalDays * 2);
                Break3Text = string.Format("{0} DAYS & OVER", ageingIntervalDays * 3);


                // Each period takes the first matching group, and a bucket with no group stays 0.
                var item0 = result.FirstOrDefault(a => a.Period == 0);
                if (item0 != null)
                    Current = item0.Total - item0.Paid;

                var item1 = result.FirstOrDefault(a => a.Period == 1);
                if (item1 != null)
                    Break1 = item1.Total - item1.Paid;

                var item2 = result.FirstOrDefault(a => a.Period == 2);
                if (item2 != null)
                    Break2 = item2.Total - item2.Paid;

                var item3 = result.FirstOrDefault(a => a.Period == 3);
                if (item3 != null)
                    Break3 = item3.Total - item3.Paid;

            }


            // The opening balance and the rows come from this list, not from the ageing query
            // above.
            TransactionList<TransactionItem> transactions = client.GetInvoiceTransactions(toDate);

            // Takes the first item in list order dated on or before fromDate. With no such item
            // the opening balance is 0.
            var closingTrans = transactions.FirstOrDefault(a => a.Date <= fromDate);
            decimal openingBalance = 0;
            if (closingTrans != null)
                openingBalance = closingTrans.Balance;


            // An item dated exactly on fromDate can both supply the opening balance and appear as
            // a row.
            myTransactions = transactions.Where(a => a.Date >= fromDate).Select(a => new StatementListItem(a)).ToList();
            // Inserted at index 0 so the opening balance row comes before every transaction row.
            myTransactions.Insert(0, new StatementListItem(openingBalance, fromDate));
        }

        private List<StatementListItem> myTransactions;

        public Client Client { get; private set; }
        public DateTime FromDate { get; private set; }
        public DateTime ToDate { get; private set; }
        /// <summary>
        /// Used as the divisor in the ageing bucket key and to build the bucket labels.
        /// </summary>
        public int AgeingIntervalDays { get; private set; }

        public decimal Current { get; private set; }
        public decimal Break1 { get; private set; }
        public string Break1Text { get; private set; }
        public decimal Break2 { get; private set; }
        public string Break2Text { get; private set; }
        public decimal Break3 { get; private set; }
        public string Break3Text { get; private set; }

        /// <summary>
        /// The sum of the four ageing buckets, i.e. the outstanding invoice amount at ToDate.
        /// </summary>
        public decimal Total
        {
            get
            {
                return Current + Break1 + Break2 + Break3;
            }
        }

        public List<StatementListItem> Transactions
        {
            get
            {
                return myTransactions;
            }
        }


        public class StatementListItem
        {
            /// <summary>
            /// Sets Debit or Credit from the transaction type. Any other type leaves both at 0 and
            /// Description null, and only invoices set InvoiceNumber and InvoiceID.
            /// </summary>
            public StatementListItem(TransactionItem transactionItem)
            {
                this.Date = transactionItem.Date;
                this.Balance = transactionItem.Balance;

                switch (transactionItem.Type)
                {
                    case BaseTransaction.TransactionType.Invoice:
                        Description = string.Format("Invoice #{0}", transactionItem.Number);
                        InvoiceNumber = transactionItem.Number;
                        InvoiceID = transactionItem.ID;
                        Debit = transactionItem.Amount;
                        break;
                    case BaseTransaction.TransactionType.Credit:
                        Description = string.Format("Credit #{0}", transactionItem.Number);
                        Credit = transactionItem.Amount;
                        break;
                    case BaseTransaction.TransactionType.InvoicePayment:
                        Description = "Payment Received, Thank You";
                        Credit = transactionItem.Amount;
                        break;
                    default:
                        break;
                }
            }

            public StatementListItem(decimal openingBalance, DateTime forDate)
            {
                this.Date = forDate;
                this.Description = "Opening Balance";

                // A positive balance goes to Debit. Zero or a negative balance goes to Credit with
                // its sign kept, so -50 shows as a Credit of -50.
                if (openingBalance > 0)
                    Debit = openingBalance;
                else
                    Credit = openingBalance;

                this.Balance = openingBalance;
            }

            public DateTime Date { get; private set; }
            public string Description { get; private set; }
            public decimal Debit { get; private set; }
            public decimal Credit { get; private set; }
            public decimal Balance { get; private set; }
            public long InvoiceNumber { get; private set; }
            public long InvoiceID { get; private set; }
        }
    }
}
