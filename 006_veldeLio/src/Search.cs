/*
 * Searches clients, transactions (bills, invoices, credits, purchases and purchase returns) and
 * banking withdrawals and deposits for one text, turning each match into a display item with a
 * header, body, date and kind. The constructor does all the database work in one data context,
 * appends the three result sets in that order, and sorts the combined list newest first.
 * GetResults then pages through the stored list, with TotalPages as its upper bound. Client items
 * carry a fixed far-future date, so they sort ahead of every dated record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using veldeLio.Objects;

namespace veldeLio
{
    public class Search
    {
        /// <summary>
        /// One row of search output, built by one of three constructors depending on whether the
        /// source is a client, a banking record or a transaction.
        /// </summary>
        public class SearchResultListItem
        {
            /// <summary>
            /// Type identifies which table ID comes from, so ID and Type must be read together.
            /// </summary>
            public enum SearchResultType
            {
                Invoice = 0,
                Purchase = 1,
                Credit = 2,
                PurchaseReturn = 3,
                Client = 4,
                Withdrawal = 5,
                Deposit = 6,
                Bill = 7
            }

            /// <summary>
            /// Builds a client row, for example phone "123" and email "x@y" give Body "PH:123
            /// Email:x@y".
            /// </summary>
            public SearchResultListItem(long id, string name, string phone, string email)
            {
                ID = id;
                Header = name;
                Body = string.Format("PH:{0} Email:{1}", phone, email);
                Type = SearchResultType.Client;
                // The year-2200 date makes clients sort first under the descending date order
                // applied after the search.
                Date = new DateTime(2200,1,1);
            }

            /// <summary>
            /// Builds a banking row. type is the raw bankingType column value.
            /// </summary>
            public SearchResultListItem(Int64 id, DateTime date, int type, string memo, decimal total, string bankAccount, string clientName)
            {
                var bankingType = (Banking.BankingType)type;
                ID = id;
                Body = memo;
                Date = date;
                // Only Deposit and Withdrawal are handled. Any other value leaves Header null and
                // Type at its default, Invoice (0).
                switch (bankingType)
                {
                    case Banking.BankingType.Deposit:
                        // A blank client name, including the empty string passed for bankings with
                        // no client, selects the shorter header without a "from" part.
                        if (!string.IsNullOrWhiteSpace(clientName))
                        {
                            // The "c" format uses the current culture, so a total of 25 shows as
                            // that culture's currency form of 25.
                            Header = string.Format("Deposit on {0} from {1} for {2} using {3}", date.ToShortDateString(), clientName, total.ToString("c"), bankAccount);
                        }
                        else
                        {
                            Header = string.Format("Deposit on {0} for {1} using {2}", date.ToShortDateString(), total.ToString("c"), bankAccount);
                        }
                        Type = SearchResultType.Deposit;
                        break;
                    case Banking.BankingType.Withdrawal:
                        if (!string.IsNullOrWhiteSpace(clientName))
                        {
                            Header = string.Format("Withdrawal on {0} to {1} for {2} using {3}", date.ToShortDateString(), clientName, total.ToString("c"), bankAccount);
                        }
                        else
                        {
                            Header = string.Format("Withdrawal on {0} for {1} using {2}", date.ToShortDateString(), total.ToString("c"), bankAccount);
                        }
                        Type = SearchResultType.Withdrawal;
                        break;
                }
            }

            /// <summary>
            /// Builds a transaction row. Body is the description for every handled kind. Unhandled
            /// kinds leave Header and Body null and Type as Invoice.
            /// </summary>
            public SearchResultListItem(Int64 id, DateTime date, int transactionType, string clientName, Int64 number, string description, decimal amount, string invoiceNumber)
            {
                var type = (BaseTransaction.TransactionType)transactionType;
                ID = id;
                Date = date;
                switch (type)
                {
                    case BaseTransaction.TransactionType.Bill:
                        Type = SearchResultType.Bill;
                        // Bills show invoiceNumber, which the caller fills from the reference
                        // column. The other kinds show the numeric number.
                        Header = string.Format("Bill #{0} on {1} from {2} for {3}", invoiceNumber, date.ToShortDateString(), clientName, amount.ToString("c"));
                        Body = string.Format("{0}", description);
                        break;
                    case BaseTransaction.TransactionType.Credit:
                        Type = SearchResultType.Credit;
                        Header = string.Format("Credit #{0} on {1} to {2} for {3}", number, date.ToShortDateString(), clientName, amount.ToString("c"));
                        Body = string.Format("{0}", description);
                        break;
                    case BaseTransaction.TransactionType.Invoice:
                        Type = SearchResultType.Invoice;
                        Header = string.Format("Invoice #{0} on {1} to {2} for {3}", number, date.ToShortDateString(), clientName, amount.ToString("c"));
                        Body = string.Format("{0}", description);
                        break;
                    case BaseTransaction.TransactionType.Purchase:
                        Type = SearchResultType.Purchase;
                        Header = string.Format("Purchase #{0} on {1} to {2} for {3}", number, date.ToShortDateString(), clientName, amount.ToString("c"));
                        Body = string.Format("{0}", description);
                        break;
                    case BaseTransaction.TransactionType.PurchaseReturn:
                        Type = SearchResultType.PurchaseReturn;
                        Header = string.Format("Purchase Return #{0} on {1} to {2} for {3}", number, date.ToShortDateString(), clientName, amount.ToString("c"));
                        Body = string.Format("{0}", description);
                        break;
                }
            }
            /// <summary>
            /// Holds a client, transaction or banking id, so the same value can appear under
            /// different Types.
            /// </summary>
            public Int64 ID { get; private set; }

            public SearchResultType Type { get; private set; }

            public string Header { get; private set; }

            public string Body { get; private set; }

            public DateTime Date { get; private set; }
        }

        /// <summary>
        /// Page size used by GetResults and TotalPages.
        /// </summary>
        private int myItemsPerPage;

        /// <summary>
        /// Holds the sorted combined results. It is set once by the constructor and only read
        /// afterwards.
        /// </summary>
        private List<SearchResultListItem> searchResults;

        /// <summary>
        /// Clients match on name, telephone or email. Transactions must lie within fromDate..toDate
        /// inclusive and match description, client name, reference, number or total. Bankings match
        /// memo or client name and are not date-limited. restrictToClient filters only the
        /// transaction query.
        /// </summary>
        public Search(DateTime fromDate, DateTime toDate, string searchFor, Client restrictToClient = null)
        {
            // Fixed at 10 items per page.
            myItemsPerPage = 10;
            var returnResults = new List<SearchResultListItem>();
            // When ToLong gives null, -1 is used, so the number comparison can then match only a
            // stored number of -1.
            var number = searchFor.ToLong() ?? -1;
            // Likewise a non-amount search compares totals against -1.
            var amount = searchFor.ToDecimal() ?? -1;
            // All three queries are enumerated by AddRange inside this block, so each runs while
            // the data context is still open. The banking query left-joins clients, so bankings
            // without a client still appear, with an empty client name.
            using (var dataContext = new DataSQL.DataClasses1DataContext())
            {
                // search the clients first
                returnResults.AddRange
                (
                    // get them from the database
                    dataContext.Clients
                    // now use a linq select query to check if the entered value matches any of the fields we want to check
                    .Where(a => a.name.Contains(searchFor) || a.telephone.Contains(searchFor) || a.emailAddress.Contains(searchFor))
                    // convert the results into SearchResultListItem objects
                    .Select(a => new SearchResultListItem(a.id, a.name, a.telephone, a.emailAddress)).ToList()
                );
                // search the transactions
                returnResults.AddRange
                (
                    // get them from the database
                    dataContext.Transactions
                    // now use a linq select query to check if the entered value matches any of the fields we want to check
                    .Where(
                        a =>
                        a.date >= fromDate && a.date <= toDate && 
                        (a.transactionType == (int) BaseTransaction.TransactionType.Bill || a.transactionType == (int) BaseTransaction.TransactionType.Invoice || a.transactionType == (int) BaseTransaction.TransactionType.Credit || a.transactionType == (int) BaseTransaction.TransactionType.Purchase || a.transactionType == (int) BaseTransaction.TransactionType.PurchaseReturn) &&
                        (a.description.Contains(searchFor) || a.number.Equals(number) || a.Client.name.Contains(searchFor) || a.total.Equals(amount) || a.reference.Contains(searchFor))
                    )
                    .WhereIf(restrictToClient != null, a => a.clientLink == restrictToClient.ID)
                    // convert the results into SearchResultListItem objects
                    .Select(a => new SearchResultListItem(a.id, a.date, a.transactionType, a.Client.name, a.number.GetValueOrDefault(0), a.description, a.total, a.reference)).ToList()
                );
                // search the bankings
                returnResults.AddRange
                (
                    // get them from the database
                    dataContext.Bankings
                        .Where
                        (
                            a => (a.bankingType == (int) Banking.BankingType.Withdrawal || a.bankingType == (int) Banking.BankingType.Deposit) && (a.memo.Contains(searchFor) || a.Client.name.Contains(searchFor))
                        )
                        .GroupJoin
                        (
                            // now add the client to the result so that we have the client's name
                            dataContext.Clients, 
                            banking => banking.clientLink, 
                            client => client.id, 
                            (banking, clients) => new 
                                { 
                                    banking = banking, 
                                    clients = clients 
                                }
                        )
                        .SelectMany
                        (
                            tempJoin => tempJoin.clients.DefaultIfEmpty(),
                            (bankingClient, client) => new SearchResultListItem(bankingClient.banking.id, bankingClient.banking.transactionDate, bankingClient.banking.bankingType, bankingClient.banking.memo, bankingClient.banking.amount, bankingClient.banking.BankAccount.description, client != null ? client.name : "")
                        )
                        .ToList()
                );
            }
            // OrderByDescending is stable, so items with equal dates keep the append order of
            // clients, then transactions, then bankings.
            searchResults = returnResults.OrderByDescending(a => a.Date).ToList();
        }

        /// <summary>
        /// pageNumber is 1-based. Page 1 skips 0 items. With 25 results, page 3 skips 20 and
        /// returns 5, and page 4 exceeds TotalPages (3), so it gets an empty list.
        /// </summary>
        public List<SearchResultListItem> GetResults(int pageNumber)
        {
            // This check stops only pages above TotalPages. A page at or below it that lies past
            // the data still comes back empty from Skip.
            if (pageNumber > TotalPages)
            {
                return new List<SearchResultListItem>();
            }
            return searchResults.Skip(myItemsPerPage * (pageNumber - 1)).Take(myItemsPerPage).ToList();
        }

        /// <summary>
        /// Integer division plus one. 25 items give 25/10+1 = 3, 20 items also give 3 (the last
        /// page empty), and 0 items give 1.
        /// </summary>
        public int TotalPages { get { return searchResults.Count()/myItemsPerPage + 1; } }
    }
}
