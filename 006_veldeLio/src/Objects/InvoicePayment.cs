/*
 * Models a payment against an invoice as a row in the shared transaction table, wrapping a
 * DataSQL.Transaction held in the base class's myTransaction. Create builds that row from a date,
 * client, invoice, amount and reference, and refuses any amount that would take the invoice's paid
 * total above its total. Read-only properties expose the linked invoice, deposit and description.
 * Two nested list-item classes shape data for display: one for a single payment, and one for
 * spreading a payment over an invoice's remaining balance, kept current through its Update method.
 */
using veldeLio.DataSQL;
using System;
using System.Linq;

namespace veldeLio.Objects
{
    public class InvoicePayment : BaseTransaction
    {
        /// <summary>
        /// Thrown by Create when the amount already paid plus the new amount is more than the
        /// invoice total.
        /// </summary>
        public class InvoiceCannotOverpayAnInvoiceException : Exception { }

        /// <summary>
        /// Only fills the transaction row; transactionLink and number both hold the invoice ID,
        /// while the description shows the invoice's Number instead.
        /// </summary>
        private InvoicePayment(DateTime transactionDate, Client client, Invoice invoice, Decimal amount, String reference)
            : base(TransactionType.InvoicePayment)
        {
            myTransaction = new DataSQL.Transaction()
            {
                transactionLink = invoice.ID,
                total = amount,
                reference = reference,
                clientLink = client.ID,
                date = transactionDate,
                description = String.Format("Payment for Invoice #{0}", invoice.Number),
                transactionType = (int)TransactionType.InvoicePayment,
                number = invoice.ID
            };
        }

        internal InvoicePayment(DataSQL.Transaction invoicePayment) : base(invoicePayment) { }
        public InvoicePayment(long id) : base(id) { }

        /// <summary>
        /// Nullable link to a banking record; when it is set, Deposit loads that record.
        /// </summary>
        public long? BankingLink { get { return myTransaction.bankingLink; } private set { myTransaction.bankingLink = value; } }

        /// <summary>
        /// Builds a new Deposit from the link on every read, or returns null when no banking link
        /// is stored.
        /// </summary>
        public Deposit Deposit { get { return BankingLink != null ? new Deposit(BankingLink.Value) : null; } }
        public Invoice Invoice { get { return new Invoice(InvoiceLink); } }

        /// <summary>
        /// Falls back from transactionLink to number and then to 0, so a row with neither value
        /// gives 0.
        /// </summary>
        public long InvoiceLink { get { return myTransaction.transactionLink ?? myTransaction.number ?? 0; } }

        public string Description { get { return myTransaction.description; } }


        /// <summary>
        /// Gets a list representation of this invoice so it can be viewed nicely in the program
        /// </summary>
        /// <returns></returns>
        public InvoicePaymentListItem ListItem()
        {
            return new InvoicePaymentListItem(myTransaction);
        }

        public class InvoicePaymentListItem
        {
            public InvoicePaymentListItem(long id,
                DateTime dateTime,
                long invoiceNumber,
                String reference,
                Decimal amount,
                BaseTransaction.TransactionType type)
            {
                this.ID = id;
                this.DateTime = dateTime;
                this.InvoiceNumber = invoiceNumber;
                this.Reference = reference;
                // Rounds to two places with midpoints away from zero, so 12.345 becomes 12.35 and
                // -12.345 becomes -12.35.
                this.Amount = Math.Round(amount, 2, MidpointRounding.AwayFromZero);
                this.Type = type;
            }

            /// <summary>
            /// Builds the item from a stored row; Amount is copied unrounded, and InvoiceNumber
            /// comes from the related Transaction2 row's number, or 0 when that is null.
            /// </summary>
            public InvoicePaymentListItem(DataSQL.Transaction myTransaction)
            {
                this.ID = myTransaction.id;
                this.DateTime = myTransaction.date;
                this.InvoiceNumber = myTransaction.Transaction2.number ?? 0;
                this.Reference = myTransaction.reference;
                this.Amount = myTransaction.total;
                this.Type = (BaseTransaction.TransactionType)myTransaction.transactionType;

            }

