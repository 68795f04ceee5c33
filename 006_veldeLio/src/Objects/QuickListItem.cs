/*
 * Wraps one row of the QuickLists table as an editable object and offers static queries over those
 * rows. Each row's QuickListItemType is stored as an int, and descriptions must be unique within a
 * type. SaveChanges checks that and rejects blank descriptions before it calls the base save and
 * raises the static events. Invoicing and Purchasing items get a transaction extension list, and
 * Income and Expense items a banking one, when they are created or loaded by ID. The nested
 * list-item classes are detached copies of a row's fields that save back through a QuickListItem,
 * and the static queries each use their own short-lived data context instead of the inherited
 * myDb.
 */
using veldeLio.DataSQL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace veldeLio.Objects
{
    public class QuickListItem : IO
    {

        /// <summary>
        /// Backing row. Every property below reads or writes this object directly, so changes only
        /// reach the database when SaveChanges runs.
        /// </summary>
        DataSQL.QuickList myQuickListItem;
        /// <summary>
        /// Built only for Invoicing and Purchasing items by the type or ID constructors. It is null
        /// for other types and for items made with the parameterless or row constructors.
        /// </summary>
        TransactionQuickListExtension.TransactionQuickListItemExtensionList<TransactionQuickListExtension> myTransactionExtensions;
        /// <summary>
        /// Built only for Income and Expense items by the type or ID constructors. It is null in
        /// the same cases as the transaction list.
        /// </summary>
        BankingQuickListExtension.BankingQuickListItemExtensionList<BankingQuickListExtension> myBankingExtensions;

        /// <summary>
        /// Used through Create. It builds a new active row and queues it for insert on myDb, so
        /// nothing is written until SaveChanges. Types other than the four with extensions leave
        /// both extension lists null.
        /// </summary>
        private QuickListItem(QuickListItemType itemType)
        {
            myQuickListItem = new DataSQL.QuickList { id = UniqueID, type = (int)itemType, active = true };
            myDb.QuickLists.InsertOnSubmit(myQuickListItem);

            switch (itemType)
            {
                case QuickListItemType.Invoicing:
                case QuickListItemType.Purchasing:
                    myTransactionExtensions = new TransactionQuickListExtension.TransactionQuickListItemExtensionList<TransactionQuickListExtension>(myQuickListItem);
                    break;
                case QuickListItemType.Income:
                case QuickListItemType.Expense:
                    myBankingExtensions = new BankingQuickListExtension.BankingQuickListItemExtensionList<BankingQuickListExtension>(myQuickListItem);
                    break;
            }
        }


        /// <summary>
        /// The row made here is not queued for insert on myDb, unlike the one made by Create.
        /// </summary>
        public QuickListItem()
        {
            myQuickListItem = new DataSQL.QuickList();
        }


        /// <summary>
        /// Used by FullList. No extension lists are built, so TransactionExtensions and
        /// BankingExtensions return null on items made this way.
        /// </summary>
        private QuickListItem(veldeLio.DataSQL.QuickList quickListItem)
        {
            this.myQuickListItem = quickListItem;
        }

        /// <summary>
        /// Loads the row through myDb and throws QuickListItemNotFoundException if no row has that
        /// id. The extension list is then seeded with the row's existing extensions sorted by
        /// description.
        /// </summary>
        public QuickListItem(long quickListItemID)
        {
            myQuickListItem = myDb.QuickLists.SingleOrDefault(a => a.id == quickListItemID);
            if (myQuickListItem == null)
            {
                throw new QuickListItem.QuickListItemNotFoundException();
            }

            switch ((QuickListItemType)myQuickListItem.type)
            {
                case QuickListItemType.Invoicing:
                case QuickListItemType.Purchasing:
                    myTransactionExtensions = new TransactionQuickListExtension.TransactionQuickListItemExtensionList<TransactionQuickListExtension>(myQuickListItem, myQuickListItem.QuickListExtensions.OrderBy(a => a.description));
                    break;
                case QuickListItemType.Income:
                case QuickListItemType.Expense:
                    myBankingExtensions = new BankingQuickListExtension.BankingQuickListItemExtensionList<BankingQuickListExtension>(myQuickListItem, myQuickListItem.QuickListExtensions.OrderBy(a => a.description));
                    break;
            }

        }

        /// <summary>
        /// Wraps every extension of the row, sorted by description. When merge is true, each
        /// wrapper's Description is replaced by its ToMergedText form; the stored extension rows
        /// are left as they are.
        /// </summary>
        public List<BaseQuickListItemExtension> ListExtensions(bool merge = false)
        {

            List<BaseQuickListItemExtension> list = myQuickListItem.QuickListExtensions.OrderBy(a => a.description)
                .Select(a => new BaseQuickListItemExtension(a))
                .ToList();

            if(merge)
            {
                foreach(var item in list)
                {
                    item.Description = item.Description.ToMergedText();
                }
            }

            return list;
        }

        public long ID { get { return myQuickListItem.id; } }
        public string Description { get { return myQuickListItem.description; } set { myQuickListItem.description = value; } }
        public QuickListItemType Type { get { return (QuickListItemType)myQuickListItem.type; } internal set { myQuickListItem.type = (int)value; } }
        public TransactionQuickListExtension.TransactionQuickListItemExtensionList<TransactionQuickListExtension> TransactionExtensions { get { return myTransactionExtensions; } }
        public BankingQuickListExtension.BankingQuickListItemExtensionList<BankingQuickListExtension> BankingExtensions { get { return myBankingExtensions; } }
        public bool Active { get { return myQuickListItem.active; } set { myQuickListItem.active = value; } }
        public string DefaultTaxCode { get { return myQuickListItem.defaultTaxCode; } set { myQuickListItem.defaultTaxCode = value; } }
        /// <summary>
        /// A null price in the row reads as 0.
        /// </summary>
        public decimal DefaultPrice { get { return myQuickListItem.defaultPrice.GetValueOrDefault(0); } set { myQuickListItem.defaultPrice = value; } }
        /// <summary>
        /// The getter returns the ToMergedText form while the setter stores the raw value, so
        /// reading back can differ from what was set.
        /// </summary>
        public string DefaultDescription { get { return myQuickListItem.defaultDescription.ToMergedText(); } set { myQuickListItem.defaultDescription = value; } }
        /// <summary>
        /// Applies ToMergedText to a value that the DefaultDescription getter has already passed
        /// through it.
        /// </summary>
        public string DefaultDescriptionMerged { get { return DefaultDescription.ToMergedText(); } }
        public string DefaultUnit { get { return myQuickListItem.defaultUnit; } set { myQuickListItem.defaultUnit = value; } }


        /// <summary>
        /// These exceptions are thrown by the ID constructor, SaveChanges and
        /// AddQuickListItemExtension, and QuickListItemListItem.SaveChanges catches two of them.
        /// </summary>
        public class QuickListItemNotFoundException : Exception { public QuickListItemNotFoundException() : base() { } }
        public class QuickListItemAlreadyExistsException : Exception { public QuickListItemAlreadyExistsException() : base() { } }
        public class QuickListDescriptoinRequiredException : Exception { public QuickListDescriptoinRequiredException() : base() { } }
        public class QuickListItemExtensionHasErrorsException : Exception { public QuickListItemExtensionHasErrorsException() : base() { } }



        /// <summary>
        /// Whether the item counts as new is taken from ID before saving, and it only decides which
        /// static event fires afterwards.
        /// </summary>
        public override bool SaveChanges()
        {
            bool isAdded = (ID <= 0);
            // The duplicate check runs before the blank check, and it skips this row by id. It
            // matches another row only when both type and description are equal.
            if (myDb.QuickLists.Any(a => a.type == (int)Type && a.id != ID && a.description == Description))
            {
                throw new QuickListItemAlreadyExistsException();
            }

            if (string.IsNullOrWhiteSpace(Description))
            {
                throw new QuickListDescriptoinRequiredException();
            }

            // Events fire only when the base save reports success. On failure, or when either
            // exception is thrown, no event is raised.
            bool success = base.SaveChanges();
            if (success)
            {
                if (isAdded)
                {
                    if (OnAdded != null) { OnAdded(this, new EventArgs()); }
                }
                else
                {
                    if (OnUpdated != null) { OnUpdated(this, new EventArgs()); }
                }
            }
            return success;
        }


        /// <summary>
        /// Deletes this Quick list
        /// </summary>
        public bool Delete()
        {
            // Calls base.SaveChanges directly, so the duplicate and blank-description checks of
            // this class's SaveChanges do not run on delete.
            myDb.QuickLists.DeleteOnSubmit(myQuickListItem);
            bool success = base.SaveChanges();
            if(success && OnDeleted != null) { OnDeleted(this,new EventArgs()); }
            return success;
        }

        /// <summary>
        /// Called when [added]
        /// </summary>
        public static event EventHandler OnAdded;
        /// <summary>
        /// Called when [updated]
        /// </summary>
        public static event EventHandler OnUpdated;
        /// <summary>
        /// Called when deleted
        /// </summary>
        public static event EventHandler OnDeleted;


        public void Refresh()
        {
            // KeepChanges keeps any values changed locally since loading and takes the other
            // fields fresh from the database.
            myDb.Refresh(System.Data.Linq.RefreshMode.KeepChanges, myQuickListItem);
        }


        public QuickListItemListItem ListItem()
        {
            return new QuickListItemListItem(myQuickListItem);
        }


        /// <summary>
        /// A detached copy of a row's fields for list and edit use. Edits stay in this object until
        /// SaveChanges copies them into a QuickListItem.
        /// </summary>
        public class QuickListItemListItem : ErrorProvider
        {

            internal QuickListItemListItem(veldeLio.DataSQL.QuickList quickListItem)
            {
                ID = quickListItem.id;
                Description = quickListItem.description;
                Active = quickListItem.active;

                DefaultPrice = quickListItem.defaultPrice.GetValueOrDefault(0);
                DefaultTaxCode = quickListItem.defaultTaxCode;
                DefaultUnit = quickListItem.defaultUnit;
                DefaultDescription = quickListItem.defaultDescription;
            }


            /// <summary>
            /// A new copy has ID 0, so its first SaveChanges inserts a row, and it starts active.
            /// </summary>
            public QuickListItemListItem()
            {
                Active = true;
            }

            public long ID { get; private set; }

            public string Description { get; set; }

            public bool Active { get; set; }

            public decimal DefaultPrice { get; set; }

            public string DefaultTaxCode { get; set; }

            public string DefaultDescription { get; set; }

            public string DefaultUnit { get; set; }

            /// <summary>
            /// Copies every field, ID included. DefaultDescription arrives in the merged form
            /// returned by QuickListItem's getter.
            /// </summary>
            public void Update(QuickListItem quickListItem)
            {
                Description = quickListItem.Description;
                Active = quickListItem.Active;
                DefaultPrice = quickListItem.DefaultPrice;
                DefaultTaxCode = quickListItem.DefaultTaxCode;
                DefaultUnit = quickListItem.DefaultUnit;
                DefaultDescription = quickListItem.DefaultDescription;
                ID = quickListItem.ID;

            }


            /// <summary>
            /// ID greater than 0 loads and updates that row, where type is ignored. Otherwise a new
            /// row of the given type is created. A missing row throws
            /// QuickListItemNotFoundException from the ID constructor, which is not caught here.
            /// </summary>
            public virtual bool SaveChanges(QuickListItemType type)
            {
                QuickListItem quickListItem;
                if (ID > 0)
                {
                    quickListItem = new QuickListItem(ID);
                }
                else
                {
                    quickListItem = QuickListItem.Create(type);
                }

                // Clears errors left by an earlier failed save before the new attempt.
                this.ClearErrors();
                try
                {
                    quickListItem.Description = Description;
                    quickListItem.Active = Active;
                    quickListItem.DefaultPrice = DefaultPrice;
                    quickListItem.DefaultTaxCode = DefaultTaxCode;
                    quickListItem.DefaultUnit = DefaultUnit;
                    quickListItem.DefaultDescription = DefaultDescription;
                    quickListItem.SaveChanges();
                    // Stores the saved row's id, so a second SaveChanges on this object updates
                    // the row instead of inserting again.
                    ID = quickListItem.ID;
                    return true;
                }
                catch (QuickListItem.QuickListDescriptoinRequiredException)
                {
                    // Both validation failures are shown on the Description column, and the method
                    // returns false. Any other exception propagates.
                    this.SetColumnError("Description", "Required");
                    Error = "Descriptoin Required";
                }
                catch (QuickListItem.QuickListItemAlreadyExistsException)
                {
                    this.SetColumnError("Description", "Already Exists");
                    Error = "Description Already Exists";
                }

                return false;
            }




        }



        /// <summary>
        /// Adds a budget held as a yearly amount, with weekly and monthly views derived from it. A
        /// null budget in the row reads as 0.
        /// </summary>
        public class BudgetQuickListItemListItem : QuickListItemListItem
        {

            private decimal yearlyBudget;

            internal BudgetQuickListItemListItem(veldeLio.DataSQL.QuickList quickListItem)
                : base(quickListItem)
            {
                yearlyBudget = quickListItem.budget.GetValueOrDefault(0);
                Type = (QuickListItemType)quickListItem.type;
            }


            public decimal WeeklyBudget
            {
                get
                {
                    // Example: a yearly 1000 gives 1000 / 52 = 19.2307… which rounds to 19.23, and
                    // 0.78 / 52 = 0.015 rounds away from zero to 0.02.
                    return Math.Round(yearlyBudget / 52, 2, MidpointRounding.AwayFromZero);
                }
                set
                {
                    // Setting 19.23 stores 999.96, not the 1000 it was read from, because the
                    // getter rounded.
                    yearlyBudget = value * 52;
                }
            }
            public decimal MontlyBudget
            {
                get
                {
                    // Example: a yearly 1000 gives 83.333… which rounds to 83.33. Setting that
                    // back stores 999.96.
                    return Math.Round(yearlyBudget / 12, 2, MidpointRounding.AwayFromZero);
                }
                set
                {
                    yearlyBudget = value * 12;
                }
            }
            public decimal YearlyBudget { get { return yearlyBudget; } set { yearlyBudget = value; } }

            public QuickListItemType Type { get; private set; }

            /// <summary>
            /// Passes this.Type, taken from the row, to the base save instead of the type argument.
            /// </summary>
            public override bool SaveChanges(QuickListItemType type)
            {

                if (base.SaveChanges(this.Type))
                {

                    // The budget goes in through a separate context and submit, after the base
                    // save has succeeded. If no row has this ID, it returns false even though the
                    // base save went through.
                    using (var db = new DataSQL.DataClasses1DataContext())
                    {
                        var l = db.QuickLists.FirstOrDefault(a => a.id == ID);
                        if (l != null)
                        {
                            l.budget = yearlyBudget;
                            db.SubmitChanges();
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Values are implicit 0 to 9 and are stored as ints in the type column, so reordering or
        /// inserting members changes which stored rows map to which type.
        /// </summary>
        public enum QuickListItemType
        {
            Unit,
            Income,
            Expense,
            Invoicing,
            Purchasing,
            Banks,
            Credit_Card_Types,
            AssetCategories,
            AssetPools,
            TimeLogEntry
        }

        /// <summary>
        /// The returned item's row is pending on myDb. Callers must set a non-blank description and
        /// call SaveChanges to write it.
        /// </summary>
        public static QuickListItem Create(QuickListItemType type)
        {
            var item = new QuickListItem(type);
            return item;
        }

        /// <summary>
        /// Throws before touching the row if the extension reports errors. Otherwise its row object
        /// joins the collection and is written on a later save.
        /// </summary>
        public void AddQuickListItemExtension(BaseQuickListItemExtension extension)
        {
            if (extension.HasError())
            {
                throw new QuickListItemExtensionHasErrorsException();
            }
            myQuickListItem.QuickListExtensions.Add(extension.Object);
        }

        public void DeleteQuickItemExtension(BaseQuickListItemExtension extension)
        {
            // Compares row objects with ==. An extension not in the collection is ignored.
            if (myQuickListItem.QuickListExtensions.Any(a => a == extension.Object))
            {
                myQuickListItem.QuickListExtensions.Remove(extension.Object);
            }
        }


        public BudgetQuickListItemListItem BudgetListItem()
        {
            return new BudgetQuickListItemListItem(myQuickListItem);
        }


        /// <summary>
        /// Returns null when the description is null or empty, or when a row of this type already
        /// has it, so an existing item is never returned. A whitespace-only description passes the
        /// first check but makes SaveChanges throw QuickListDescriptoinRequiredException.
        /// </summary>
        public static QuickListItem AutoAdd(QuickListItemType type, string description)
        {
            if (!string.IsNullOrEmpty(description))
            {
                using (DataSQL.DataClasses1DataContext db = new DataSQL.DataClasses1DataContext())
                {
                    if (!db.QuickLists.Any(a => a.type == (int)type && a.description == description))
                    {
                        var item = Create(type);
                        item.Description = description;
                        item.SaveChanges();
                        return item;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Finds the first matching row in a throwaway context, then reloads it by id through the
        /// ID constructor, which also builds its extension list. Returns null if none match.
        /// </summary>
        public static QuickListItem GetQuickListItem(string description, QuickListItem.QuickListItemType type)
        {
            using (DataSQL.DataClasses1DataContext db = new DataSQL.DataClasses1DataContext())
            {
                var l = db.QuickLists.FirstOrDefault(a => a.description == description && a.type == (int)type);
                if (l != null)
                {
                    return new QuickListItem(l.id);
                }
            }
            return null;
        }



        /// <summary>
        /// ToList runs the query before the context is disposed at the end of the using block.
        /// Deferred enumeration after that point would fail.
        /// </summary>
        public static List<QuickListItemListItem> List(QuickListItemType type, bool activeOnly = false)
        {
            using (var db = new DataSQL.DataClasses1DataContext())
            {
                var l = db.QuickLists
                    .Where(a => a.type == (int)type)
                    .WhereIf(activeOnly, a => a.active == true)
                    .OrderBy(a => a.description).Select(a => new QuickListItem.QuickListItemListItem(a)).ToList();
                return l;
            }
        }


        public static List<QuickListItem> FullList(bool activeOnly = false)
        {
            List<QuickListItem> l;
            using (var db = new DataSQL.DataClasses1DataContext())
            {


                // Limited to the four types that carry extension lists. Items are wrapped with the
                // row constructor over rows loaded by a context that is disposed before returning.
                l = db.QuickLists.Where(a => new int[] { (int)QuickListItemType.Income, (int)QuickListItemType.Expense, (int)QuickListItemType.Invoicing, (int)QuickListItemType.Purchasing }.Contains(a.type))
                    .WhereIf(activeOnly, a => a.active == true)
                    .OrderBy(a => a.description).Select(a => new QuickListItem(a)).ToList();
            }
            return l;
        }


        public static List<BudgetQuickListItemListItem> BudgetFullList()
        {
            List<BudgetQuickListItemListItem> l;
            using (var db = new DataSQL.DataClasses1DataContext())
            {


                // Same four types as FullList, but inactive rows are always included.
                l = db.QuickLists.Where(a => new int[] { (int)QuickListItemType.Income, (int)QuickListItemType.Expense, (int)QuickListItemType.Invoicing, (int)QuickListItemType.Purchasing }.Contains(a.type))
                    .OrderBy(a => a.description).Select(a => new QuickListItem.BudgetQuickListItemListItem(a)).ToList();
            }
            return l;
        }




    }
}
