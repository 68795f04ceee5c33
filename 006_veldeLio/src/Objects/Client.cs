using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

namespace veldeLio.Objects
{
    /// <summary>
    /// Represents a client (aka customer) of the business
    /// </summary>
    public class Client : IO
    {
        /// <summary>
        /// Thrown on a constructor with an invalid Client ID param
        /// </summary>
        public class ClientNotFoundException : Exception { }
        /// <summary>
        /// Thrown on an attempt to SaveChanges to a new client with the same name as another client
        /// </summary>
        public class ClientWithThisNameAlreadyExistsException : Exception { }
        /// <summary>
        /// Thrown on an attempt to SaveChanges to a client with an empty name
        /// </summary>
        public class ClientNameRequiredException : Exception { }
        /// <summary>
        /// Indicates a client that is in use (transactions exist)
        /// </summary>
        public class ClientInUseException : Exception { }

        /// <summary>
        /// A reference to the Database itdem
        /// </summary>
        private veldeLio.DataSQL.Client myClient;
        /// <summary>
        /// Private consructor. A new client will be created
        /// ready for population.
        /// </summary>
        private Client()
        {
            // Brand New Client
            myClient = new veldeLio.DataSQL.Client()
            {
                id = IO.UniqueID,
                active = true
            };
            // The new row is only queued on myDb. It is written by the next submit on that
            // context, whichever object triggers it. The queued row is also why an unsaved client
            // sits in the pending inserts.
            myDb.Clients.InsertOnSubmit(myClient);
        }
        /// <summary>
        /// Contruct from an existing client using their id
        /// </summary>
        /// <param name="clientID">id of the client</param>
        public Client(long clientID)
        {
            // Existing Client
            myClient = (from a in myDb.Clients
                        where a.id == clientID
                        select a).SingleOrDefault();
            // SingleOrDefault gives null when nothing matches, which is turned into
            // ClientNotFoundException here. It throws if more than one row has this id.
            if(myClient == null)
                throw new ClientNotFoundException();
        }

        /// <summary>
        /// The Unique ID of the client (the database reference)
        /// </summary>
        public long ID { get { return myClient.id; } }
        /// <summary>
        /// The long (business) name of the client
        /// </summary>
        public string Name
        {
            get { return myClient.name; }
            set { myClient.name = value; }
        }
        /// <summary>
        /// The telephone contact number of the client
        /// </summary>
        public string Telephone
        {
            get { return myClient.telephone; }
            set { myClient.telephone = value; }
        }
        /// <summary>
        /// The email address of the client
        /// </summary>
        public string EmailAddress
        {
            get { return myClient.emailAddress; }
            set { myClient.emailAddress = value; }
        }
        /// <summary>
        /// The http:// address of the client
        /// </summary>
        public string WebAddress
        {
            get { return myClient.webAddress; }
            set { myClient.webAddress = value; }
        }
        /// <summary>
        /// The physical (street, location) address of the client
        /// </summary>
        public string Address
        {
            get { return myClient.address; }
            set { myClient.address = value; }
        }
        /// <summary>
        /// The physical state
        /// </summary>
        public string State
        {
            get { return myClient.state; }
            set { myClient.state = value; }
        }
        /// <summary>
        /// The physical suburb (city, town, locality) 
        /// </summary>
        public string Suburb
        {
            get { return myClient.suburb; }
            set { myClient.suburb = value; }
        }
        /// <summary>
        /// The physical postcode
        /// </summary>
        public string PostCode
        {
            get { return myClient.postcode; }
            set { myClient.postcode = value; }
        }
        /// <summary>
        /// The postal (mail) address (this could be a PO Box or a PMB)
        /// </summary>
        public string PostalAddress
        {
            get { return myClient.postalAddress; }
            set { myClient.postalAddress = value; }
        }
        /// <summary>
        /// The postal state
        /// </summary>
        public string PostalState
        {
            get { return myClient.postalState; }
            set { myClient.postalState = value; }
        }
        /// <summary>
        /// The postal suburb
        /// </summary>
        public string PostalSuburb
        {
            get { return myClient.postalSuburb; }
            set { myClient.postalSuburb = value; }
        }
        /// <summary>
        /// The postal postcode
        /// </summary>
        public string PostalPostCode
        {
            get { return myClient.postalPostcode; }
            set { myClient.postalPostcode = value; }
        }
        /// <summary>
        /// Notes about the client
        /// </summary>
        public string Notes
        {
            get { return myClient.notes; }
            set { myClient.notes = value; }
        }

