/*
 * Records the application of a credit to an invoice as a single transaction row of type
 * CreditApplication that links both documents. Post checks the amount, fills the inherited
 * myTransaction through the private constructor, saves it and raises the static
 * CreditApplicationAdded event only when the save succeeds. Loaded instances expose the linked
 * invoice and credit and two list-item projections of the same row. Delete raises
 * CreditApplicationDeleted after a successful base delete.
 */
using System;
using System.Collections.Generic;
using veldeLio.DataSQL;

namespace veldeLio.Objects
{
    public class CreditApplication : BaseTransaction
    {
        /// <summary>
        /// Thrown by Post when the applied amount would push the invoice's paid amount past its
        /// total.
        /// </summary>
        public class CreditApplicationCannotOverpayAnInvoiceException : Exception
        {
            public CreditApplicationCannotOverpayAnInvoiceException() { }
        }

        /// <summary>
        /// Builds an unsaved row in which transactionLink holds the invoice and creditLink holds
        /// the credit, so one record ties both documents together, and the applied amount is stored
        /// as the row's total.
        /// </summary>
        private CreditApplication(DateTime transactionDate, Client client, Invoice invoice, Credit credit, decimal amount, string reference)
            : base(TransactionType.CreditApplication)
        {
            myTransaction.transactionLink = invoice.ID;
            myTransaction.total = amount;
            myTransaction.reference = reference;
            myTransaction.clientLink = client.ID;
            myTransaction.date = transactionDate;

            myTransaction.transactionType = (int)TransactionType.CreditApplication;

            myTransaction.creditLink = credit.ID;
        }

        internal CreditApplication(Transaction CreditApplication)
            : base(CreditApplication)
        {
        }

        public CreditApplication(long id)
            : base(id)
        {
        }

        /// <summary>
        /// Constructs a new Invoice from InvoiceLink on every read; nothing is cached between
        /// reads.
        /// </summary>
        public Invoice Invoice
        {
            get
            {
                return new Invoice(InvoiceLink);
            }
        }

        public long InvoiceLink
        {
            get
            {
                return myTransaction.transactionLink.GetValueOrDefault();
            }
        }

        public Credit Credit
        {
            get
            {
                // The explicit cast throws when creditLink is null, whereas CreditLink below
                // returns 0 in that case.
                return new Credit((long)myTransaction.creditLink);
            }
        }

        public long CreditLink { get { return myTransaction.creditLink.GetValueOrDefault(); } }

        public class CreditApplicationListItem
        {
            public CreditApplicationListItem(long id, DateTime dateTime, long invoiceNumber, long creditNumber, string reference, decimal amount)
            {
                ID = id;
                DateTime = dateTime.Date;
                InvoiceNumber = invoiceNumber;
                Reference = reference;
                // Rounds to two places with halves going away from zero, so 12.345 becomes 12.35;
                // the Transaction-based constructor below copies total without rounding.
                Amount = Math.Round(amount, 2, MidpointRounding.AwayFromZero);
                CreditNumber = creditNumber;
            }

            public CreditApplicationListItem(Transaction myTransaction)
            {
                ID = myTransaction.id;
                DateTime = myTransaction.date.Date;
                // The invoice number is read from the related Transaction2 record, and a missing
                // number becomes 0.
                InvoiceNumber = myTransaction.Transaction2.number.GetValueOrDefault();
                Reference = myTransaction.reference;
                Amount = myTransaction.total;
                // CreditNumber takes this row's own number field.
                CreditNumber = myTransaction.number.GetValueOrDefault();
            }

            public long ID { get; set; }

            public DateTime DateTime { get; set; }

            public long InvoiceNumber { get; set; }

            public long CreditNumber { get; set; }

            public string Reference { get; set; }

            public decimal Amount { get; set; }
        }

        public CreditApplicationListItem ListItem()
        {
            return new CreditApplicationListItem(myTransaction);
        }

        public InvoicePayment.InvoicePaymentListItem ListInvoicePaymentItem()
        {
            return new InvoicePayment.InvoicePaymentListItem(myTransaction);
        }

        public static CreditApplication Post(DateTime date, Client client, Invoice invoice, Credit credit, decimal amount, string reference)
        {
            // The invoice check is entered only when amount exceeds the credit's unapplied
            // balance: a credit of 100 with 30 already applied leaves 70, so an amount of 80
            // enters it.
            if (amount > credit.Total - credit.GetPaidAmount())
            {
                // With an invoice total of 120 and 50 already paid, 50 + 80 = 130 exceeds 120, so
                // the exception is thrown before any row is built or saved.
                if (invoice.GetPaidAmount() + amount > invoice.Total) throw new CreditApplicationCannotOverpayAnInvoiceException();
            }

            CreditApplication newCreditApplication = new CreditApplication(date, client, invoice, credit, amount, reference);

            // A failed save returns null to the caller and raises no event.
            bool retVal = newCreditApplication.SaveChanges();

            if (retVal == true)
            {
                if (CreditApplicationAdded != null)
                {
                    CreditApplicationAdded(newCreditApplication, new EventArgs());
                }

                return newCreditApplication;
            }

            return null;
        }

        public bool SaveChanges()
        {
            // After the first save the row has an ID, so later calls return false and an
            // application is never rewritten in place.
            if (ID > 0) return false;

            return base.SaveChanges();
        }

        public override bool Delete()
        {
            bool retVal = base.Delete();

            if (retVal == true)
            {
                if (CreditApplicationDeleted != null)
                {
                    // Subscribers receive null event args here, while Post passes a new EventArgs.
                    CreditApplicationDeleted(this, null);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Static, so one subscription hears additions from every instance.
        /// </summary>
        public static event EventHandler CreditApplicationAdded;

        public static event EventHandler CreditApplicationDeleted;
    }
}
