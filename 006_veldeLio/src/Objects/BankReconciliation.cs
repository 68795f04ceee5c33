/*
 * Manages a bank statement reconciliation for one bank account by wrapping a
 * DataSQL.BankReconciliation row and its detail rows. Create either reuses the account's open
 * (unposted) reconciliation or inserts a new one. In both cases it brings the detail list in line
 * with the account's unreconciled banking transactions, adding missing ones and dropping ones no
 * longer unreconciled. Callers set StatementBalance and tick Cleared on details, and
 * CalculateOutOfBalance compares the book balance, less uncleared items, against the statement.
 * Post requires a zero difference and at least one cleared item; it then marks those banking rows
 * reconciled, stamps the bank account and saves. The nested list keeps its in-memory items and the
 * parent row's detail collection in step as items are added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using veldeLio.DataSQL;
using System.Data.Linq;
using System.Linq.Expressions;
using System.ComponentModel;

namespace veldeLio.Objects
{
    public class BankReconciliation : IO
    {

        /// <summary>
        /// The underlying row; every property below reads or writes its columns directly.
        /// </summary>
        private DataSQL.BankReconciliation myBankReconciliation;
        /// <summary>
        /// Detail items presented for clearing; built by the constructors and kept in line with
        /// unreconciled transactions by generateReconciliationDetails.
        /// </summary>
        private BankReconciliationDetailsList<BankReconciliationDetailItem> myReconciliationDetails;

        /// <summary>
        /// Cached account, built from BankAccountLink on first access and cleared when the link
        /// changes or Refresh is called.
        /// </summary>
        private BaseBankAccount bankAccount;


        /// <summary>
        /// Indicates that a reconciliation can not be modified because it is already posted
        /// </summary>
        public class BankReconciliationCanNotModifyPostedReconciliation : Exception
        {
            public BankReconciliationCanNotModifyPostedReconciliation() { }
        }
        public class BankReconciliationNotFoundException: Exception{}
        public class BankReconciliationBankAccountMustBeSetException : Exception { }
        public class BankReconciliationCanNotReportReconciliationException : Exception { }
        public class BankReconciliationOutOfBalanceMustBeZeroException : Exception { }
        public class BankReconciliationNoTransactionsClearedException : Exception { }
        public class BankReconciliationBankingItemAlreadyReconciledExeception : Exception { }

        /// <summary>
        /// Static, so handlers receive saves from every reconciliation, with the saved instance as
        /// sender; neither event fires when the save fails.
        /// </summary>
        public static event EventHandler OnAdded;
        public static event EventHandler OnUpdated;

        /// <summary>
        /// Reached only through Create; loads the open reconciliation for the account or starts a
        /// new one, then syncs its details.
        /// </summary>
        private BankReconciliation(BaseBankAccount bankAccount, DateTime statementDate)
        {
            // Check to see if there is already an unposted reconciliation for this account
            myBankReconciliation = myDb.BankReconciliations.SingleOrDefault(b => b.bankAccountLink == bankAccount.ID && b.posted == false);
            // SingleOrDefault throws InvalidOperationException if more than one unposted
            // reconciliation exists for the account, so at most one open reconciliation per
            // account is expected.
            if (myBankReconciliation == null)
            {
                // Create our new object
                myBankReconciliation = new DataSQL.BankReconciliation();
                // Queued for insert before any values are set; the properties below then fill the
                // new row.
                myDb.BankReconciliations.InsertOnSubmit(myBankReconciliation);

                // Set our values
                BankAccount = bankAccount;
                // The account and the empty details list must both exist before
                // generateReconciliationDetails runs, because it reads BankAccount and adds to
                // that list.
                StatementDate = statementDate;

                // Generate our banking list
                myReconciliationDetails = new BankReconciliationDetailsList<BankReconciliationDetailItem>(myBankReconciliation);

                // Generate our reconciliation details
                generateReconciliationDetails();

                // Let's handle the previous statements
                DataSQL.BankReconciliation myLastReconciliation = myDb.BankReconciliations.Where(b => b.bankAccountLink == bankAccount.ID && b.posted==true).OrderByDescending(b => b.reconciliationDate).ThenByDescending(b => b.id).Take(1).SingleOrDefault();
                // The latest posted reconciliation, ordered by reconciliationDate and then id,
                // seeds the previous-statement fields; when there is none, those fields keep
                // whatever the new row holds.
                if (myLastReconciliation != null)
                {
                    PreviousStatementBalance = myLastReconciliation.statementBalance;
                    PrevoiusReconciliationDate = myLastReconciliation.statementDate;
                    AccountBalanceAtTimeOfStatement = myLastReconciliation.accountBalanceAtTimeOfStatement;
                }
            }
            else
            {
                // Reusing an open reconciliation keeps its stored details and their Cleared flags;
                // the statementDate argument is not applied to this row.
                myReconciliationDetails = new BankReconciliationDetailsList<BankReconciliationDetailItem>(myBankReconciliation, myBankReconciliation.BankReconciliationDetails);

                // Generate our reconciliation details
                generateReconciliationDetails();
            }
        }

        /// <summary>
        /// Loads a reconciliation by id whether posted or not, and keeps its stored details as they
        /// are without syncing them against current transactions.
        /// </summary>
        public BankReconciliation(long reconciliationID)
        {
            // Make sure we load all details
            DataLoadOptions myLoadOptions = new DataLoadOptions();
            myLoadOptions.LoadWith<DataSQL.BankReconciliation>(r => r.BankReconciliationDetails);
            // LINQ to SQL accepts LoadOptions only before the context has run a query, so this
            // must come before the fetch; it makes the details load together with the parent row.
            myDb.LoadOptions = myLoadOptions;

            // Fetch our item
            myBankReconciliation = myDb.BankReconciliations.SingleOrDefault(b => b.id == reconciliationID);

            // Make sure we actually found our object
            if (myBankReconciliation == null)
            {
                throw new BankReconciliationNotFoundException();
            }

            // Load our details
            myReconciliationDetails = new BankReconciliationDetailsList<BankReconciliationDetailItem>(myBankReconciliation,myBankReconciliation.BankReconciliationDetails );
        }

        public long ID 
        {
            get
            {
                return myBankReconciliation.id;
            }
        }

        public Boolean Posted
        {
            get
            {
                return myBankReconciliation.posted;
            }
            // Private so that only Post sets it; once true, the StatementBalance and StatementDate
            // setters throw.
            private set
            {
                myBankReconciliation.posted = value;
            }
        }

        public long BankAccountLink
        {
            get
            {
                return myBankReconciliation.bankAccountLink;
            }
            private set
            {
                // Only a real change clears the cached account, so assigning the same id keeps the
                // loaded BaseBankAccount.
                if (myBankReconciliation.bankAccountLink != value)
                {
                    myBankReconciliation.bankAccountLink = value;
                    this.bankAccount = null; 
                }
            }
        }

        public BaseBankAccount BankAccount
        {
            get
            {
                // Built on first access from BankAccountLink and then reused until the cache is
                // cleared.
                if (this.bankAccount == null)
                {
                    this.bankAccount = new BaseBankAccount(BankAccountLink);
                }
                return this.bankAccount;
            }
            private set
            {
                // Only the id is stored; the passed object is not cached, and a changed id makes
                // the getter build its own instance later.
                BankAccountLink = value.ID;
            }
        }

        public DateTime? ReconciliationDate
        {
            get
            {
                return myBankReconciliation.reconciliationDate;
            }
            private set
            {
                myBankReconciliation.reconciliationDate = value;
            }
        }

        public Decimal StatementBalance
        {
            get
            {
                return myBankReconciliation.statementBalance;
            }
            // This is the figure CalculateOutOfBalance subtracts from the adjusted book balance.
            set
            {
                if (this.Posted == true)
                {
                    throw new BankReconciliationCanNotModifyPostedReconciliation();
                }
                myBankReconciliation.statementBalance = value;
            }
        }

        /// <summary>
        /// Set by Post from BankAccount.GetBalance(), or copied from the last posted reconciliation
        /// when a new one is created.
        /// </summary>
        public Decimal AccountBalanceAtTimeOfStatement
        {
            get
            {
                return myBankReconciliation.accountBalanceAtTimeOfStatement;
            }
            private set
            {
                myBankReconciliation.accountBalanceAtTimeOfStatement = value;
            }
        }

        public Decimal PreviousStatementBalance
        {
            get
            {
                return myBankReconciliation.previousStatementBalance;
            }
            private set
            {
                myBankReconciliation.previousStatementBalance = value;
            }
        }

        /// <summary>
        /// Filled from the previous posted reconciliation's statementDate, not from its
        /// reconciliationDate.
        /// </summary>
        public DateTime? PrevoiusReconciliationDate
        {
            get
            {
                return myBankReconciliation.previousReconciliationDate;
            }
            private set
            {
                myBankReconciliation.previousReconciliationDate = value;
            }
        }

        public BankReconciliationDetailsList<BankReconciliationDetailItem> ReconciliationDetails
        {
            get
            {
                return this.myReconciliationDetails;
            }
        }

        public DateTime StatementDate 
        {
            get
            {
                return myBankReconciliation.statementDate;
            }
            set
            {
                if (this.Posted == true)
                {
                    throw new BankReconciliationCanNotModifyPostedReconciliation();
                }
                myBankReconciliation.statementDate = value;
            }
        }

        internal DataSQL.BankReconciliation Object
        {
            get
            {
                return myBankReconciliation;
            }
        }

        public override bool SaveChanges()
        {
            // An id of zero or less counts as new; it is read before the base save, which may
            // assign an id, so the right event is chosen afterwards.
            Boolean wasNew = ID <= 0;
            Boolean retVal = base.SaveChanges();
            if (retVal == true)
            {
                if (wasNew)
                {
                    if (OnAdded != null)
                    {
                        OnAdded(this, new EventArgs());
                    }
                }
                else
                {
                    if (OnUpdated != null)
                    {
                        OnUpdated(this, new EventArgs());
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Only drops the cached account so the next BankAccount access rebuilds it; the
        /// reconciliation row and its details are not reloaded.
        /// </summary>
        public void Refresh()
        {
            bankAccount = null;
        }

        /// <summary>
        /// Returns the difference it needs to be in balance
        /// </summary>
        /// <returns></returns>
        public Decimal CalculateOutOfBalance()
        {
            if (BankAccount == null)
            {
                throw new BankReconciliationBankAccountMustBeSetException();
            }
            // Starts from the full book balance and backs out items the bank has not yet cleared.
            Decimal accountBalance = BankAccount.GetBalance();
            // Only uncleared items are summed. Cleared items are assumed to be in the statement
            // already, so they stay inside the book balance.
            Decimal calculatedBalanceDeposits = (myReconciliationDetails.Any(a => a.Cleared == false) ? myReconciliationDetails.Where(a => a.Cleared == false).Sum(a => a.Deposit) : 0);
            Decimal calculatedBalanceWithdrawals = (myReconciliationDetails.Any(a => a.Cleared == false) ? myReconciliationDetails.Where(a => a.Cleared == false).Sum(a => a.Withdrawl) : 0);
            Decimal retVal = 0;
            // Example: book balance 1000, uncleared deposits 200, uncleared withdrawals 50. A
            // debit account gives 1000 - 200 + 50 = 850, while any other account gives 1000 + 200
            // - 50 = 1150.
            if (BankAccount.IsDebitAccount == true)
            {
                retVal = accountBalance - calculatedBalanceDeposits + calculatedBalanceWithdrawals;
            }
            else
            {
                retVal = accountBalance + calculatedBalanceDeposits - calculatedBalanceWithdrawals;
            }
            // Rounds to cents with midpoints going away from zero, so 0.005 becomes 0.01. With the
            // 850 above and a statement balance of 850 the result is 0, which Post requires.
            return Math.Round(retVal - StatementBalance, 2, MidpointRounding.AwayFromZero);
        }

        private void generateReconciliationDetails()
        {
            // Both loops below check the current unreconciled transactions, so running this again
            // only adds and removes the differences.
            Banking.BankingTransactionList<Banking.BankingListItem> unreconciledItems = BankAccount.GetUnreconciledTransactions();

            // Add any new items
            foreach (Banking.BankingListItem myBankingItem in unreconciledItems)
            {
                // Adds an item only for a transaction that no item links to yet. Adding it to the
                // list also attaches its row to the parent's details through OnListChanged.
                if (myReconciliationDetails.Any(a => a.BankingLink == myBankingItem.ID) == false)
                {
                    BankReconciliationDetailItem myItem = new BankReconciliationDetailItem();
                    myReconciliationDetails.Add(myItem); 
                    myItem.BankingLink = myBankingItem.ID;
                }
            }

            // get all the items that need to be deleted
            List<BankReconciliationDetailItem> myDeleteList = new List<BankReconciliationDetailItem>(); 
            // Deletions are collected first, because removing items from a BindingList while
            // enumerating it throws InvalidOperationException.
            foreach (BankReconciliationDetailItem myItem in this.ReconciliationDetails)
            {
                if (unreconciledItems.Any(a => a.ID == myItem.BankingLink) == false)
                {
                    // It can't be reconciled so we need to remove it
                    myDeleteList.Add(myItem);
                }
            }

            // Remove the items we don't need
            foreach (BankReconciliationDetailItem myItem in myDeleteList)
            {
                // Looks the item up by ID with Single, which throws if no item or two items share
                // that ID; removal raises the list's onDeleted and OnChanged events.
                this.myReconciliationDetails.Remove(this.myReconciliationDetails.Single(a => a.ID == myItem.ID));
            }
            
        }

        /// <summary>
        /// Checks that the reconciliation is still open and balanced and has at least one cleared
        /// item before it changes any row; all changes then go out in one SaveChanges.
        /// </summary>
        public Boolean Post(DateTime processingDate)
        {
            if (Posted == true)
            {
                throw new BankReconciliationCanNotModifyPostedReconciliation();
            }
            if (this.BankAccount == null)
            {
                throw new BankReconciliationBankAccountMustBeSetException();
            }
            // This check runs before the cleared-items check, so an unbalanced reconciliation with
            // nothing cleared reports OutOfBalanceMustBeZero.
            if (CalculateOutOfBalance() != 0)
            {
                throw new BankReconciliationOutOfBalanceMustBeZeroException();
            }
            if (!(this.ReconciliationDetails.Any(a => a.Cleared == true)))
            {
                throw new BankReconciliationNoTransactionsClearedException();
            }

            // Go through our cleared items
            foreach (BankReconciliationDetailItem myItem in myReconciliationDetails.Where(a => a.Cleared == true))
            {
                // Only cleared items are marked, and they get the processing date; uncleared ones
                // stay unreconciled and will show up in the next reconciliation's details.
                DataSQL.Banking myBankingItem = myDb.Bankings.FirstOrDefault(a => a.id == myItem.BankingLink);
                myBankingItem.reconciled = true;
                myBankingItem.reconciledDate = processingDate;
            }

            // Now we'll mark the posted to true
            Posted = true;

            // Update the bank account
            DataSQL.BankAccount myBankAccount = myDb.BankAccounts.FirstOrDefault(a => a.id == this.BankAccountLink);
            // The account keeps the processing date and the statement balance entered here.
            myBankAccount.lastReconciled = processingDate;
            myBankAccount.lastStatementBalance = StatementBalance;

            // Update the date and account balance
            ReconciliationDate = processingDate;
            // Read after the banking rows are marked reconciled but before the save.
            AccountBalanceAtTimeOfStatement = BankAccount.GetBalance();

            // Save changes
            return SaveChanges();
        }

        /// <summary>
        /// A snapshot of copied values; later edits to this reconciliation do not appear in it.
        /// </summary>
        public BankReconciliationListItem ListItem()
        {
            return new BankReconciliationListItem(myBankReconciliation);
        }


        #region "Create/Edit/Delete/List"
        /// <summary>
        /// Uses its own short-lived context and returns only posted reconciliations, newest
        /// statementDate first. ToList runs inside the using block, so the copied items stay usable
        /// after the context is disposed.
        /// </summary>
        public static List<BankReconciliationListItem> List(BaseBankAccount bankAccount)
        {
            using (DataClasses1DataContext myDb = new DataClasses1DataContext())
            {
                return (myDb.BankReconciliations.Where(a => a.bankAccountLink == bankAccount.ID && a.posted==true).OrderByDescending(a=>a.statementDate).Select(a => new BankReconciliationListItem(a))).ToList();
            }
        }

        /// <summary>
        /// Returns the account's open reconciliation if there is one, otherwise a new row queued
        /// for insert; SaveChanges must be called to store a new one.
        /// </summary>
        public static BankReconciliation Create(BaseBankAccount bankAccount, DateTime statementDate)
        {
            BankReconciliation myReconciliation = new BankReconciliation(bankAccount, statementDate);
            return myReconciliation;
        }

        #endregion


        /// <summary>
        /// Plain value holder for listing past reconciliations, filled once from a row.
        /// </summary>
        public class BankReconciliationListItem
        {
            internal BankReconciliationListItem(DataSQL.BankReconciliation bankReconciliation)
            {
                ID = bankReconciliation.id;
                ReconciliationDate = bankReconciliation.statementDate;
                StatementBalance = bankReconciliation.statementBalance;
                StatementDate = bankReconciliation.statementDate;
                AccountBalanceAtReconciliation = bankReconciliation.accountBalanceAtTimeOfStatement;
            }
            public Int64 ID { get; set; }
            public DateTime? ReconciliationDate { get; set; }
            public Decimal StatementBalance { get; set; }
            public DateTime StatementDate { get; set; }
            public Decimal AccountBalanceAtReconciliation { get; set; }
        }

        public class BankReconciliationDetailItem 
        { 
            /// <summary>
            /// Row backing this item; Cleared and BankingLink write straight to it.
            /// </summary>
            private DataSQL.BankReconciliationDetail myBankReconciliationDetail;

            /// <summary>
            /// Transaction cache, cleared when BankingLink changes and built again on the next
            /// Banking access.
            /// </summary>
            private Banking banking; 

            /// <summary>
            /// These public constructors only set the banking link and leave the detail id unset,
            /// unlike the parameterless one.
            /// </summary>
            public BankReconciliationDetailItem(Withdrawal myWithdrawal)
            {
                myBankReconciliationDetail = new DataSQL.BankReconciliationDetail();
                myBankReconciliationDetail.bankingLink = myWithdrawal.ID;
            }

            public BankReconciliationDetailItem(Deposit myDeposit)
            {
                myBankReconciliationDetail = new DataSQL.BankReconciliationDetail();
                myBankReconciliationDetail.bankingLink = myDeposit.ID;
            }

            /// <summary>
            /// Wraps an existing row, such as one loaded with a saved reconciliation.
            /// </summary>
            internal BankReconciliationDetailItem(DataSQL.BankReconciliationDetail bankReconciliationDetailItem)
            {
                this.myBankReconciliationDetail = bankReconciliationDetailItem;
            }

            internal BankReconciliationDetailItem()
            {
                this.myBankReconciliationDetail = new DataSQL.BankReconciliationDetail();
                // Gets its id from UniqueID right away, so ID comparisons such as the removal
                // lookup in generateReconciliationDetails can tell new items apart.
                this.myBankReconciliationDetail.id = UniqueID;
            }

            internal DataSQL.BankReconciliationDetail Object
            {
                get
                {
                    return this.myBankReconciliationDetail;
                }
                set
                {
                    this.myBankReconciliationDetail = value;
                }
            }

            public Int64 ID
            {
                get
                {
                    return this.myBankReconciliationDetail.id;
                }
            }

            public Int64? BankingLink
            {
                get
                {
                    // A stored link of 0 is reported as null, meaning no transaction.
                    if (this.myBankReconciliationDetail.bankingLink == 0)
                    {
                        return null;
                    }
                    return this.myBankReconciliationDetail.bankingLink;
                }
                set
                {
                    // A null value makes the comparison true and then throws
                    // InvalidOperationException at value.Value. A changed link clears the cached
                    // Banking so it reloads for the new id.
                    if ((this.myBankReconciliationDetail.bankingLink != value) || (this.myBankReconciliationDetail.bankingLink != value.Value))
                    {
                        this.myBankReconciliationDetail.bankingLink = value.Value;
                        this.banking = null;
                    }
                }
            }

            public Banking Banking
            {
                get
                {
                    // Built from BankingLink when needed; it stays null when there is no link, so
                    // Description, Deposit, Withdrawl and TransactionDate throw
                    // NullReferenceException for an unlinked item.
                    if ((this.banking == null) && (BankingLink != null))
                    {
                        this.banking = new Banking(BankingLink.Value);
                    }
                    return this.banking;
                }
            }

            public Boolean Cleared
            {
                get
                {
                    return this.myBankReconciliationDetail.cleared;
                }
                set
                {
                    this.myBankReconciliationDetail.cleared = value;
                }
            }

            public String Description
            {
                get
                {
                    return this.Banking.Memo;
                }
            }

            public Decimal Deposit
            {
                get
                {
                    // Example: a deposit of 100 gives Deposit 100 and Withdrawl 0. Any other type
                    // gives Deposit 0 and Withdrawl equal to its Amount, so exactly one of the two
                    // carries the amount.
                    if (this.Banking.Type != Banking.BankingType.Deposit)
                        return 0;
                    return this.Banking.Amount;
                }
            }

            public Decimal Withdrawl
            {
                get
                {
                    if (this.Banking.Type == Banking.BankingType.Deposit)
                        return 0;
                    return this.Banking.Amount;
                }
            }

            public DateTime TransactionDate
            {
                get
                {
                    return this.Banking.TransactionDate;
                }
            }


            public Boolean Posted
            {
                get
                {
                    // Reads through the row's parent association, so it reflects the owning
                    // reconciliation's posted flag.
                    return this.myBankReconciliationDetail.BankReconciliation.posted;
                }
            }

            /// <summary>
            /// Replaces the cached transaction without changing BankingLink, so the caller must
            /// pass the transaction that matches the link for Deposit, Withdrawl and Description to
            /// agree with it.
            /// </summary>
            public void Update(Banking banking)
            {
                this.banking = banking;
            }
        }

        /// <summary>
        /// BindingList that mirrors additions into the parent row's BankReconciliationDetails and
        /// turns adds, removals and row property changes into OnChanged notifications.
        /// </summary>
        public class BankReconciliationDetailsList<T> : BindingList<BankReconciliationDetailItem> 
        {
            private DataSQL.BankReconciliation myParent;
            /// <summary>
            /// True while stored rows are loaded, so OnListChanged does not add rows that are
            /// already in the parent's collection or give them new ids.
            /// </summary>
            private Boolean skipAdd = false;

            public BankReconciliationDetailsList(DataSQL.BankReconciliation bankReconciliation)
            {
                this.myParent = bankReconciliation;
            }

            public BankReconciliationDetailsList(DataSQL.BankReconciliation bankReconciliation, IEnumerable<DataSQL.BankReconciliationDetail> myBankReconciliationDetails)
            {
                this.myParent = bankReconciliation;
                // Only rows loaded here are subscribed for PropertyChanged; items added later are
                // not.
                skipAdd = true;
                foreach (DataSQL.BankReconciliationDetail myItem in myBankReconciliationDetails)
                {
                    this.Add(new BankReconciliationDetailItem(myItem));
                    myItem.PropertyChanged += new PropertyChangedEventHandler(myItem_PropertyChanged);
                }
                skipAdd = false;
                
            }

            /// <summary>
            /// Forwards a row's property change with the row itself as sender.
            /// </summary>
            void myItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                if (OnChanged != null)
                {
                    OnChanged(sender, e);
                }
            }

            public event EventHandler onDeleted;
            public event EventHandler OnChanged;

            /// <summary>
            /// Both events fire before base.RemoveItem, so handlers can still read the item. The
            /// list does not detach the row from the parent here.
            /// </summary>
            protected override void RemoveItem(int index)
            {
                if (this.onDeleted != null)
                {
                    this.onDeleted(base[index], new EventArgs());
                }
                if (OnChanged != null)
                {
                    OnChanged(base[index], new EventArgs());
                }
                base.RemoveItem(index);
            }

            protected override void OnListChanged(ListChangedEventArgs e)
            {
                // With no parent the method returns early, so neither the base notification nor
                // OnChanged is raised.
                if (this.myParent == null)
                    return;
                int myIndex = e.NewIndex;
                // Skips events whose index is past the end. For example, after the last of three
                // items is removed, NewIndex is 2 and Count is 2.
                if (this.Count > e.NewIndex)
                {
                    BankReconciliationDetailItem myItem = base[myIndex];
                    switch (e.ListChangedType)
                    {
                        case ListChangedType.ItemAdded:
                            if (skipAdd == false)
                            {
                                // A newly added item's row joins the parent's details and gets a
                                // fresh id from UniqueID, replacing the one set in the item's
                                // constructor.
                                this.myParent.BankReconciliationDetails.Add(myItem.Object);
                                myItem.Object.id = UniqueID;
                            }
                            break;
                    }
                }
                base.OnListChanged(e);
                if (OnChanged != null)
                {
                    OnChanged(this, e);
                }
            }
        }
    }
}
