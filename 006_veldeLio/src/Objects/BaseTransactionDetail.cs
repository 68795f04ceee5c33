/*
 * Wraps one LINQ to SQL TransactionDetail line with description, category, amount and sort order,
 * and reports blank required fields through members it inherits.
 */
using System;
using veldeLio.DataSQL;

namespace veldeLio.Objects
{
    public class BaseTransactionDetail : ErrorProvider
    {
        #region Member Variables
        protected DataSQL.TransactionDetail myTransactionDetail;
        #endregion
        #region Constructor
        protected BaseTransactionDetail()
        {
            // Assigns a UniqueID id but, unlike the new-transaction constructor, queues nothing
            // for insertion.
            myTransactionDetail = new DataSQL.TransactionDetail() { id = UniqueID };
        }

        protected BaseTransactionDetail(DataSQL.TransactionDetail transactionDetail)
        {
            myTransactionDetail = transactionDetail;
        }
        #endregion
        #region Public Properties
        public long ID
        {
            get { return myTransactionDetail.id; }
        }
        public string Description
        {
            get { return myTransactionDetail.description; }
            set { myTransactionDetail.description = value; }
        }
        public string Category
        {
            get { return myTransactionDetail.category; }
            set { myTransactionDetail.category = value; }
        }
        public decimal Amount
        {
            get { return myTransactionDetail.price; }
            // Stores the absolute value, so setting -12.50 keeps 12.50; a line never holds a
            // negative price.
            set { myTransactionDetail.price = Math.Abs(value); }
        }
        public int SortOrder
        {
            get { return myTransactionDetail.sortOrder; }
            set { myTransactionDetail.sortOrder = value; }
        }
        #endregion
        #region Internal Properties
        /// <summary>
        /// Gives code in the same assembly the underlying row.
        /// </summary>
        internal DataSQL.TransactionDetail Object
        {
            get { return myTransactionDetail; }
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// Checks both fields on every call and marks each failing column; when both are blank,
        /// Error ends as Category Required since it is assigned last. Returns true if either check
        /// failed.
        /// </summary>
        public virtual bool HasError()
        {
            bool HasError = false;
            ClearErrors();
            if (string.IsNullOrWhiteSpace(this.Description))
            {
                this.Error = "Description Required";
                this.SetColumnError("Description", "Required");
                HasError = true;
            }
            if (string.IsNullOrWhiteSpace(this.Category))
            {
                this.Error = "Category Required";
                this.SetColumnError("Category", "Required");
                HasError = true;
            }

            return HasError;
        }
       
     
        #endregion
    }
}
