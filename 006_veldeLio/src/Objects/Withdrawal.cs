/*
 * Models a bank withdrawal, a Banking record of type Withdrawal. It is built through static
 * factories for plain, purchase-payment, bill-payment and recurring withdrawals. The payment
 * factories attach one payment transaction row per allocation to the underlying banking record,
 * and these rows are written only when SaveChanges runs. Delete and SaveChanges take the pending
 * change set before calling the base method and, on success, raise static events for the
 * withdrawal and for each purchase or bill payment row inserted or deleted. All instances share
 * these events, so any subscriber hears about every withdrawal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;

namespace veldeLio.Objects
{
    public class Withdrawal: Banking
    {
        private Withdrawal() : base(Banking.BankingType.Withdrawal, Banking.BankingSubType.None) { }
        /// <summary>
        /// Links the new banking record to the client by ID. The subtype records which kind of
        /// payment the withdrawal carries.
        /// </summary>
        private Withdrawal(Client client, Banking.BankingSubType subType) 
            : base(Banking.BankingType.Withdrawal, subType) 
        {
            myBanking.clientLink = client.ID;
        }

        /// <summary>
        /// Passes the ID to the base constructor for an existing record, unlike the factories,
        /// which build unsaved ones.
        /// </summary>
        public Withdrawal(long id) : base(id) { }

        public static Withdrawal Create()
        {
            var withdrawal = new Withdrawal();
            return withdrawal;
        }

        /// <summary>
        /// The amount is stored as given and is not checked against the sum of PaidToday across the
        /// allocations. Each allocation becomes a PurchasePayment against the linked purchase and
        /// is added to this withdrawal's transactions. The memo is the fixed prefix followed by the
        /// client name and the reference.
        /// </summary>
        public static Withdrawal CreatePurchasePayment(Client client, decimal amount, BaseBankAccount fromBankAccount, string reference, DateTime transactionDate, List<PurchasePayment.PurchasePaymentAllocationListItem> purchasePayments)
        {
            var withdrawal = new Withdrawal(client, Banking.BankingSubType.PurchasePayment);
            withdrawal.Amount = amount;
            withdrawal.BankAccountLink = fromBankAccount.ID;
            withdrawal.Reference = reference;
            withdrawal.Memo = string.Format("Purchase Payment {0} {1}", client.Name, reference);
            withdrawal.TransactionDate = transactionDate;

            foreach (var allocation in purchasePayments)
            {
                var pp = PurchasePayment.Create(transactionDate, client, new Purchase(allocation.PurchaseLink), allocation.PaidToday, reference);
                withdrawal.AddPurchasePayment(pp);
            }

            return withdrawal;
        }

        /// <summary>
        /// Mirrors CreatePurchasePayment for bills. Each allocation's PaidToday becomes a
        /// BillPayment against the linked bill, added to this withdrawal's transactions.
        /// </summary>
        public static Withdrawal CreateBillPayment(Client client, decimal amount, BaseBankAccount fromBankAccount, string reference, DateTime transactionDate, List<BillPayment.BillPaymentAllocationListItem> billPayments)
        {
            var withdrawal = new Withdrawal(client, Banking.BankingSubType.BillPayment);
            withdrawal.Amount = amount;
            withdrawal.BankAccountLink = fromBankAccount.ID;
            withdrawal.Reference = reference;
            withdrawal.Memo = string.Format("Bill Payment {0} {1}", client.Name, reference);
            withdrawal.TransactionDate = transactionDate;

            foreach (var allocation in billPayments)
            {
                var pp = BillPayment.Create(transactionDate, client, new Bill(allocation.BillLink), allocation.PaidToday, reference);
                withdrawal.AddBillPayment(pp);
            }

            return withdrawal;
        }

        /// <summary>
        /// Copies the header fields and each detail line into a new withdrawal dated at the
        /// recurring schedule's next due date. The schedule is advanced and saved right away, while
        /// the returned withdrawal still has to be saved by the caller.
        /// </summary>
        public static Withdrawal CreateFromRecurringWithdrawal(RecurringWithdrawal recurringWithdrawal)
        {
            var withdrawal = new Withdrawal();

            withdrawal.Amount = recurringWithdrawal.Amount;
            withdrawal.BankAccountLink = recurringWithdrawal.BankAccountLink;
            withdrawal.ClientLink = recurringWithdrawal.ClientLink;
            withdrawal.Memo = recurringWithdrawal.Memo;
            withdrawal.Reference = recurringWithdrawal.Reference;
            withdrawal.TransactionDate = recurringWithdrawal.NextDateDue;

            foreach (var item in recurringWithdrawal.Details)
            {
                withdrawal.Details.Add(new BankingDetail
                {
                    Amount = item.Amount,
                    Category = item.Category,
                    Description = item.Description,
                    TaxCode = item.TaxCode,
                    TaxRate = item.TaxRate
                });
            }

            recurringWithdrawal.UpdateNextDue();
            recurringWithdrawal.SaveChanges();

            return withdrawal;
        }

        #region Payments

        /// <summary>
        /// Payment events are raised with the PurchasePayment or BillPayment built from the
        /// database row as the sender.
        /// </summary>
        public static event EventHandler PurchasePaymentAdded;
        public static event EventHandler PurchasePaymentDeleted;

        public static event EventHandler BillPaymentAdded;
        public static event EventHandler BillPaymentDeleted;

        #endregion


        #region Events

        /// <summary>
        /// These static events fire for every Withdrawal instance once a save or delete succeeds.
        /// Handlers receive the withdrawal as sender and should not rely on the event arguments.
        /// </summary>
        public static event EventHandler OnUpdated;

        public static event EventHandler OnDeleted;

        public static event EventHandler OnAdded;

        #endregion

        public override bool Delete()
        {
            // Marking all linked payment rows for deletion before reading the change set puts them
            // into changes.Deletes, which is how the payment-deleted events below find them.
            myDb.Transactions.DeleteAllOnSubmit(myBanking.Transactions);
            var changes = myDb.GetChangeSet();

            var result = base.Delete();

            if (result)
            {
                // Payment Events
                if (PurchasePaymentDeleted != null || BillPaymentDeleted != null)
                {
                    // Only deleted Transaction rows are considered, and each fires at most one
                    // event, chosen by its stored transaction type. Rows of any other type raise
                    // nothing.
                    foreach (var change in changes.Deletes)
                    {
                        var dbPayment = change as DataSQL.Transaction;
                        if (dbPayment != null)
                        {
                            if (PurchasePaymentDeleted != null
                                && dbPayment.transactionType == (int)BaseTransaction.TransactionType.PurchasePayment)
                            {
                                var payment = new PurchasePayment(dbPayment);
                                PurchasePaymentDeleted(payment, null);
                            }
                            else if (BillPaymentDeleted != null
                                && dbPayment.transactionType == (int)BaseTransaction.TransactionType.BillPayment)
                            {
                                var payment = new BillPayment(dbPayment);
                                BillPaymentDeleted(payment, null);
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

        public List<PurchasePayment.PurchasePaymentListItem> GetPayments()
        {
            // A record with ID 0 or below has not been saved yet, so no linked payments can exist
            // and an empty list is returned.
            if (ID > 0)
            {
                return myBanking.Transactions
                    .Where(a => a.transactionLink == ID)
                    .OrderBy(a => a.date)
                    .Select(a => new PurchasePayment.PurchasePaymentListItem(a.id, a.date, a.Transaction2.number ?? 0, a.reference, a.total, (BaseTransaction.TransactionType)a.transactionType))
                    .ToList();
            }
            else
            {
                return new List<PurchasePayment.PurchasePaymentListItem>();
            }
        }

        public List<BillPayment.BillPaymentListItem> GetBillPayments()
        {
            if (ID > 0)
            {
                return myBanking.Transactions
                    .Where(a => a.transactionLink == ID)
                    .OrderBy(a => a.date)
                    .Select(a => new BillPayment.BillPaymentListItem(a.id, a.date, a.Transaction2.reference, a.reference, a.total))
                    .ToList();
            }
            else
            {
                return new List<BillPayment.BillPaymentListItem>();
            }
        }

        /// <summary>
        /// Saves banking transaction.
        /// </summary>
        /// <returns>True if changes were successfully save, false if save failed</returns>
        public override bool SaveChanges()
        {
            // ID is read before the base save, since ID <= 0 marks a record that has not been
            // stored yet, and this decides between OnAdded and OnUpdated.
            bool isNew = ID <= 0;

            // The change set is taken before saving so the inserted payment rows are still known
            // after the base save has run.
            var changes = myDb.GetChangeSet();
            var result = base.SaveChanges();

            if (result)
            {
                // Add or Update event
                if (isNew)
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

                // Payment Events
                if (PurchasePaymentAdded != null || BillPaymentAdded != null)
                {
                    // Each inserted Transaction row of a purchase payment or bill payment type
                    // raises its matching added event once. Other inserts are ignored.
                    foreach (var change in changes.Inserts)
                    {
                        var dbPayment = change as DataSQL.Transaction;
                        if (dbPayment != null )
                        {
                            if (PurchasePaymentAdded != null && dbPayment.transactionType == (int)BaseTransaction.TransactionType.PurchasePayment)
                            {
                                var payment = new PurchasePayment(dbPayment);
                                PurchasePaymentAdded(payment, new EventArgs());
                            }
                            if (BillPaymentAdded != null && dbPayment.transactionType == (int)BaseTransaction.TransactionType.BillPayment)
                            {
                                var payment = new BillPayment(dbPayment);
                                BillPaymentAdded(payment, new EventArgs());
                            }
                            
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Only attaches the payment's row to this banking record. It reaches the database and
        /// raises PurchasePaymentAdded on the next successful SaveChanges.
        /// </summary>
        internal void AddPurchasePayment(PurchasePayment payment)
        {
            myBanking.Transactions.Add(payment.Object);
        }

        /// <summary>
        /// Only attaches the payment's row to this banking record. It reaches the database and
        /// raises BillPaymentAdded on the next successful SaveChanges.
        /// </summary>
        internal void AddBillPayment(BillPayment payment)
        {
            myBanking.Transactions.Add(payment.Object);
        }
    }
}
