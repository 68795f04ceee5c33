/*
 * Imports bank statement transactions from OFX files into a staging table, lets the user code them
 * with a category, description and tax details, and then posts them as deposits or withdrawals.
 * Import parses each transaction block with regular expressions and copies the coding of the
 * newest already-posted import whose memo matches. It also flags exact repeats of posted rows to
 * be ignored. List loads the unposted rows for one account as OFXListItem snapshots, which
 * SmartFill, SaveChanges, Post and ClearAll then write back through fresh data contexts. Post
 * marks rows posted, so List no longer returns them.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using veldeLio.DataSQL;

namespace veldeLio.Objects
{
    /// <summary>
    /// OFX is for Quickeys compatible online banking files for fast importing to the program.
    /// </summary>
    public class OFX
    {
        /// <summary>
        /// This handles reading the OFX files and importing the values.
        /// </summary>
        /// <param name="toBankAccount">Pass the destination bank account object. This is used to assign bank transactions to the right bank account.</param>
        /// <param name="file">Full path of the OFX file.</param>
        public static void Import(BaseBankAccount toBankAccount, string file)
        {
            using (var db = new DataClasses1DataContext())
            {
                using (StreamReader stream = new StreamReader(file))
                {
                    // Get the recent transactions that have already been posted to resort this list.
                    List<OFXListItem> myPostedOFXList = ((from a in db.OFXImports where a.datetime > System.DateTime.Today.AddYears(-2) && a.posted == true orderby a.datetime select new OFXListItem(a))).ToList();


                    // The posted list above is sorted oldest first, so LastOrDefault below picks
                    // the newest match. It is loaded once before parsing, so rows inserted from
                    // this same file are never matched against each other.
                    var s = stream.ReadToEnd();
                    // Singleline lets the dot span line breaks, and the lazy group stops at the
                    // first closing tag, so each match is exactly one STMTTRN block.
                    Regex myReg = new Regex("<STMTTRN>(.*?)</STMTTRN>", RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace);
                    // Each field value runs from its tag up to the next carriage return, so the
                    // value excludes the line ending.
                    Regex datePosted = new Regex("<DTPOSTED>(.*?)\r", RegexOptions.Singleline);
                    Regex transactionAmount = new Regex("<TRNAMT>(.*?)\r", RegexOptions.Singleline);
                    Regex memo = new Regex("<MEMO>(.*?)\r", RegexOptions.Singleline);

                    foreach (var regexResult in myReg.Matches(s))
                    {
                        decimal tAmount = transactionAmount.Match(regexResult.ToString()).Groups[1].Value.ToDecimal().Value;
                        string theMemo = memo.Match(regexResult.ToString()).Groups[1].Value;
                        string date = datePosted.Match(regexResult.ToString()).Groups[1].Value;

                        // DTPOSTED starts with YYYYMMDD, and only those first eight characters are
                        // read, so any time or zone suffix is dropped and the row is stored at
                        // midnight.
                        int year = date.Substring(0, 4).ToInt().Value;
                        int month = date.Substring(4, 2).ToInt().Value;
                        int day = date.Substring(6, 2).ToInt().Value;

                        System.DateTime dateTime = new System.DateTime(year, month, day);
                        // The sign alone picks the type and the stored amount is unsigned: -12.50
                        // becomes a Withdrawal of 12.50, 12.50 a Deposit of 12.50, and zero counts
                        // as a Deposit.
                        TransactionType type = (tAmount < 0) ? TransactionType.Withdrawal : TransactionType.Deposit;

                        var myOFX = new OFXImport()
                        {
                            id = IO.UniqueID,
                            datetime = dateTime,
                            bankAccount = toBankAccount.ID,
                            amount = System.Math.Abs(tAmount),
                            memo = theMemo,
                            type = (int)type
                        };

                        // The match key is the memo cut at its first double space, so "SHOP 123
                        // REF 9" becomes "SHOP 123". A double space at index 0 leaves the memo
                        // whole.
                        string memoCheck = theMemo;
                        int checker = memoCheck.IndexOf("  ");
                        if (checker > 0)
                            memoCheck = memoCheck.Substring(0, checker);

                        // Any posted memo that contains the key counts as a match, and the newest
                        // such row supplies the category, description and tax coding.
                        var checkOFX = myPostedOFXList.LastOrDefault(a => a.Memo.Contains(memoCheck));
                        if (checkOFX != null)
                        {
                            myOFX.toCategory = checkOFX.ToCategory;
                            myOFX.description = checkOFX.Description;
                            myOFX.taxCode = checkOFX.TaxCode;
                            myOFX.taxRate = checkOFX.TaxRate;

                            // An exact match on memo, date, type and unsigned amount means this
                            // transaction was already posted. The row is still inserted, but with
                            // ignore set, so Post skips it.
                            var ignoredItem = myPostedOFXList.LastOrDefault(a => a.Memo == myOFX.memo && a.Date == myOFX.datetime && myOFX.type == (int)a.Type && a.Amount == myOFX.amount);
                            if (ignoredItem != null)
                            {
                                myOFX.ignore = true;
                            }
                        }

                        db.OFXImports.InsertOnSubmit(myOFX);
                    }

                    // Every parsed row is committed in this single call, so a failure here saves
                    // none of them.
                    db.SubmitChanges();

                }
            }
        }

        /// <summary>
        /// This class is useful for applying previously added ofx commands to the new items.
        /// </summary>
        /// <param name="myItem">The item object to check the previously added info items based on their memo object.</param>
        /// <param name="listToCheck">Place a passthrough object of the previously added list</param>
        /// <param name="presetMemo">If a mask, predefine the memo here.</param>
        /// <returns>true info found in previously added form OFXListItem</returns>
        public static bool SmartFill(OFXListItem myItem, List<OFXListItem> listToCheck, string presetMemo=null)
        {
            // SmartFill spreads myItem's coding to the matching entries in listToCheck, using the
            // same double-space truncation as Import. It returns true if at least one entry was
            // filled.
            string memo = myItem.Memo;
            bool didFind = false;
            int checker = memo.IndexOf("  ");
            if (checker > 0)
                memo = memo.Substring(0, checker);

            // A preset memo replaces the truncated key entirely.
            if (presetMemo!=null)
                memo = presetMemo;

            // Only entries whose category and description are both blank are targets, so entries
            // the user has already coded are never overwritten.
            var fillItem = listToCheck.Where(a => a.Memo.Contains(memo) && string.IsNullOrWhiteSpace(a.ToCategory) && string.IsNullOrWhiteSpace(a.Description));
            foreach (var toFillItem in fillItem)
            {
                toFillItem.ToCategory = myItem.ToCategory;
                toFillItem.Description = myItem.Description;
                toFillItem.TaxCode = myItem.TaxCode;
                toFillItem.TaxRate = myItem.TaxRate;
                toFillItem.ClearErrors();
                // Each filled entry is saved in its own context straight away. SaveChanges returns
                // false without writing if the copied category or description is blank and the
                // entry is not ignored.
                toFillItem.SaveChanges();
                didFind = true;
            }
            return didFind;
        }

        /// <summary>
        /// This posts the items in the list to the bank account is defined.
        /// </summary>
        /// <param name="listToPost">The entire list of items.</param>
        /// <param name="toBankAccount">Only items for the specified bank account will post</param>
        public static void Post(List<OFXListItem> listToPost, BaseBankAccount toBankAccount)
        {
            using (var db = new DataClasses1DataContext())
            {

                // Ignored rows are never posted and keep posted false, so List still returns them.
                foreach (OFXListItem item in listToPost.Where(a => a.Ignore == false))
                {
                    bool hasError = false;
                    item.ClearErrors();
                    // Rows lacking a category or description are skipped silently. Errors are
                    // cleared but none are set, and the row stays unposted.
                    if (string.IsNullOrWhiteSpace(item.ToCategory))
                    {
                        hasError = true;
                    }

                    if (string.IsNullOrWhiteSpace(item.Description))
                    {
                        hasError = true;
                    }

                    if (!hasError)
                    {
                        // The tracked entity from the list item is attached to this context so
                        // that the posted flag set below is written by the final SubmitChanges.
                        var myOFXObj = item.Object;
                        db.OFXImports.Attach(myOFXObj);
                        if (myOFXObj != null)
                        {
                            myOFXObj.posted = true;
                            switch (item.Type)
                            {
                                case TransactionType.Deposit:
                                    var myDeposit = Deposit.Create();

                                    myDeposit.BankAccountLink = toBankAccount.ID;
                                    myDeposit.TransactionDate = item.Date;
                                    myDeposit.Memo = item.Memo;
                                    myDeposit.PaidBy = Objects.Deposit.PaidByType.DirectDebit;
                                    // The detail amount is the bank amount minus the tax it
                                    // includes: 110 at a rate of 0.10 gives TaxAmount 10 and a
                                    // detail amount of 100.
                                    myDeposit.Details.Add(new BankingDetail { Amount = (item.Amount - item.TaxAmount), Category = item.ToCategory, Description = item.Description, TaxCode = item.TaxCode, TaxRate = item.TaxRate });
                                    // The deposit saves through its own SaveChanges, separately
                                    // from the posted flags, which commit together at the end.
                                    myDeposit.SaveChanges();
                                    break;

                                case TransactionType.Withdrawal:
                                    var myWithdrawal = Withdrawal.Create();
                                    myWithdrawal.BankAccountLink = toBankAccount.ID;
                                    myWithdrawal.TransactionDate = item.Date;
                                    myWithdrawal.Memo = item.Memo;
                                    myWithdrawal.Details.Add(new BankingDetail { Amount = (item.Amount - item.TaxAmount), Category = item.ToCategory, Description = item.Description, TaxCode = item.TaxCode, TaxRate = item.TaxRate });
                                    myWithdrawal.SaveChanges();
                                    break;

                                default:
                                    break;
                            }
                        }
                    }
                }

                // All posted flags are committed here, after every deposit and withdrawal has
                // already been saved.
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// Clear all OFX items from the database.
        /// </summary>
        /// <param name="listToClear">The entire list of items.</param>
        public static void ClearAll(List<OFXListItem> listToClear)
        {
            using (var db = new DataClasses1DataContext())
            {
                // Every listed row is deleted, posted or not, by attaching its entity to this new
                // context first.
                var deleteQuery = listToClear.Select(a => a.Object);
                db.OFXImports.AttachAll(deleteQuery);
                db.OFXImports.DeleteAllOnSubmit(deleteQuery);
                db.SubmitChanges();
                // The in-memory list is emptied only after SubmitChanges returns, so a failed
                // delete leaves it intact.
                listToClear.Clear();
            }
        }

        /// <summary>
        /// Get a list of OFX items for the given bank account.
        /// </summary>
        /// <param name="bankAccount">the bank account to limit the output</param>
        public static List<OFXListItem> List(BaseBankAccount bankAccount)
        {
            using (var db = new DataClasses1DataContext())
            {
                // Only unposted rows of the given account are returned, oldest first, and
                // materialized before the context is disposed.
                return ((from a in db.OFXImports where a.posted == false && a.bankAccount == bankAccount.ID orderby a.datetime select new OFXListItem(a))).ToList();
            }
        }

        /// <summary>
        /// OFXListItem is an editable snapshot of one staging row. Memo, type, date and amount are
        /// read-only, and the coding fields are copied back by SaveChanges.
        /// </summary>
        public class OFXListItem : ErrorProvider
        {
            private DataSQL.OFXImport myOFX;

            public OFXListItem(DataSQL.OFXImport ofx)
            {
                myOFX = ofx;
                ID = myOFX.id;
                Memo = myOFX.memo;
                Type = (TransactionType)myOFX.type;
                Date = myOFX.datetime;
                Amount = myOFX.amount;
                ToCategory = myOFX.toCategory;
                Description = myOFX.description;
                Ignore = myOFX.ignore;
                TaxCode=myOFX.taxCode;
                // A null stored tax rate becomes 0, which makes TaxAmount 0.
                TaxRate = myOFX.taxRate.GetValueOrDefault(0);
            }

            /// <summary>
            /// The entity kept from construction; Post, ClearAll and SaveChanges attach it to their
            /// own contexts.
            /// </summary>
            internal DataSQL.OFXImport Object
            {
                get { return myOFX; }
            }
            public long ID { get; private set; }
            public string Memo { get; private set; }
            public TransactionType Type { get; private set; }
            public System.DateTime Date { get; private set; }
            public decimal Amount { get; private set; }
            public string ToCategory { get; set; }
            public string Description { get; set; }
            public bool Ignore { get; set; }
            public string TaxCode { get; set; }
            public double TaxRate { get; set; }
            public decimal TaxAmount
            {
                get
                {
                    // Amount is taken as tax-inclusive, and the net is rounded to cents: 115 at
                    // 0.15 gives 115 - 100.00 = 15. A rate of zero or less gives no tax.
                    if (TaxRate > 0)
                        return Amount - System.Math.Round(Amount / (1m + (decimal)this.TaxRate), 2,  System.MidpointRounding.AwayFromZero);
                    return 0;
                }
            }


            public void SetError(string column, string error)
            {
                this.SetColumnError(column, error);
                error = "Error prevents posting";
            }

            /// <summary>
            /// Sends objects back to the database.
            /// </summary>
            public bool SaveChanges()
            {
                bool hasError = false;
                ClearErrors();

                // Ignored rows skip validation, so marking a row ignored can always be saved.
                if (!Ignore)
                {
                    if (string.IsNullOrWhiteSpace(ToCategory))
                    {
                        hasError = true;
                        this.SetColumnError("ToCategory", "Required");
                        Error = "Error prevents saving";
                    }

                    if (string.IsNullOrWhiteSpace(Description))
                    {
                        hasError = true;
                        this.SetColumnError("Description", "Required");
                        Error = "Error prevents saving";
                    }
                }

                if (hasError)
                    return false; // do not save this.

                // The snapshot's editable fields are written onto the kept entity inside a fresh
                // context, and only those five columns are updated.
                using (DataClasses1DataContext db = new DataClasses1DataContext())
                {
                    DataSQL.OFXImport myOFX = (OFXImport)this.Object;
                    db.OFXImports.Attach(myOFX);
                    myOFX.toCategory = this.ToCategory;
                    myOFX.description = this.Description;
                    myOFX.taxRate = this.TaxRate;
                    myOFX.taxCode = this.TaxCode;
                    myOFX.ignore = this.Ignore;
                    db.SubmitChanges();
                }
                return true;
            }
        }

        /// <summary>
        /// These values are stored as integers in the type column, so changing them would misread
        /// existing rows.
        /// </summary>
        public enum TransactionType
        {
            Deposit = 0,
            Withdrawal = 1
        }
    }
}
