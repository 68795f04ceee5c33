/*
 * A purchase return application records applying a purchase return's credit against a purchase as
 * its own transaction. It is linked to the purchase through transactionLink and to the return
 * through purchaseReturnLink. Post checks the amount, builds the transaction through the private
 * constructor, and saves it once. It then raises a static event, and another static event follows
 * a successful Delete. Saved applications cannot be changed through SaveChanges, only deleted.
 * Nested list items give flat views for grids.
 */
using veldeLio.DataSQL;
using System;
using System.Collections.Generic;

namespace veldeLio.Objects
{
    public class PurchaseReturnApplication : BaseTransaction
    {
        public static event EventHandler PurchaseReturnApplicationAdded;
        public static event EventHandler PurchaseReturnApplicationDeleted;
        public class PurchaseReturnApplicationCannotOverpayAnInvoiceException : Exception { }

        private PurchaseReturnApplication(DateTime transactionDate, Client client, Purchase purchase, PurchaseReturn purchaseReturn, decimal amount, string reference)
            : base(TransactionType.PurchaseReturnApplication)
        {
            // The purchase goes in transactionLink and the return in purchaseReturnLink, and the
            // Purchase and PurchaseReturn properties read the objects back from these two fields.
            myTransaction.transactionLink = purchase.ID;
            myTransaction.total = amount;
            myTransaction.reference = reference;
            myTransaction.clientLink = client.ID;
            myTransaction.date = transactionDate;
            myTransaction.transactionType = (int)TransactionType.PurchaseReturnApplication;
            myTransaction.purchaseReturnLink = purchaseReturn.ID;
        }

        internal PurchaseReturnApplication(DataSQL.Transaction PurchaseReturnApplication)
            : base(PurchaseReturnApplication)
        { }

        public PurchaseReturnApplication(long id) : base(id) { }

        /// <summary>
        /// Each read builds a new Purchase from the stored link and needs transactionLink to hold a
        /// value; PurchaseLink instead gives 0 when it is empty.
        /// </summary>
        public Purchase Purchase { get { return new Purchase(myTransaction.transactionLink.Value); } }
        public long PurchaseLink { get { return myTransaction.transactionLink.GetValueOrDefault(); } }

        public PurchaseReturn PurchaseReturn { get { return new PurchaseReturn((long)myTransaction.purchaseReturnLink); } }
        public long PurchaseReturnLink { get { return myTransaction.purchaseReturnLink.GetValueOrDefault(); } }


        public PurchaseReturnApplicationListItem ListItem()
        {
            return new PurchaseReturnApplicationListItem(myTransaction);
        }

        public PurchasePayment.PurchasePaymentListItem ListPurchasePaymentItem()
        {
            return new PurchasePayment.PurchasePaymentListItem(myTransaction);
        }

        /// <summary>
        /// Posts a credit note.
        /// </summary>
        public static PurchaseReturnApplication Post(DateTime date, Client client, Purchase purchase, PurchaseReturn PurchaseReturn, decimal amount, string reference)
        {
            // The exception is thrown only when both conditions hold. For example, a return of
            // total 50 with 20 already used leaves 30, so applying 40 to a purchase of total 100
            // with 70 paid (70 + 40 > 100) throws.
            if ((amount > PurchaseReturn.Total - PurchaseReturn.GetPaidAmount())
                &&
                (purchase.GetPaidAmount() + amount > purchase.Total))
            {
                throw new PurchaseReturnApplicationCannotOverpayAnInvoiceException();
            }

            PurchaseReturnApplication newCN = new PurchaseReturnApplication(date, client, purchase, PurchaseReturn, amount, reference);
            bool didSave = newCN.SaveChanges();
            if (didSave)
            {
                if (PurchaseReturnApplicationAdded != null)
                    PurchaseReturnApplicationAdded.Invoke(newCN, new EventArgs());
                return newCN;
            }
            return null;
        }

        public new bool SaveChanges()
        {
            // A positive ID means the transaction is already stored, so a second save is refused
            // and returns false instead of updating it.
            if (ID > 0) return false; // Invoices cannot be changed.

            return base.SaveChanges();
        }

        /// <summary>
        /// This deletes the credit note after reversing/accounting for the object.
        /// </summary>
        public override bool Delete()
        {
            bool done = base.Delete();
            if (done)
            {
                // The event fires only after the base delete succeeds, and it passes null event
                // args.
                if (PurchaseReturnApplicationDeleted != null)
                    PurchaseReturnApplicationDeleted.Invoke(this, null);
            }
            return done;
        }

        public class PurchaseReturnApplicationListItem
        {
            public PurchaseReturnApplicationListItem(System.Int64 id, System.DateTime dateTime, System.Int64 invoiceNumber, System.Int64 purchaseReturnNumber, System.String reference, System.Decimal amount)
            {
                ID = id;
                DateTime = dateTime;
                InvoiceNumber = invoiceNumber;
                Reference = reference;
                // Amounts built from raw values are rounded to cents with halves away from zero;
                // the constructor from a stored transaction takes total as it is.
                Amount = System.Math.Round(amount, 2, System.MidpointRounding.AwayFromZero);
                PurchaseReturnNumber = purchaseReturnNumber;
            }

            public PurchaseReturnApplicationListItem(DataSQL.Transaction myTransaction)
            {
                this.ID = myTransaction.id;
                this.DateTime = myTransaction.date;
                // The invoice number is read from the linked Transaction2 record, and the return
                // number is this transaction's own number. A missing number shows as 0.
                this.InvoiceNumber = myTransaction.Transaction2.number.GetValueOrDefault(0);
                this.Reference = myTransaction.reference;
                this.Amount = myTransaction.total;
                this.PurchaseReturnNumber = myTransaction.number.GetValueOrDefault(0);
            }
            public System.Int64 ID { get; set; }
            public System.DateTime DateTime { get; set; }
            public System.Int64 InvoiceNumber { get; set; }
            public System.Int64 PurchaseReturnNumber { get; set; }
            public System.String Reference { get; set; }
            public System.Decimal Amount { get; set; }
        }
    }
}
