using System.Windows.Forms;
using veldeLio.Objects;

namespace symeTra.Controls
{
    /// <summary>
    /// Read-only list of the invoice payments and credits an automatic (payment) deposit settled.
    /// </summary>
    public partial class DepositPaymentsList : UserControl
    {
        public DepositPaymentsList()
        {
            InitializeComponent();
        }

        public void Init(Deposit deposit)
        {
            this.invoicePaymentListItemBindingSource.DataSource = deposit.GetPayments();
        }
    }
}
