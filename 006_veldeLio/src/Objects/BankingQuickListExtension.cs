/*
 * Wraps a quick list extension data row and adds banking fields: price, unit and tax code. It also
 * provides a bindable list of these wrappers that stays in step with the parent quick list's
 * extension collection. Adding an item to the list adds its row to the parent, and removing or
 * cancelling an item removes that row, so edits made through the list reach the parent's data.
 * GetTaxRate turns the stored tax code into a rate. GetExtension looks up one extension by
 * category and description in its own data context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using veldeLio.DataSQL;

namespace veldeLio.Objects
{
    public class BankingQuickListExtension : BaseQuickListItemExtension
    {
        internal BankingQuickListExtension(DataSQL.QuickListExtension quickListExtension)
            : base(quickListExtension)
        {
        }

        public BankingQuickListExtension()
            : base()
        {
        }

        

        public decimal Price
        {
            get
            {
                // A null stored price reads as 0, so callers never see a missing price.
                return myQuickListExtension.price ?? 0;
            }
            set
            {
                myQuickListExtension.price = value;
            }
        }

        public string Unit
        {
            get
            {
                return myQuickListExtension.unit;
            }
            set
            {
                myQuickListExtension.unit = value;
            }
        }

        public string TaxCode
        {
            get
            {
                return myQuickListExtension.taxCode;
            }
            set
            {
                myQuickListExtension.taxCode = value;
            }
        }

        /// <summary>
        /// Returns 0 both when no tax code is set and when the lookup finds no matching code;
        /// otherwise returns the rate of the code that was found.
        /// </summary>
        public double GetTaxRate()
        {
            if (this.TaxCode == null)
            {
                return 0;
            }
            TaxCode taxCode = veldeLio.Objects.TaxCode.GetTaxCode(this.TaxCode);
            if (taxCode != null)
            {
                return taxCode.Rate;
            }
            return 0;
        }

        public class BankingQuickListItemExtensionList<T>: BindingList<BankingQuickListExtension>
        {
            private DataSQL.QuickList myParent;

            public BankingQuickListItemExtensionList(QuickList parentItem)
            {                
                myParent = parentItem;
            }

            /// <summary>
            /// Items are added before myParent is set, so OnListChanged returns early for each of
            /// them and rows that already belong to the parent are not added to its collection a
            /// second time.
            /// </summary>
            internal BankingQuickListItemExtensionList(QuickList parentItem, IEnumerable<QuickListExtension> items)
            {
                foreach (QuickListExtension item in items)
                {
                    Add(new BankingQuickListExtension(item));
                }
                myParent = parentItem;
            }

            /// <summary>
            /// Detaches the row from the parent's collection before the base class drops the
            /// wrapper, so the list and the parent stay in step.
            /// </summary>
            protected override void RemoveItem(int index)
            {
                BankingQuickListExtension itemExtension = this[index];
                if (itemExtension != null)
                {
                    myParent.QuickListExtensions.Remove(itemExtension.Object);
                }
                base.RemoveItem(index);
            }

            public override void CancelNew(int itemIndex)
            {
                BankingQuickListExtension itemExtension = this[itemIndex];
                if (itemExtension != null)
                {
                    myParent.QuickListExtensions.Remove(itemExtension.Object);
                }
                base.CancelNew(itemIndex);
            }

            /// <summary>
            /// Mirrors additions into the parent's collection; other change types only reach the
            /// base handler.
            /// </summary>
            protected override void OnListChanged(ListChangedEventArgs e)
            {
                if (myParent == null)
                    return;
                int index = e.NewIndex;

                // Skips events whose index is past the end, such as the deletion of the last item,
                // where NewIndex equals the new Count.
                if (Count > e.NewIndex)
                {
                    BankingQuickListExtension itemExtension = this[index];

                    switch (e.ListChangedType)
                    {
                        case ListChangedType.ItemAdded:
                            myParent.QuickListExtensions.Add(itemExtension.Object);
                            break;
                    }
                }
                base.OnListChanged(e);
            }

            /// <summary>
            /// Checks every item instead of stopping at the first failure, so HasError runs on each
            /// item and each one records its own errors.
            /// </summary>
            public bool HasErrors()
            {
                bool hasErrors = false;

                foreach (BankingQuickListExtension item in this)
                {
                    if (item.HasError())
                    {
                        hasErrors = true;
                    }
                }
                return hasErrors;
            }
        }

        /// <summary>
        /// Matches on the parent quick list's type and description plus the extension's own
        /// description, takes the first hit, and returns null when there is none.
        /// </summary>
        public static BankingQuickListExtension GetExtension(string category, string description, QuickListItem.QuickListItemType categoryType)
        {
            using (DataClasses1DataContext db = new DataClasses1DataContext())
            {
                var o = db.QuickListExtensions.FirstOrDefault(a => a.QuickList.type == (int)categoryType && a.QuickList.description == category && a.description == description);
                if (o != null)
                {
                    return new BankingQuickListExtension(o);
                }
            }
            return null;
        }
    }
}
