/*
 * Wraps a stored quick-list extension record to expose its price, unit and tax code, looks up the
 * tax rate through TaxCode, and finds the first record that matches a quick-list type, category
 * and description. The nested BindingList keeps a parent QuickList's extension collection in step
 * with the bound list. Additions reach the parent through OnListChanged. Removals and cancelled
 * new rows take the record out of the parent before the base list drops it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using veldeLio.DataSQL;
using System.ComponentModel;

namespace veldeLio.Objects
{
    public class TransactionQuickListExtension : BaseQuickListItemExtension
    {
        internal TransactionQuickListExtension(QuickListExtension quickListExtension)
            : base(quickListExtension)
        {
        }

        public TransactionQuickListExtension()
        {

        }


        public decimal Price
        {
            // A null stored price reads as 0, so callers never see null; the setter stores the
            // value as given.
            get { return myQuickListExtension.price ?? 0m; }
            set { myQuickListExtension.price = value; }
        }


        public string Unit
        {
            get { return myQuickListExtension.unit; }
            set { myQuickListExtension.unit = value; }
        }

        public string TaxCode
        {
            get { return myQuickListExtension.taxCode; }
            set { myQuickListExtension.taxCode = value; }
        }

        public double GetTaxRate()
        {
            // Returns 0 when no tax code is set, and also below when the lookup finds no TaxCode,
            // so an unknown code counts as untaxed.
            if (TaxCode == null)
            {
                return 0d;
            }
            TaxCode tax = veldeLio.Objects.TaxCode.GetTaxCode(TaxCode);
            if (tax != null)
            {
                return tax.Rate;
            }

            return 0d;
        }

        /// <summary>
        /// Liefert das erste Treffer in der Reihau entsprechend der Kategorie, Beschreibung und Art
        /// </summary>
        public static TransactionQuickListExtension GetExtension(string category, string description, QuickListItem.QuickListItemType type)
        {
            // The context is disposed on leaving this block, so the returned wrapper keeps the
            // entity that was loaded here.
            using (DataClasses1DataContext context = new DataClasses1DataContext())
            {
                // Matches the parent QuickList by its type number and by its description against
                // category, and the extension by its own description; with several matches, only
                // the first is taken.
                QuickListExtension extension = context.QuickListExtensions.FirstOrDefault(a => a.QuickList.type == (int)type && a.QuickList.description == category && a.description == description);

                if (extension != null)
                {
                    return new TransactionQuickListExtension(extension);

                }
            }
            // Reached when no record matches.
            return null;

        }



        public class TransactionQuickListItemExtensionList<T> : BindingList<TransactionQuickListExtension>
        {
            /// <summary>
            /// Parent whose extension collection mirrors this list; while it is null, OnListChanged
            /// returns at once and does no mirroring.
            /// </summary>
            QuickList myParent;
            public TransactionQuickListItemExtensionList(QuickList parentItem)
            {
                myParent = parentItem;
            }

            internal TransactionQuickListItemExtensionList(QuickList parentItem, IEnumerable<QuickListExtension> items)
            {
                // Items are added before myParent is set, so OnListChanged returns early for them
                // and they are not added to the parent's collection.
                foreach (QuickListExtension extension in items)
                {
                    this.Add(new TransactionQuickListExtension(extension));
                }
                myParent = parentItem;
            }

            protected override void RemoveItem(int index)
            {
                TransactionQuickListExtension parameter = this[index];
                if (parameter != null)
                {
                    // The record is taken out of the parent first, while this[index] still refers
                    // to it, and only then is it dropped from the list.
                    myParent.QuickListExtensions.Remove(parameter.Object);
                }
                base.RemoveItem(index);
            }

            public override void CancelNew(int itemIndex)
            {
                TransactionQuickListExtension parameter = this[itemIndex];
                if (parameter != null)
                {
                    myParent.QuickListExtensions.Remove(parameter.Object);
                }
                base.CancelNew(itemIndex);
            }

            protected override void OnListChanged(ListChangedEventArgs e)
            {
                if (myParent == null)
                {
                    return;
                }
                // NewIndex can equal Count, for example when the last item was removed, so the
                // index is checked before reading the item.
                int index = e.NewIndex;
                if (this.Count > e.NewIndex)
                {
                    TransactionQuickListExtension attribute = this[index];
                    switch (e.ListChangedType)
                    {
                        case ListChangedType.ItemAdded:
                            // Only additions are forwarded to the parent; every other change kind
                            // goes straight on to the base handler.
                            myParent.QuickListExtensions.Add(attribute.Object);
                            break;
                        case ListChangedType.ItemChanged:
                        default:
                            break;
                    }

                }
                base.OnListChanged(e);
            }

            public bool HasErrors()
            {
                bool result = false;
                // Checks every member without stopping at the first error; an empty list gives
                // false.
                foreach (TransactionQuickListExtension member in this)
                {
                    if (member.HasError())
                    {
                        result = true;
                    }

                }
                return result;
            }

        }

    }
}
