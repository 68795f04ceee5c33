using System.Windows.Forms;
using veldeLio.Objects;

namespace symeTra.Controls
{
    /// <summary>
    /// Read-only list of the payments made against a bill.
    /// </summary>
    public partial class BillPaymentsList : UserControl
    {
        public bool IsInitialized { get; private set; }

        public BillPaymentsList()
        {
            InitializeComponent();
        }

        public void Init(Bill item)
        {
            this.billPaymentListItemBindingSource.DataSource = item.GetPayments();
            IsInitialized = true;
        }
    }
}
