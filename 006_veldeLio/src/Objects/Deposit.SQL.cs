/*
 * Wraps a deposit-type banking row: its cheque, card and banking fields are properties over the
 * shared myBanking record, and the invoice payments and credits linked to it are child
 * transactions. CreateInvoicePayment builds a deposit and attaches one InvoicePayment for each
 * invoice allocation. SaveChanges checks the client rule, saves through the base class, and then
 * raises static events for the deposit and for each inserted transaction. Delete refuses when a
 * linked credit has been applied, queues every child transaction for deletion, and after the base
 * delete raises events for the removed payments and credits. The events are static, so subscribers
 * hear about every deposit instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using veldeLio.DataSQL;
using System.Runtime.CompilerServices;

namespace veldeLio.Objects
{
    public class Deposit : Banking
    {
        protected Deposit() : base(BankingType.Deposit, BankingSubType.None) { }

        /// <summary>
        /// The client link is set here and set again by CreateInvoicePayment, and SaveChanges
        /// requires it for invoice payments.
        /// </summary>
        protected Deposit(Client client, BankingSubType subType) : base(BankingType.Deposit, subType) { myBanking.clientLink = client.ID; }

        public Deposit(long id) : base(id) { }

        public PaidByType PaidBy
        {
            // PaidBy and PaidByLink read and write the same depositType column, one as the enum
            // and the other as its raw integer.
            get { return (PaidByType)myBanking.depositType.Value; }
            set { myBanking.depositType = (int)value; }
        }

        public int? PaidByLink { get => myBanking.depositType; set => myBanking.depositType = value; }

        public string BankNameOnCheque
        {
            get { return myBanking.bankNameOnCheque; }
            set { myBanking.bankNameOnCheque = value; }
        }

        public string BankBranch
        {
            get { return myBanking.bankBranch; }
            set { myBanking.bankBranch = value; }
        }

        public string BankDrawerName
        {
            get { return myBanking.bankDrawerName; }
            set { myBanking.bankDrawerName = value; }
        }

        public string CreditCardNumber
        {
            get { return myBanking.creditCardNumber; }
            set { myBanking.creditCardNumber = value; }
        }

        public DateTime? CreditCardExpiry
        {
            get { return myBanking.creditCardExpiry; }
            set { myBanking.creditCardExpiry = value; }
        }

        public string CreditCardType
        {
            get { return myBanking.creditCardType; }
            set { myBanking.creditCardType = value; }
        }

        public string CredCardCRC
        {
            get { return myBanking.creditCardCRC; }
            set { myBanking.creditCardCRC = value; }
        }

        public string CreditCardName
        {
            get { return myBanking.creditCardName; }
            set { myBanking.creditCardName = value; }
        }

        public DateTime? BankedDate
        {
            get { return myBanking.bankedDate; }
            set { myBanking.bankedDate = value; }
        }

        public bool ToBBanked
        {
            get { return myBanking.toBeBanked; }
            set { myBanking.toBeBanked = value; }
        }

        public class DepositClientRequiredForInvoicePaymentException : Exception { }

        public class DepositCanNotDeleteWithAssociatedAppliedCreditsException : Exception { }

        /// <summary>
        /// These numeric values are what PaidBy stores in depositType, so changing them changes how
        /// saved rows read back.
        /// </summary>
        public enum PaidByType
        {
            BPay = 0,
            Cash = 1,
            Cheque = 2,
            CreditCard = 3,
            DirectDebit = 4,
            Other = 5
        }

        public static Deposit Create()
        {
            var deposit = new Deposit();

            return deposit;
        }

        /// <summary>
        /// Sets ToBBanked and builds the memo from the client's name, then fills the remaining
        /// fields from the arguments.
        /// </summary>
        public static Deposit CreateInvoicePayment(
            Client client,
            decimal amount,
            BaseBankAccount toBankAccount,
            string bankBranch,
            string bankDrawerName,
            string bankNameOnCheque,
            DateTime? creditCardExpiry,
            string creditCardName,
            string creditCardNumber,
            string creditCarrdType,
            string reference,
            PaidByType paidBy,
            DateTime transactionDate,
            List<InvoicePayment.InvoicePaymentAllocationListItem> invoicePayments)
        {
            var result = new Deposit(client, Banking.BankingSubType.InvoicePayment);
            result.Amount = amount;
            result.BankAccountLink = toBankAccount.ID;
            result.BankBranch = bankBranch;
            result.BankDrawerName = bankDrawerName;
            result.BankNameOnCheque = bankNameOnCheque;
            result.CreditCardExpiry = creditCardExpiry;
            result.CreditCardName = creditCardName;
            result.CreditCardNumber = creditCardNumber;
            result.CreditCardType = creditCarrdType;
            result.Reference = reference;
            result.Memo = $"Invoice Payment {client.Name}";
            result.PaidByLink = (int)paidBy;
            result.ToBBanked = true;
            result.TransactionDate = transactionDate;
            result.ClientLink = client.ID;

            // Only allocations with PaidToday above zero become payments: for allocations of 100,
            // 0 and 50, two InvoicePayment rows are created and the zero line is skipped.
            var paymentsToAllocate = from t in invoicePayments
                                     where t.PaidToday > 0
                                     select t;

            foreach (var alloc in paymentsToAllocate)
            {
                // Each payment takes the deposit's transaction date and reference, and loads its
                // invoice by InvoiceLink.
                var payment = InvoicePayment.Create(transactionDate, client, new Invoice(alloc.InvoiceLink), alloc.PaidToday, reference);
                result.AddInvoicePayment(payment);
            }

            return result;
        }



        /// <summary>
        /// Adds the credit's underlying transaction to this deposit's transactions, so GetPayments
        /// lists it and Delete queues it with the rest.
        /// </summary>
        internal void AddOverPayment(Credit credit)
        {
            myBanking.Transactions.Add(credit.Object);
        }

        /// <summary>
        /// These events are static and shared by all deposits; the payment events pass the
        /// InvoicePayment as sender, and the others pass the deposit.
        /// </summary>
        public static event EventHandler InvoicePaymentAdded;
        public static event EventHandler InvoicePaymentDeleted;

        public static event EventHandler OnUpdated;
        public static event EventHandler OnDeleted;
        public static event EventHandler OnAdded;

        public override bool Delete()
        {
            // GetPayments returns both credits and invoice payments, and only the credits are
            // checked here.
            var credits = from t in GetPayments()
                          where t.Type == BaseTransaction.TransactionType.Credit
                          select t;

            foreach (var c in credits.ToList())
            {
                var credit = new Credit(c.ID);
                // A credit with any paid amount aborts the delete before anything is queued, so
                // the throw leaves the deposit and its transactions in place.
                if (credit.GetPaidAmount() > 0)
                {
                    throw new DepositCanNotDeleteWithAssociatedAppliedCreditsException();
                }
            }

            // Every child transaction is queued for deletion, including credits with nothing
            // applied.
            myDb.Transactions.DeleteAllOnSubmit(myBanking.Transactions);


            // The change set is read before base.Delete, so it holds the rows queued for deletion
            // at this point, including the transactions queued just above.
            var cs = myDb.GetChangeSet();

            var result = base.Delete();
            if (result)
            {
                // The queued deletes are walked only when InvoicePaymentDeleted has a subscriber;
                // credit rows found there are also passed to Credit.OnCreditDeleted.
                if (InvoicePaymentDeleted != null)
                {
                    foreach (var item in cs.Deletes)
                    {
                        var t = (item as Transaction);
                        if (t != null)
                        {
                            if (t.transactionType == (int)BaseTransaction.TransactionType.InvoicePayment)
                            {
                                var invoiceP = new InvoicePayment(t);
                                InvoicePaymentDeleted(invoiceP, null);
                            }

                            if (t.transactionType == (int)BaseTransaction.TransactionType.Credit)
                            {
                                var credit = new Credit(t);
                                Credit.OnCreditDeleted(credit);
                            }
                        }
                    }

                }
                if (OnDeleted != null)
                {
                    OnDeleted(this, null);
                }
            }
            return result;
        }

        public List<InvoicePayment.InvoicePaymentListItem> GetPayments()
        {
            // Sends the data context's generated SQL to the console.
            myDb.Log = Console.Out;

            // Returns this deposit's credit and invoice-payment transactions, oldest first. A
            // credit shows its own number, an invoice payment shows the number of the row reached
            // through Transaction2, and a missing number becomes 0.
            return (from t in myBanking.Transactions
                    where t.transactionType == (int)BaseTransaction.TransactionType.Credit || t.transactionType == (int)BaseTransaction.TransactionType.InvoicePayment
                    orderby t.date
                    select new InvoicePayment.InvoicePaymentListItem(
                        t.id,
                        t.date,
                        t.transactionType == (int)BaseTransaction.TransactionType.Credit ? t.number.GetValueOrDefault() : t.Transaction2.number.GetValueOrDefault(),
                        t.reference,
                        t.total,
                        (BaseTransaction.TransactionType)t.transactionType
                        )
                    ).ToList();
        }

        public override bool SaveChanges()
        {

            // Insert or update is decided from the ID as it stands before base.SaveChanges runs;
            // an ID of 0 or less counts as a new deposit.
            var isInsert = (ID <= 0);
            // The change set is taken before the save so the pending inserts are still known when
            // the events are raised afterwards.
            var cs = myDb.GetChangeSet();

            // This check runs before base.SaveChanges is called, so an invoice-payment deposit
            // without ClientLink throws without reaching the save.
            if (SubType == Banking.BankingSubType.InvoicePayment && !ClientLink.HasValue)
            {
                throw new DepositClientRequiredForInvoicePaymentException();
            }

            var result = base.SaveChanges();
            if (result)
            {
                if (isInsert)
                {
                    if (OnAdded != null)
                    {
                        OnAdded(this, null);
                    }
                }
                else
                {
                    if (OnUpdated != null)
                    {
                        OnUpdated(this, null);
                    }
                }

                // Every inserted Transaction row is wrapped as an InvoicePayment and announced,
                // whatever its transaction type.
                if (InvoicePaymentAdded != null)
                {
                    foreach (var item in cs.Inserts)
                    {
                        var t = (item as Transaction);
                        if (t != null)
                        {
                            var invoiceP = new InvoicePayment(t);
                            InvoicePaymentAdded(invoiceP, new EventArgs());
                        }
                    }

                }
            }

            return result;
        }

        /// <summary>
        /// Called by CreateInvoicePayment; the payment becomes a child transaction of this deposit
        /// and then appears among the inserts SaveChanges walks.
        /// </summary>
        internal void AddInvoicePayment(InvoicePayment payment)
        {
            myBanking.Transactions.Add(payment.Object);
        }

        /// <summary>
        /// Lets other classes in the assembly raise InvoicePaymentAdded with the given payment as
        /// sender; it does nothing when there are no subscribers.
        /// </summary>
        internal static void OnInvoicePaymentAdded(InvoicePayment invoicePayment)
        {
            if (InvoicePaymentAdded != null)
            {
                InvoicePaymentAdded(invoicePayment, new EventArgs());
            }
        }

        /// <summary>
        /// Raises InvoicePaymentDeleted for the given payment in the same way, and does nothing
        /// when there are no subscribers.
        /// </summary>
        internal static void OnInvoicePaymentDelete(InvoicePayment invoicePayment)
        {
            if (InvoicePaymentDeleted != null)
            {
                InvoicePaymentDeleted(invoicePayment, new EventArgs());
            }
        }

    }
}
