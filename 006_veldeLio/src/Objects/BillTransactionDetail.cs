/*
 * Wraps a bill line's stored transaction detail so its tax rate and tax code can be edited, and
 * works out the line's tax and tax-inclusive total. The nested BillDetailList is a bindable list
 * of these lines that is tied to a parent transaction. It mirrors adds and removals into the
 * parent's TransactionDetails collection and gives each new line the next sort order. It keeps the
 * running total in a cache that is marked stale whenever the list or a line's TaxRate or Amount
 * changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using veldeLio.DataSQL;

namespace veldeLio.Objects
{
    public class BillTransactionDetail: BaseTransactionDetail
    {
        public BillTransactionDetail() : base() { }
        internal BillTransactionDetail(TransactionDetail transactionDetail) : base(transactionDetail) { }

        ///<summary>
        ///Sales Tax rate (eg .1 = 10% tax)
        ///</summary>
        public double TaxRate
        {
            get { return myTransactionDetail.taxrate; }
            set { myTransactionDetail.taxrate = value; }
        }

        ///<summary>
        ///Sales tax on this item (based on the item price)
        ///</summary>
        public decimal Tax
        {
            // Tax is worked from price, not Amount, and rounded to cents with midpoints away from
            // zero, e.g. price 10.10 at rate .05 gives 0.505, which becomes 0.51.
            get { return Math.Round(myTransactionDetail.price * (decimal)myTransactionDetail.taxrate, 2, MidpointRounding.AwayFromZero) ; }
        }

        ///<summary>
        ///Total cost of this item including Sales Tax
        ///</summary>
        public decimal Total
        {
            // Adds the rounded Tax to Amount, so a line total never carries more than the cent
            // rounding of its tax.
            get { return Amount + Tax; }
        }

        ///<summary>
        ///A code for this taxes type
        ///</summary>
        public string TaxCode
        {
            get { return myTransactionDetail.taxCode; }
            set { myTransactionDetail.taxCode = value; }
        }

        public class BillDetailList<T> : BindingList<BillTransactionDetail>
        {
            /// <summary>
            /// Parent transaction whose TransactionDetails collection is kept in step with this
            /// list; while it is null, OnListChanged does nothing.
            /// </summary>
            Transaction myParent;
			/// <summary>
			/// Dirty flag for the cached total; set by any list change or by a TaxRate or Amount
			/// change on a line.
			/// </summary>
			bool hasChanges;
			decimal total;

            public BillDetailList(Transaction parentItem)
            {
                myParent = parentItem;
            }

            /// <summary>
            /// myParent is assigned only after the loop, so each Add reaches OnListChanged with a
            /// null parent and returns early. Loaded lines are therefore not added to the parent
            /// again and keep their stored sort order. The flag is then set by hand so the first
            /// Total read sums them.
            /// </summary>
            internal BillDetailList(Transaction parentItem, IEnumerable<TransactionDetail> items)
            {
                foreach (var a in items)
                {
                    Add(new BillTransactionDetail(a));
                    a.PropertyChanged += myItem_PropertyChanged;
                }
                myParent = parentItem;
				hasChanges = true;
            }

            /// <summary>
            /// Listens to the underlying detail objects, so only these two property names
            /// invalidate the cached total; other edits leave it as is.
            /// </summary>
            private void myItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                switch (e.PropertyName)
                {
                    case "TaxRate":
                    case "Amount":
						hasChanges = true;
                        break;
                }
            }

            protected override void RemoveItem(int index)
            {
                var myItem = this[index];
                if (myItem != null)
                {
                    // Takes the line out of the parent's collection before the base removal, while
                    // the item can still be read at this index.
                    myParent.TransactionDetails.Remove(myItem.Object);
                }
                base.RemoveItem(index);
            }

            /// <summary>
            /// A new row that is abandoned was already added to the parent in OnListChanged, so it
            /// has to be removed from the parent here as well.
            /// </summary>
            public override void CancelNew(int itemIndex)
            {
                var myItem = this[itemIndex];
                if (myItem != null)
                {
                    myParent.TransactionDetails.Remove(myItem.Object);
                }
                base.CancelNew(itemIndex);
            }

            protected override void OnListChanged(ListChangedEventArgs e)
            {
                if (myParent == null) return;
                int ix = e.NewIndex;
                // Skips indexes that no longer point at an item, e.g. after the last row is
                // deleted NewIndex equals Count.
                if (Count > e.NewIndex)
                {
                    BillTransactionDetail tx = this[ix];
                    switch (e.ListChangedType)
                    {
                        case ListChangedType.ItemAdded:
                            myParent.TransactionDetails.Add(tx.Object);
                            if (Count > 1) tx.SortOrder = this.Max(a => a.SortOrder) + 1;
                            else tx.SortOrder = 1;
                            tx.Object.PropertyChanged += myItem_PropertyChanged;
                            break;
                    }
                }
				hasChanges = true;
                base.OnListChanged(e);
            }

            /// <summary>
            /// Checks every line without stopping early; an empty list has no errors.
            /// </summary>
            public bool HasErrors()
            {
                bool hasError = false;
                foreach (var f in this)
                {
                    if (f.HasError())
                    {
                        hasError = true;
                    }
                }
                return hasError;
            }

            public decimal Total
            {
                get
                {
					// Sums only when something has changed since the last read; otherwise it
					// returns the cached value.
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
