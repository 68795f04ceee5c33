/*
 * Shows a client's transaction history in a read-only grid with Amount and Balance columns. Init
 * picks one of the client's three transaction lists by mode and binds it to the designer's binding
 * source.
 */
using System.Windows.Forms;

namespace symeTra.Controls
{
    /// <summary>
    /// A client's invoice, purchase or bill history with its running balance.
    /// </summary>
    public partial class Transactions : UserControl
    {
        public enum TransactionMode
        {
            Invoices,
            Purchases,
            Bills
        }

        /// <summary>
        /// Only Init sets this and nothing clears it, so a second Init swaps the list while it
        /// stays true.
        /// </summary>
        public bool Initialized { get; private set; }

        public Transactions()
        {
            InitializeComponent();
        }

        public void Init(TransactionMode mode, veldeLio.Objects.Client client)
        {
            // A mode outside the three named values binds nothing, yet Initialized is still set
            // below.
            switch (mode)
            {
                case TransactionMode.Invoices:
                    this.transactionItemBindingSource.DataSource = client.GetInvoiceTransactions();
                    break;
                case TransactionMode.Purchases:
                    this.transactionItemBindingSource.DataSource = client.GetPurchaseTransactions();
                    break;
                case TransactionMode.Bills:
                    this.transactionItemBindingSource.DataSource = client.GetBillTransactions();
                    break;
            }
            Initialized = true;
        }
    }
}