        /// <summary>
        /// Set to false for a client that is no longer a client but still exists
        /// </summary>
        public bool Active
        {
            get { return myClient.active; }
            set { myClient.active = value; }
        }

        /// <summary>
        /// The Client BPay (bill payment) reference
        /// </summary>
        public string BPayReference
        {
            get { return myClient.bPayReference; }
            set { myClient.bPayReference = value; }
        }

        /// <summary>
        /// True if the client has not been saved to the database
        /// </summary>
        public Boolean IsNew
        {
            // This relies on unsaved rows having an id of zero or less.
            get { return myClient.id <= 0; }
        }

        /// <summary>
        /// The underlying database item
        /// </summary>
        internal veldeLio.DataSQL.Client Object
        {
            get { return myClient; }
        }

        /// <summary>
        /// A formatted string of the physical Address
        /// </summary>
        public string DisplayAddress
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                // Lines with only whitespace are skipped. Suburb, state and postcode go on a
                // second line, separated by two spaces. For example, "1 Main St" plus "Town  ST
                // 1234" gives "1 Main St\r\nTown  ST  1234". A blank suburb drops the whole second
                // line, even when state and postcode are set.
                if (!string.IsNullOrWhiteSpace(Address))
                    sb.Append(Address);
                if (!string.IsNullOrWhiteSpace(Suburb))
                    sb.Append(string.Format("\r\n{0}  {1}  {2}",
                        this.Suburb, this.State, this.PostCode));
                return sb.ToString();
            }
        }
        /// <summary>
        /// A formatted string of the postal Address
        /// </summary>
        public string PostalDisplayAddress
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                // Same layout as DisplayAddress, but built from the postal fields.
                if (!string.IsNullOrWhiteSpace(PostalAddress))
                    sb.Append(PostalAddress);
                if (!string.IsNullOrWhiteSpace(PostalSuburb))
                    sb.Append(string.Format("\r\n{0}  {1}  {2}",
                        this.PostalSuburb, this.PostalState, this.PostalPostCode));
                return sb.ToString();
            }
        }

        /// <summary>
        /// Update members of this instance of the client class from values in the related database
        /// item. Any changes made in this class instance in the frontend are kept. This
        /// should only be useful if changes have been made more than once on the same item while
        /// working in the same form. 
        /// </summary>
        public void Refresh()
        {
            // KeepChanges reloads values from the database but keeps any property edited in this
            // instance. Fields nobody edited pick up other writers' values.
            myDb.Refresh(System.Data.Linq.RefreshMode.KeepChanges, myClient);
        }
        /// <summary>
        /// Creates a client list item from this client's database item
        /// </summary>
        public Client.ClientListItem ListItem()
        {
            // A snapshot of current values, including edits that have not been saved yet.
            return new Client.ClientListItem(myClient);
        }
        /// <summary>
        /// Save changes to the database
        /// </summary>
        /// <returns>Success if the database was updated or inserted</returns>
        public override Boolean SaveChanges()
        {
            // Captured before saving so the choice between OnAdded and OnUpdated reflects the
            // state before the save, not after it. It uses the same id <= 0 rule as IsNew.
            Boolean isNew = (ID <= 0) ? true : false;

            if (string.IsNullOrWhiteSpace(Name))
                throw new ClientNameRequiredException();
            // The duplicate check runs in the database and leaves out this client's own row by id.
            // Re-saving an unchanged name therefore passes, but a second client with the same name
            // throws. Both checks throw before base.SaveChanges, so a rejected save submits
            // nothing.
            if ((from a in myDb.Clients
                 where a.name == this.Name && a.id != this.ID
                 select a).Any())
                throw new ClientWithThisNameAlreadyExistsException();

            // OnAdded or OnUpdated fires only when this returns true. Both events are static, so
            // handlers hear about every client, not just this instance.
            bool success = base.SaveChanges();
            if (success)
            {
                if(isNew)
                {
                    // Raise the event only if it was an "Insert" not an "Update"
                    if (OnAdded != null)
                        OnAdded(this, new EventArgs());
                }
                else
                {
                    if (OnUpdated != null)
                        OnUpdated(this, new EventArgs());
                }
            }
            return success;
        }

        /// <summary>
        /// Copies across the contents of Address, Suburb, State, Postcode to PostalAddress, PostalSuburb, etc.
        /// </summary>
        public void CopyPhyiscalAddressToPostal()
        {
            // This overwrites all four postal fields, including with null or empty values from the
            // physical address.
            this.PostalAddress = this.Address;
            this.PostalSuburb = this.Suburb;
            this.PostalState = this.State;
            this.PostalPostCode = this.PostCode;
        }


        /// <summary>
        /// Delete this client from the database
        /// </summary>
        /// <returns>Success if the record is deleted</returns>
        public Boolean Delete()
        {
            // base.SaveChanges submits this delete together with anything else pending on the same
            // context. OnDeleted fires only when it reports success.
            myDb.Clients.DeleteOnSubmit(myClient);
            bool success = base.SaveChanges();
            if (success && OnDeleted != null)
                OnDeleted(this, new EventArgs());
            return success;
        }

        /// <summary>
        /// Get the invoice transactions for the client
        /// </summary>
        /// <param name="uptoDate">Optional. Only retrieve Transactions up to this date. If this is not
        /// provided then all the transactions will be retrieved.</param>
        /// <returns>A TransactionList of Invoice related transactions</returns>
        public Transactions.TransactionList<Transactions.TransactionItem> GetInvoiceTransactions(DateTime? uptoDate = null)
        {
            // Kludge fix for client totals being wrong use a temp data context
            // to get the outstanding invoice totals
            using (var tempDb = new veldeLio.DataSQL.DataClasses1DataContext())
            {
                // A separate context reads the stored rows. Unsaved edits pending in myDb do not
                // show up in this history, and cached entities in myDb do not affect the balances.
                // Invoices, credits and invoice payments all go into one list.
                var q = tempDb.Transactions.Where(a => 
                    (
                        (a.clientLink == this.ID) &&
                        (
                            (a.transactionType == (int)BaseTransaction.TransactionType.Invoice) ||
                            (a.transactionType == (int)BaseTransaction.TransactionType.Credit) ||
                            (a.transactionType == (int)BaseTransaction.TransactionType.InvoicePayment)
                        )
                    )
                ).WhereIf(uptoDate.HasValue, a => a.date <= uptoDate);

                // Rows are ordered by date before the running balance is worked out, so reordering
                // changes every balance after the first. A transaction with no number gets 0.
                var q2 = q.OrderBy(a => a.date).Select(a => new Transactions.TransactionItem((long)a.id, a.date, (long)(a.number ?? 0), (BaseTransaction.TransactionType)a.transactionType, a.total, a.description));
                var q2list = new Transactions.TransactionList<Transactions.TransactionItem>(q2);

                // The balance is recalculated over the whole date-ordered list. With a date limit,
                // later transactions are already excluded, so the last balance is the position as
                // at uptoDate.
                q2list.RecalculateBalanceFromDate();

                return q2list;
            }
        }

        /// <summary>
        /// Get the purchase transactions for the client
        /// </summary>
        /// <param name="uptoDate">Optional. Only retrieve Transactions up to this date. If this is not
        /// provided then all the transactions will be retrieved.</param>
        /// <returns>A TransactionList of Purchase related transactions</returns>
        public Transactions.TransactionList<Transactions.TransactionItem> GetPurchaseTransactions(DateTime? uptoDate = null)
        {
            // Kludge fix for client totals being wrong use a temp data context
            // to get the outstanding purchase totals
            using (var tempDb = new veldeLio.DataSQL.DataClasses1DataContext())
            {
                // Same approach as the invoice history, using a separate context. Purchases,
                // purchase returns and purchase payments are all included.
                var q = tempDb.Transactions.Where(a =>
                    (
                        (a.clientLink == this.ID) &&
                        (
                            (a.transactionType == (int)BaseTransaction.TransactionType.Purchase) ||
                            (a.transactionType == (int)BaseTransaction.TransactionType.PurchaseReturn) ||
                            (a.transactionType == (int)BaseTransaction.TransactionType.PurchasePayment)
                        )
                    )
                ).WhereIf(uptoDate.HasValue, a => a.date <= uptoDate);

                var q2 = q.OrderBy(a => a.date).Select(a => new Transactions.TransactionItem((long)a.id, a.date, (long)(a.number ?? 0), (BaseTransaction.TransactionType)a.transactionType, a.total, a.description));
                var q2list = new Transactions.TransactionList<Transactions.TransactionItem>(q2);

                q2list.RecalculateBalanceFromDate();

                return q2list;
            }
        }

        /// <summary>
        /// Get the bill transaction for the client
        /// </summary>
        /// <param name="uptoDate">Optional. Only retrieve Transactions up to this date. If this is not
        /// provided then all the transactions will be retrieved.</param>
        /// <returns>A TransactionList of Bill related transactions</returns>
        public Transactions.TransactionList<Transactions.TransactionItem> GetBillTransactions(DateTime? uptoDate = null)
        {
            // Kludge fix for client totals being wrong use a temp data context
            // to get the outstanding bill totals
            using (var tempDb = new veldeLio.DataSQL.DataClasses1DataContext())
            {
                // Same approach as the invoice history. Only bills and bill payments are included,
                // because bills have no return or credit type here.
                var q = tempDb.Transactions.Where(a =>
                    (
                        (a.clientLink == this.ID) &&
                        (
                            (a.transactionType == (int)BaseTransaction.TransactionType.Bill) ||
                            (a.transactionType == (int)BaseTransaction.TransactionType.BillPayment)
                        )
                    )
                ).WhereIf(uptoDate.HasValue, a => a.date <= uptoDate);

                var q2 = q.OrderBy(a => a.date).Select(a => new Transactions.TransactionItem((long)a.id, a.date, (long)(a.number ?? 0), (BaseTransaction.TransactionType)a.transactionType, a.total, a.description));
                var q2list = new Transactions.TransactionList<Transactions.TransactionItem>(q2);

                q2list.RecalculateBalanceFromDate();

                return q2list;
            }
        }

        /// <summary>
        /// Returns a list of Outstanding Invoices for the client. Outstanding being total
        /// payments less than the total invoice amount
        /// </summary>
        public List<InvoicePayment.InvoicePaymentAllocationListItem> GetOutstandingInvoices()
        {
            // An invoice is outstanding while its total is strictly greater than the sum of its
            // linked Transactions1 rows. When nothing is linked, the nullable sum is null and ?? 0
            // treats it as unpaid. Example: a total of 100 with payments of 40 is listed with
            // amountPaid 40. Payments of 100, or 120, drop it from the list.
            var q = from a in myDb.Transactions
                    where a.transactionType == (int)BaseTransaction.TransactionType.Invoice &&
                        a.clientLink == myClient.id &&
                        (a.total > (a.Transactions1.DefaultIfEmpty().Sum(b => (decimal?)b.total) ?? 0))
                    orderby a.date
                    select new InvoicePayment.InvoicePaymentAllocationListItem()
                    {
                        // Each row gets a fresh IO.UniqueID, so the row's ID is not the invoice
                        // id. InvoiceLink carries the invoice id.
                        Amount = a.total,
                        amountPaid = a.Transactions1.Sum(c => (decimal?)c.total) ?? 0,
                        DateTime = a.date,
                        Description = a.description,
                        InvoiceNumber = a.number.GetValueOrDefault(),
                        InvoiceLink = a.id,
                        ID = IO.UniqueID
                    };
            return q.ToList();
        }
        /// <summary>
        /// Returns a list of Outstanding Purchase Returns for the client. Outstanding being total
        /// payments less than the total return amount
        /// </summary>
        public List<PurchaseReturn.PurchaseReturnListItem> GetOutstandingPurchaseReturns()
        {
            // Purchase returns are matched through Transactions2 rather than Transactions1. These
            // are ordered by number, not date. An unnumbered return gets 0 and sorts first.
            var q = from a in myDb.Transactions
                    where a.transactionType == (int)BaseTransaction.TransactionType.PurchaseReturn &&
                        a.clientLink == myClient.id &&
                        (a.total > (a.Transactions2.DefaultIfEmpty().Sum(b => (decimal?)b.total) ?? 0))
                    orderby a.number
                    select new PurchaseReturn.PurchaseReturnListItem(
                        a.id, a.number.GetValueOrDefault(), a.date, a.Client.name,
                        a.description, a.total, a.Transactions2.Sum(c => (decimal?)c.total) ?? 0);
            return q.ToList();
        }
        /// <summary>
        /// Returns a list of Outstanding Credits for the client. Outstanding being total
        /// payments less than the total credit amount
        /// </summary>
        public List<Credit.CreditListItem> GetOutstandingCredits()
        {
            // Credits are matched through the Transactions association. They use the same strict
            // "total greater than allocated" rule and number ordering as purchase returns.
            var q = from a in myDb.Transactions
                    where a.transactionType == (int)BaseTransaction.TransactionType.Credit &&
                        a.clientLink == myClient.id &&
                        (a.total > (a.Transactions.DefaultIfEmpty().Sum(b => (decimal?)b.total) ?? 0))
                    orderby a.number
                    select new Credit.CreditListItem(
                        a.id, a.number.GetValueOrDefault(), a.date, a.Client.name,
                        a.description, a.total, a.Transactions.Sum(c => (decimal?)c.total) ?? 0);
            return q.ToList();
        }


        /// <summary>
        /// Returns a list of Outstanding Purchases for the client. Outstanding being total
        /// payments less than the total purchase amount
        /// </summary>
        public List<PurchasePayment.PurchasePaymentAllocationListItem> GetOutstandingPurchases()
        {
            // This uses the same outstanding rule as invoices. For example, a purchase of 250 with
            // 250 allocated is excluded, and one with 0 allocated is listed with amountPaid 0.
            var q = from a in myDb.Transactions
                    where a.transactionType == (int)BaseTransaction.TransactionType.Purchase &&
                        a.clientLink == myClient.id &&
                        (a.total > (a.Transactions1.DefaultIfEmpty().Sum(b => (decimal?)b.total) ?? 0))
                    orderby a.date
                    select new PurchasePayment.PurchasePaymentAllocationListItem()
                    {
                        Amount = a.total,
                        amountPaid = a.Transactions1.Sum(c => (decimal?)c.total) ?? 0,
                        DateTime = a.date,
                        Description = a.description,
                        PurchaseNumber = a.number.GetValueOrDefault(),
                        PurchaseLink = a.id,
                        ID = IO.UniqueID
                    };
            return q.ToList();
        }
        /// <summary>
        /// Returns a list of Outstanding Bills for the client. Outstanding being total
        /// payments less than the total bill amount
        /// </summary>
        public List<BillPayment.BillPaymentAllocationListItem> GetOutstandingBills()
        {
            // For bills, the InvoiceNumber field is filled from the bill's reference, not its
            // number.
            var q = from a in myDb.Transactions
                    where a.transactionType == (int)BaseTransaction.TransactionType.Bill &&
                        a.clientLink == myClient.id &&
                        (a.total > (a.Transactions1.DefaultIfEmpty().Sum(b => (decimal?)b.total) ?? 0))
                    orderby a.date
                    select new BillPayment.BillPaymentAllocationListItem()
                    {
                        Amount = a.total,
                        amountPaid = a.Transactions1.Sum(c => (decimal?)c.total) ?? 0,
                        DateTime = a.date,
                        Description = a.description,
                        InvoiceNumber = a.reference,
                        BillLink = a.id,
                        ID = IO.UniqueID
                    };
            return q.ToList();
        }

        // Static members

        /// <summary>
        /// Creates a new client instance
        /// </summary>
        public static Client Create()
        {
            // The only public way to get a new client, which is also queued for insert.
            return new Client();
        }

        /// <summary>
        /// Returns a short list of clients selecting specific fields
        /// </summary>
        public static List<ClientListItem> List(Boolean activeOnly = false)
        {
            using (var db = new veldeLio.DataSQL.DataClasses1DataContext())
            {
                // This uses its own context and calls ToList inside the using, so the list is
                // filled before the context is disposed. Sorting by name happens in the database.
                var q = from a in db.Clients
                        .WhereIf(activeOnly, a => a.active == true)
                        orderby a.name
                        select new Client.ClientListItem(a.id, a.name, a.telephone,
                          a.emailAddress, a.webAddress, a.active);
                return q.ToList();
            }
        }
        /// <summary>
        /// Returns the Client Card associated with the Company
        /// </summary>
        public static Client GetCompanyClientCard()
        {
            // When there is no valid card, this returns a new Client with an empty name. That
            // client is queued for insert on myDb, and SaveChanges on it throws
            // ClientNameRequiredException until a name is given.
            using (var db = new veldeLio.DataSQL.DataClasses1DataContext())
            {
                // First throws when the SystemSettings table has no rows, so at least one settings
                // row must exist. Only the first row is read.
                var companyClientCard = (from a in db.SystemSettings select a).First();
                if (companyClientCard.companyClientCard.HasValue)
                {
                    // Any failure here, such as a stored id with no matching client, is swallowed.
                    // The method then falls through to a blank client.
                    try
                    {
                        var item = new Client(companyClientCard.companyClientCard.Value);
                        if (item != null)
                            return item;
                    }
                    catch { }
                }
                // Default value must be returned if not found in DB
                return new Client() { Name = "" };
            }
        }
        /// <summary>
        /// Sets the client that is the Company's Client Card
        /// </summary>
        /// <param name="client">The client to set as the Company Client Card</param>
        public static void SetCompanyClientCard(veldeLio.Objects.Client client)
        {
            // A null client is ignored without error. Otherwise the client's ID is stored as
            // given, whether or not that client has been saved.
            if (client != null)
                using (var db = new veldeLio.DataSQL.DataClasses1DataContext())
                {
                    // As in GetCompanyClientCard, the first settings row must exist. It is written
                    // straight away on its own context.
                    var systemSetting = (from a in db.SystemSettings select a).First();
                    systemSetting.companyClientCard = client.ID;
                    db.SubmitChanges();
                }
        }

        /// <summary>
        /// Client Card Optimized mini version of the client
        /// </summary>
        public class ClientListItem
        {
            /// <summary>
            /// Only constructed internally
            /// </summary>
            internal ClientListItem(long id, string name, string telephone,
                          string emailAddress, string webAddress, Boolean active)
            {
                // Fields are copied as given, and nulls are kept.
                ID = id;
                Name = name;
                Telephone = telephone;
                EmailAddress = emailAddress;
                WebAddress = webAddress;
                Active = active;
            }
            /// <summary>
            /// Constructed internally
            /// </summary>
            internal ClientListItem(veldeLio.DataSQL.Client client)
            {
                ID = client.id;
                Name = client.name;
                Telephone = client.telephone;
                EmailAddress = client.emailAddress;
                WebAddress = client.webAddress;
                Active = client.active;
            }
            /// <summary>
            /// The ID of the client
            /// </summary>
            public long ID { get; private set; }
            /// <summary>
            /// The Name of the client
            /// </summary>
            public string Name { get; private set; }
            /// <summary>
            /// The Telephone of the client
            /// </summary>
            public string Telephone { get; private set; }
            /// <summary>
            /// The Email Address of the client
            /// </summary>
            public string EmailAddress { get; private set; }
            /// <summary>
            /// The Web Address of the client
            /// </summary>
            public string WebAddress { get; private set; }
            /// <summary>
            /// Whether the client card is active or not
            /// </summary>
            public Boolean Active { get; private set; }
            /// <summary>
            /// Updates the ClientListItem with the specified client info
            /// </summary>
            public void Update(Client client)
            {
                // ID is not copied, so the item keeps its original ID even when a different client
                // is passed in.
                Name = client.Name;
                Telephone = client.Telephone;
                EmailAddress = client.EmailAddress;
                WebAddress = client.WebAddress;
                Active = client.Active;
            }
        }
        /// <summary>
        /// Fire this event when a clientCard has been added to the database
        /// </summary>
        public static event EventHandler OnAdded;
        /// <summary>
        /// Fire when an existing client is updated in the database
        /// </summary>
        public static event EventHandler OnUpdated;
        /// <summary>
        /// Fire when a client is deleted in the database
        /// </summary>
        public static event EventHandler OnDeleted;
    }
}
