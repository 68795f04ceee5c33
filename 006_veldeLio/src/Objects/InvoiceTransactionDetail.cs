/*
 * Presents stored transaction detail rows as invoice lines with tax and total arithmetic, and
 * keeps an editable list of those lines in step with a parent transaction. Adding, removing or
 * cancelling a row in the list also adds or removes the wrapped detail object in the parent's
 * TransactionDetails collection. Edits to quantity, tax rate or amount, and any list change, mark
 * the list dirty so the next read of Total sums the lines again. Until then the cached value is
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using veldeLio.DataSQL;
using System.ComponentModel;

namespace veldeLio.Objects
{
    public class InvoiceTransactionDetail : BaseTransactionDetail
    {
        public class InvoiceDetailList<T> : BindingList<InvoiceTransactionDetail>
        {
        
            /// <summary>
            /// Stays null while the loading constructor adds its items, so OnListChanged returns
            /// early for those adds and they are not added to the parent a second time.
            /// </summary>
            Transaction myParent;
            bool hasChanges = false;
            decimal total;

            public InvoiceDetailList(Transaction parentItem) : base()
            {
                myParent = parentItem;
            }

            internal InvoiceDetailList(Transaction parentItem, IEnumerable<TransactionDetail> items)
            {
                foreach (TransactionDetail item in items)
                {
                    Add(new InvoiceTransactionDetail(item));
                    item.PropertyChanged += myItem_PropertyChanged;
                }
                this.myParent = parentItem;

                // Forces the first Total read to compute the sum rather than return the default
                // zero.
                hasChanges = true;
            }



            /// <summary>
            /// Only these three property names mark the list dirty; changes to other properties
            /// keep the cached Total.
            /// </summary>
            private void myItem_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
            {
                switch (e.PropertyName)
                {
                    case "Quantity":
                    case "TaxRate":
                    case "Amount":
                        hasChanges = true;
                        break;

                }
            }

            protected override void RemoveItem(int index)
            {
                InvoiceTransactionDetail item = this[index];
                if (item != null)
                {
                    // The underlying detail is taken out of the parent before the row leaves the
                    // list, while this[index] can still reach it.
                    myParent.TransactionDetails.Remove(item.Object);
                }

                base.RemoveItem(index);
            }

            /// <summary>
            /// Runs when a grid abandons a new row. The add had already put the object into the
            /// parent, so it is removed here as well.
            /// </summary>
            public override void CancelNew(int itemIndex)
            {
                InvoiceTransactionDetail item = this[itemIndex];
                if (item != null)
                {
                    myParent.TransactionDetails.Remove(item.Object);
                }
                base.CancelNew(itemIndex);
            }

            protected override void OnListChanged(ListChangedEventArgs e)
            {
                if (myParent == null) return;

                int newIndex = e.NewIndex;

                // Guards the indexer: after a deletion, NewIndex can name a position that no
                // longer exists.
                if (Count > e.NewIndex)
                {
                    InvoiceTransactionDetail item = this[newIndex];
                    switch (e.ListChangedType)
                    {
                        case ListChangedType.ItemAdded:
                            myParent.TransactionDetails.Add(item.Object);
                            if (Count > 1)
                            {
                                // Max includes the row just added, which is harmless when its own
                                // SortOrder is lower. For example, existing orders 1, 2 and 3 give
                                // the new row 4.
                                item.SortOrder = this.Max(a => a.SortOrder) + 1;
                            }
                            else
                            {
                                item.SortOrder = 1;
                            }
                            item.Object.PropertyChanged += myItem_PropertyChanged;
                            break;
                    }
                }


                hasChanges = true;

                base.OnListChanged(e);
            }

            /// <summary>
            /// Checks every line without stopping at the first error, so HasError runs on each
            /// item.
            /// </summary>
            public bool HasErrors()
            {
                var hasErrors = false;
                foreach (var item in this)
                {
                    if (item.HasError()) hasErrors = true;
                }
                return hasErrors;

            }
            public decimal Total
            {
                get
                {
                    if (hasChanges)
                    {
                        total = this.Sum(a => a.Total);
                        hasChanges = false;
                    }
                    return total;
                }
            }
        }

        public InvoiceTransactionDetail()
        {
        }

        internal InvoiceTransactionDetail(TransactionDetail transactionDetail) : base(transactionDetail) { }

        public double TaxRate
        {
            get => myTransactionDetail.taxrate;
            set => myTransactionDetail.taxrate = value;
        }

        public string Unit
        {
            get => myTransactionDetail.unit;
            set => myTransactionDetail.unit = value;
        }

        public decimal Quantity
        {
            get => myTransactionDetail.quantity;
            // Negative input is stored as positive, so -3 becomes 3.
            set => myTransactionDetail.quantity = Math.Abs(value);
        }

        /// <summary>
        /// Per-unit tax comes from the stored price and tax rate, rounded to cents with halves away
        /// from zero. For example, a price of 10.05 at a rate of 0.1 gives 1.005, which rounds to
        /// 1.01.
        /// </summary>
        public decimal Tax => Math.Round(this.myTransactionDetail.price * (decimal)myTransactionDetail.taxrate, 2, MidpointRounding.AwayFromZero);
        public decimal NetPrice => Amount + Tax;

        /// <summary>
        /// Each product is rounded on its own, so Total is the sum of two rounded figures. For
        /// example, quantity 3, amount 10.05 and tax 1.01 give a SubTotal of 30.15, a SubTax of
        /// 3.03 and a Total of 33.18.
        /// </summary>
        public decimal SubTotal => Math.Round(Quantity * Amount, 2, MidpointRounding.AwayFromZero);
        public decimal SubTax => Math.Round(Tax * Quantity, 2, MidpointRounding.AwayFromZero);
        public decimal Total => SubTax + SubTotal;

        public string TaxCode { get => myTransactionDetail.taxCode; set => myTransactionDetail.taxCode = value; }
    }
}
