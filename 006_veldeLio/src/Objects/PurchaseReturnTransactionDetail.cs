/*
 * A purchase return detail is one line of a purchase return: its quantity, unit, tax code and rate
 * live on the underlying TransactionDetail row. Line tax and totals are derived from these and
 * rounded to cents. The nested binding list keeps the parent transaction's TransactionDetails
 * collection in step with edits made through the list: adding a row adds its entity and gives it
 * the next sort order, and removing or cancelling a row removes it. Any list change or watched
 * property change marks the cached Total stale.
 */
using veldeLio.DataSQL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace veldeLio.Objects
{
    public class PurchaseReturnTransactionDetail : BaseTransactionDetail
    {
        public PurchaseReturnTransactionDetail() { }
        internal PurchaseReturnTransactionDetail(DataSQL.TransactionDetail transactionDetail)
            : base(transactionDetail)
        { }

        public double TaxRate
        {
            get { return myTransactionDetail.taxrate; }
            set { myTransactionDetail.taxrate = value; }
        }

        public string Unit
        {
            get { return myTransactionDetail.unit; }
            set { myTransactionDetail.unit = value; }
        }

        public decimal Quantity
        {
            get { return myTransactionDetail.quantity; }
            // Quantity is always stored unsigned, so entering -3 stores 3.
            set { myTransactionDetail.quantity = Math.Abs(value); }
        }

        public decimal Tax
        {
            // Tax is per unit, taken from the stored price and rounded to cents: a price of 9.99
            // at 0.15 gives 1.4985, which rounds to 1.50.
            get { return Math.Round(myTransactionDetail.price * (decimal)myTransactionDetail.taxrate, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal NetPrice
        {
            get { return Amount + Tax; }
        }

        public decimal SubTotal
        {
            get { return Math.Round(Quantity * Amount, 2,  MidpointRounding.AwayFromZero); }
        }

        public decimal SubTax
        {
            // The rounded unit tax is multiplied by the quantity and rounded again: 1.50 × 3 gives
            // 4.50.
            get { return Math.Round(Tax * Quantity, 2,  MidpointRounding.AwayFromZero); }
        }

        public decimal Total
        {
            // The line total adds the rounded tax and the rounded net subtotal, so it can differ
            // by a cent from rounding the gross in one step.
            get { return SubTax + SubTotal; }
        }

        public string TaxCode
        {
            get { return myTransactionDetail.taxCode; }
            set { myTransactionDetail.taxCode = value; }
        }


        public class PurchaseReturnDetailList<T> : BindingList<PurchaseReturnTransactionDetail>
        {
            Transaction myParent;
            bool hasChanges;
            decimal total;

            public PurchaseReturnDetailList(Transaction parentItem)
            {
                myParent = parentItem;
            }

            /// <summary>
            /// Items are added before myParent is set, so OnListChanged returns early and existing
            /// rows are neither re-added to the parent nor renumbered. Their change handlers are
            /// attached here instead.
            /// </summary>
            internal PurchaseReturnDetailList(Transaction parentItem, IEnumerable<TransactionDetail> items)
            {
                foreach (var item in items)
                {
                    this.Add(new PurchaseReturnTransactionDetail(item));
                    item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(myItem_PropertyChanged);
                }
                myParent = parentItem;
                // Set so that the first read of Total sums the loaded rows.
                hasChanges = true;
            }


            /// <summary>
            /// Only quantity, tax rate and amount changes mark the cached total stale; other
            /// property names are ignored.
            /// </summary>
            void myItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                switch (e.PropertyName)
                {
                    case "Quantity":
                    case "TaxRate":
                    case "Amount":
                        hasChanges = true;
                        break;
                    default:
                        break;
                }
            }

            protected override void RemoveItem(int index)
            {
                var item = this[index];
                if (item != null)
                {
                    // The entity leaves the parent's collection before the row leaves the list, so
                    // both stay in step.
                    myParent.TransactionDetails.Remove(item.Object);
                }
                base.RemoveItem(index);
            }


            /// <summary>
            /// A new grid row that is abandoned was already added to the parent in OnListChanged,
            /// so its entity is removed again here.
            /// </summary>
            public override void CancelNew(int itemIndex)
            {
                var item = this[itemIndex];
                if (item != null)
                {
                    myParent.TransactionDetails.Remove(item.Object);
                }
                base.CancelNew(itemIndex);
            }

            protected override void OnListChanged(ListChangedEventArgs e)
            {
                if (myParent == null)
                {
                    return;
                }


                int myAddIndex = e.NewIndex;
                // The bounds check skips the lookup when NewIndex is not a valid position, as
                // after a deletion at the end.
                if (this.Count > e.NewIndex)
                {
                    PurchaseReturnTransactionDetail item = this[myAddIndex];
                    switch (e.ListChangedType)
                    {
                        case ListChangedType.ItemDeleted:
                            break;
                        case ListChangedType.ItemAdded:
                            myParent.TransactionDetails.Add(item.Object);
                            // The new row's sort order is one above the current maximum, which
                            // includes the new row itself: existing 1 and 2 plus a new 0 give 3,
                            // and a first row gets 1.
                            if (this.Count > 1)
                                item.SortOrder = this.Max(a => a.SortOrder) + 1;
                            else
                                item.SortOrder = 1;
                            item.Object.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(myItem_PropertyChanged);
                            break;
                        default:
                            break;
                    }
                }
                // Any list change that reaches this point, including resets and deletions, marks
                // the cached total stale.
                hasChanges = true;
                base.OnListChanged(e);
            }


            public bool HasErrors()
            {
                bool hasErrors = false;
                // Every item is checked rather than stopping at the first error, and the result is
                // true if any item has an error.
                foreach (var item in this)
                {
                    if (item.HasError())
                        hasErrors = true;
                }
                return hasErrors;
            }
            public decimal Total
            {
                get
                {
                    // The sum is recomputed only when something changed since the last read, and
                    // otherwise the cached value is returned.
                    if (hasChanges)
                    {
                        total = this.Sum(a => a.Total);
                        hasChanges = false;
                    }
                    return total;
                }
            }
        }
    }
}