            public long ID { get; private set; }
            public DateTime DateTime { get; private set; }
            /// <summary>
            /// Payments show "Payment", both credit types show "Credit", and any other type shows
            /// an empty string.
            /// </summary>
            public string TypeText
            {
                get
                {
                    switch (Type)
                    {
                        case TransactionType.InvoicePayment: return "Payment";
                        case TransactionType.Credit:
                        case TransactionType.CreditApplication: return "Credit";
                        default: return "";
                    }
                }
            }
            public BaseTransaction.TransactionType Type { get; private set; }
            public long InvoiceNumber { get; private set; }
            public string Reference { get; private set; }
            public decimal Amount { get; private set; }
        }
        /// <summary>
        /// Creates a new invoice payment
        /// </summary>
        /// <param name="date">Date</param>
        /// <param name="client">Client</param>
        /// <param name="invoice">Invoice being paid</param>
        /// <param name="amount">Amount</param>
        /// <param name="reference">Reference</param>
        /// <returns>Newly created payment</returns>
        public static InvoicePayment Create(DateTime date,
            Client client,
            Invoice invoice,
            decimal amount,
            string reference)
        {
            // The transaction object is built before the check, which uses the invoice's current
            // paid amount: with a total of 100 and 60 paid, 40 passes because 100 is not above
            // 100, while 50 throws.
            InvoicePayment newPayment = new InvoicePayment(date,
                client,
                invoice,
                amount,
                reference);
            if (invoice.GetPaidAmount() + amount > invoice.Total)
                throw new InvoiceCannotOverpayAnInvoiceException();

            return newPayment;

        }


        /// <summary>
        /// Deletes this object from the database
        /// </summary>
        /// <returns>True if the object was deleted.</returns>
        public new bool Delete()
        {
            // Hides the base method with new and returns false without touching the database; a
            // call made through a BaseTransaction reference still reaches the base version.
            return false;
        }

        /// <summary>
        /// Stores any changes to the object to the database
        /// </summary>
        /// <returns>True if saved else false.</returns>
        public new bool SaveChanges()
        {
            // Returns false without saving; as with Delete, only calls made through an
            // InvoicePayment reference reach this version.
            return false;
        }

        /// <summary>
        /// One row for allocating a payment: the invoice's figures, plus an editable PaidToday
        /// amount.
        /// </summary>
        public class InvoicePaymentAllocationListItem
        {
            public InvoicePaymentAllocationListItem(Invoice invoice)
            {
                // ID is taken from UniqueID, not from the invoice; the invoice's ID goes into
                // InvoiceLink.
                ID = UniqueID;

                InvoiceLink = invoice.ID;
                InvoiceNumber = invoice.Number;
                Description = invoice.Description;
                Amount = invoice.Total;
                amountPaid = invoice.GetPaidAmount();
                DateTime = invoice.Date;
            }

            internal InvoicePaymentAllocationListItem() { }

            public long ID { get; internal set; }
            public long InvoiceNumber { get; internal set; }
            public long InvoiceLink { get; internal set; }
            public DateTime DateTime { get; internal set; }
            public string Description { get; internal set; }
            public decimal Amount { get; internal set; }
            /// <summary>
            /// Left null by the internal parameterless constructor; AmountPaid reads null as 0.
            /// </summary>
            internal decimal? amountPaid;

            public decimal AmountPaid
            {
                get
                {
                    return amountPaid ?? 0;
                }
            }

            public decimal AmountOwing
            {
                get
                {
                    // A total of 200 with 50 paid gives 150 owing.
                    return Amount - AmountPaid;
                }
            }

            public decimal PaidToday { get; set; }


            public void Update(Invoice invoice)
            {
                amountPaid = invoice.GetPaidAmount();
                Amount = invoice.Total;
                Description = invoice.Description;
                InvoiceNumber = invoice.Number;
                DateTime = invoice.Date;

                // After re-reading the invoice, PaidToday is capped at the new balance: if 180 was
                // entered and only 150 is now owing, PaidToday becomes 150.
                if (PaidToday > AmountOwing)
                    PaidToday = AmountOwing;
            }
        }
    }
}
