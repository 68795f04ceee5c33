/*
 * Represents a payment against a bill as a BillPayment transaction whose transactionLink points at
 * the bill and whose bankingLink, when set, points at a deposit. Create builds the transaction and
 * rejects any payment that would take the bill's paid total above its total. The nested list item
 * classes copy transaction or bill values for display. One gives a row per payment, and the other
 * a row per bill for spreading a payment across bills, where the caller fills PaidToday.
 */
using System;
using veldeLio.DataSQL;

namespace veldeLio.Objects
{
    public class BillPayment : BaseTransaction
    {
        public class BillCannotOverpayAnBillException : Exception
        {
            public BillCannotOverpayAnBillException()
            {

            }
        }

        /// <summary>
        /// The reference is used both as the payment reference and, inside the description, as the
        /// invoice number.
        /// </summary>
        private BillPayment(DateTime transactionDate, Client client, Bill Bill, decimal amount, string reference)
            : base(veldeLio.Objects.BaseTransaction.TransactionType.BillPayment)
        {
            myTransaction = new veldeLio.DataSQL.Transaction()
            {
                transactionLink = Bill.ID,
                total = amount,
                reference = reference,
                clientLink = client.ID,
                date = transactionDate,
                description = string.Format("Payment for Invoice #{0}", reference),
                transactionType = (int)BaseTransaction.TransactionType.BillPayment
            };
        }

        internal BillPayment(Transaction BillPayment)
            : base(BillPayment)
        {

        }

        public BillPayment(long id)
            : base(id)
        {

        }

        public long? BankingLink
        {
            get
            {
                return myTransaction.bankingLink;
            }
            private set
            {
                myTransaction.bankingLink = value;
            }
        }

        /// <summary>
        /// Builds a new Deposit from the banking link on each read; returns null when the payment
        /// has no banking link.
        /// </summary>
        public Deposit Deposit
        {
            get
            {
                if (BankingLink != null)
                {
                    return new veldeLio.Objects.Deposit(BankingLink.Value);
                }
                return null;
            }
        }

        /// <summary>
        /// Both Bill and BillLink read transactionLink.Value, so they throw if the transaction has
        /// no bill link.
        /// </summary>
        public Bill Bill
        {
            get
            {
                return new Bill(myTransaction.transactionLink.Value);
            }
        }

        public long BillLink
        {
            get
            {
                return myTransaction.transactionLink.Value;
            }
        }

        public string Description
        {
            get
            {
                return myTransaction.description;
            }
        }
        public BillPayment.BillPaymentListItem ListItem()
        {
            return new BillPayment.BillPaymentListItem(myTransaction);
        }

        /// <summary>
        /// The payment is built before the check, and a failing check throws, so that payment is
        /// never returned. Example: for a bill total of 100 with 60 already paid, 40 is accepted
        /// (60 + 40 is not above 100) but 50 is rejected (110).
        /// </summary>
        public static BillPayment Create(DateTime date, Client client, Bill Bill, decimal amount, string reference)
        {
            BillPayment bpmt = new BillPayment(date, client, Bill, amount, reference);
            if (Bill.GetPaidAmount() + amount > Bill.Total)
            {
                throw new BillCannotOverpayAnBillException();
            }

            return bpmt;
        }

        public class BillPaymentListItem
        {
            public BillPaymentListItem(long id, DateTime dateTime, string invoiceNumber, string reference, decimal amount)
            {
                ID = id;
                DateTime = dateTime;
                InvoiceNumber = invoiceNumber;
                Reference = reference;
                // Rounds to two places with halves going away from zero, so 12.345 becomes 12.35
                // and -12.345 becomes -12.35. The transaction-based constructor below copies the
                // total without rounding.
                Amount = Math.Round(amount, 2, MidpointRounding.AwayFromZero);
            }

            public BillPaymentListItem(Transaction myTransaction)
            {
                this.ID = myTransaction.id;
                DateTime = myTransaction.date;
                // The invoice number is read from the reference of the transaction reached through
                // Transaction2.
                InvoiceNumber = myTransaction.Transaction2.reference;
                Reference = myTransaction.reference;
                Amount = myTransaction.total;
            }

            public long ID { get; set; }
            public DateTime DateTime { get; set; }
            public string InvoiceNumber { get; set; }
            public string Reference { get; set; }            
            public decimal Amount { get; set; }
        }

        public class BillPaymentAllocationListItem
        {
            internal BillPaymentAllocationListItem()
            { }

            /// <summary>
            /// Gets a fresh ID from IO.UniqueID, so each row built from a bill has its own ID even
            /// when the same bill is listed twice.
            /// </summary>
            public BillPaymentAllocationListItem(Bill bill)
            {
                ID = IO.UniqueID;
                BillLink = bill.ID;
                InvoiceNumber = bill.InvoiceNumber;
                Description = bill.Description;
                Amount = bill.Total;                
                amountPaid = bill.GetPaidAmount();
                DateTime = bill.Date;
                
            }
            public long ID { get; internal set; }
            public string InvoiceNumber { get; internal set; }
            public long BillLink { get; internal set; }
            public DateTime DateTime { get; internal set; }
            public string Description { get; internal set; }
            public decimal Amount { get; internal set; }
            internal decimal? amountPaid;
            public decimal AmountPaid
            {
                get
                {
                    return amountPaid ?? 0;
                }
            }
            /// <summary>
            /// Example: a bill of 200 with 150 paid owes 50. An unknown paid amount counts as 0, so
            /// the whole 200 is owing.
            /// </summary>
            public decimal AmountOwing
            {
                get
                {
                    return Amount - AmountPaid;
                }
            }

            public decimal PaidToday
            {
                get;
                set;                
            }

            /// <summary>
            /// Refreshes the paid amount, description, invoice number and date from the bill;
            /// Amount and PaidToday are left as they were.
            /// </summary>
            public void Update(Bill bill)
            {
                amountPaid = bill.GetPaidAmount();
                Description = bill.Description;
                InvoiceNumber = bill.InvoiceNumber;
                DateTime = bill.Date;
                
            }
        }
    }
}
