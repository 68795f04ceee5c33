/*
 * Exposes credit card details as properties over the underlying bank account record that the base
 * class holds. Saving and deleting go through the base class and then raise static events, so
 * listeners learn of every card added, updated or deleted.
 */
using System;
using veldeLio.DataSQL;

namespace veldeLio.Objects
{
    public class CreditCard : BaseBankAccount
    {
        /// <summary>
        /// Loads an existing card by its ID; the private constructor below starts a new, unsaved
        /// card and is reached only through Create.
        /// </summary>
        public CreditCard(long CreditCardID)
            : base(CreditCardID)
        {

        }
        private CreditCard()
            : base(BankAccountType.CreditCard)
        {
        }

        public String NameOnCard { get { return myBankAccount.nameOnCreditCard; } set { myBankAccount.nameOnCreditCard = value; } }
        public String CreditCardNumber { get { return myBankAccount.credtCardNumber; } set { myBankAccount.credtCardNumber = value; } }
        public DateTime? CreditCardExpiry { get { return myBankAccount.creditCardexpiryDate; } set { myBankAccount.creditCardexpiryDate = value; } }
        public String CreditCardCRC { get { return myBankAccount.credtCardCRC; } set { myBankAccount.credtCardCRC = value; } }
        
        public static CreditCard Create()
        {
            CreditCard created = new CreditCard();
            return created;
        }
        public override bool SaveChanges()
        {
            // Captured before the base save so that the event choice reflects whether the card was
            // new before this call.
            bool created = this.ID <= 0;
            bool result = base.SaveChanges();
            // No event is raised when the save fails.
            if (result)
            {
                if (created && OnCreditCardAdded != null)
                    OnCreditCardAdded(this, new EventArgs());
                else if (!created && OnCreditCardUpdated != null)
                    OnCreditCardUpdated(this, new EventArgs());
            }

            return result;
        }

        public override bool Delete()
        {
            bool result = base.Delete();

            if (result && OnCreditCardDeleted != null)
                OnCreditCardDeleted(this, new EventArgs());

            return result;

        }

        #region Events

        /// <summary>
        /// These events are static, so one subscription receives changes for every card, with the
        /// card as sender.
        /// </summary>
        public static event EventHandler OnCreditCardAdded;

        public static event EventHandler OnCreditCardUpdated;

        public static event EventHandler OnCreditCardDeleted;

        #endregion
    }
}
