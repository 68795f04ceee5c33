using System.Windows.Forms;
using veldeLio.Objects;

namespace symeTra.Controls
{
    /// <summary>
    /// Read-only list of the payments and credits applied to an invoice.
    /// </summary>
    public partial class InvoicePaymentsList : UserControl
    {
        public bool IsInitialized { get; private set; }

        public InvoicePaymentsList()
        {
            InitializeComponent();
        }

        public void Init(Invoice item)
        {
            this.invoicePaymentListItemBindingSource.DataSource = item.GetPayments();
            IsInitialized = true;
        }
    }
}
