using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace veldeLio.Objects
{
    /// <summary>
    /// Wraps one category line of a deposit or withdrawal. The amount excludes tax; the tax is
    /// the amount times the rate, rounded to cents.
    /// </summary>
    public class BankingDetail : ErrorProvider
    {
        /// <summary>
        /// Keeps the parent's BankingDetails collection in step with this bound list.
        /// </summary>
        public class BankingDetailList<T> : BindingList<BankingDetail>
        {
            DataSQL.Banking myParent;

            internal BankingDetailList(DataSQL.Banking parentItem, IEnumerable<DataSQL.BankingDetail> items)
            {
                // Existing rows are wrapped while myParent is still null, so OnListChanged does
                // not add them to the parent a second time.
                foreach (DataSQL.BankingDetail item in items)
                {
                    Add(new BankingDetail(item));
                }
                this.myParent = parentItem;
            }

            protected override void RemoveItem(int index)
            {
                BankingDetail item = this[index];
                if (item != null)
                {
                    myParent.BankingDetails.Remove(item.Object);
                }

                base.RemoveItem(index);
            }

            public override void CancelNew(int itemIndex)
            {
                BankingDetail item = this[itemIndex];
                if (item != null)
                {
                    myParent.BankingDetails.Remove(item.Object);
                }
                base.CancelNew(itemIndex);
            }

            protected override void OnListChanged(ListChangedEventArgs e)
            {
                if (myParent == null) return;

                if (e.ListChangedType == ListChangedType.ItemAdded && Count > e.NewIndex)
                {
                    myParent.BankingDetails.Add(this[e.NewIndex].Object);
                }

                base.OnListChanged(e);
            }

            public bool HasErrors()
            {
                var hasErrors = false;
                foreach (var item in this)
                {
                    if (item.HasError()) hasErrors = true;
                }
                return hasErrors;
            }

            /// <summary>
            /// Sum of the line totals, tax included.
            /// </summary>
            public decimal Total
            {
                get { return this.Sum(a => a.Total); }
            }
        }

        protected DataSQL.BankingDetail myBankingDetail;

        /// <summary>
        /// New details get an id but are not queued for insert here; adding them to a banking's
        /// Details attaches them to its row.
        /// </summary>
        public BankingDetail()
        {
            myBankingDetail = new DataSQL.BankingDetail() { id = UniqueID };
        }

        internal BankingDetail(DataSQL.BankingDetail bankingDetail)
        {
            myBankingDetail = bankingDetail;
        }

        public long ID
        {
            get { return myBankingDetail.id; }
        }
        public string Description
        {
            get { return myBankingDetail.description; }
            set { myBankingDetail.description = value; }
        }
        public string Category
        {
            get { return myBankingDetail.category; }
            set { myBankingDetail.category = value; }
        }
        public decimal Amount
        {
            get { return myBankingDetail.amount; }
            set { myBankingDetail.amount = value; }
        }
        public string TaxCode
        {
            get { return myBankingDetail.taxCode; }
            set { myBankingDetail.taxCode = value; }
        }
        public double TaxRate
        {
            get { return myBankingDetail.taxrate; }
            set { myBankingDetail.taxrate = value; }
        }

        public decimal Tax => Math.Round(myBankingDetail.amount * (decimal)myBankingDetail.taxrate, 2, MidpointRounding.AwayFromZero);
        public decimal Total => Amount + Tax;

        internal DataSQL.BankingDetail Object
        {
            get { return myBankingDetail; }
        }

        /// <summary>
        /// A line needs a category; the description is optional.
        /// </summary>
        public bool HasError()
        {
            ClearErrors();
            if (string.IsNullOrWhiteSpace(this.Category))
            {
                this.Error = "Category Required";
                this.SetColumnError("Category", "Required");
                return true;
            }
            return false;
        }
    }
}
