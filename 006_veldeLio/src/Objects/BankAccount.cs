/*
 * Wraps an account record of type BankAccount, reading and writing the number, BSB, branch and
 * SWIFT code on the base class's myBankAccount row. Create uses the private constructor, which
 * passes BankAccountType.BankAccount to the base. SaveChanges records whether ID was zero or below
 * before the base save runs. Only after a save that returns true does it raise Added for such an
 * account and Updated otherwise. Delete raises Deleted only when the base delete returns true, and
 * each event gets the account as sender.
 */
using System;
using veldeLio.DataSQL;

namespace veldeLio.Objects
{
    /// <summary>
    /// Bank account held as a bank account record of type BankAccount.
    /// </summary>
    public class BankAccount : BaseBankAccount
    {
        public BankAccount(long BankAccountID)
            : base(BankAccountID)
        {

        }
        /// <summary>
        /// New accounts are made only through Create.
        /// </summary>
        private BankAccount()
            : base(BankAccountType.BankAccount)
        {
        }

        public String AccountNumber { get { return myBankAccount.bankAccountNumber; } set { myBankAccount.bankAccountNumber = value; } }
        public String BankBSB { get { return myBankAccount.bankBSB; } set { myBankAccount.bankBSB = value; } }
        public String BankBranch { get { return myBankAccount.bankBranch; } set { myBankAccount.bankBranch = value; } }
        public String BankSwiftCode { get { return myBankAccount.bankSwiftCode; } set { myBankAccount.bankSwiftCode = value; } }

        public static BankAccount Create()
        {
            BankAccount created = new BankAccount();
            return created;
        }
        public override bool SaveChanges()
        {
            // Checked before the base save so the right event can be chosen.
            bool created = this.ID <= 0;
            bool result = base.SaveChanges();
            if (result)
            {
                if (created && OnBankAccountAdded != null)
                    OnBankAccountAdded(this, new EventArgs());
                else if (!created && OnBankAccountUpdated != null)
                    OnBankAccountUpdated(this, new EventArgs());
            }

            return result;
        }

        public override bool Delete()
        {
            bool result = base.Delete();

            if (result && OnBankAccountDeleted != null)
                OnBankAccountDeleted(this, new EventArgs());

            return result;

        }

        #region Events

        /// <summary>
        /// These events are static, so each handler hears every BankAccount instance and stays
        /// referenced until it is removed.
        /// </summary>
        public static event EventHandler OnBankAccountAdded;

        public static event EventHandler OnBankAccountUpdated;

        public static event EventHandler OnBankAccountDeleted;

        #endregion
    }
}
