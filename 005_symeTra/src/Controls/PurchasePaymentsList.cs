using System.Windows.Forms;
using veldeLio.Objects;

namespace symeTra.Controls
{
    /// <summary>
    /// Read-only list of the payments made against a purchase.
    /// </summary>
    public partial class PurchasePaymentsList : UserControl
    {
        public bool IsInitialized { get; private set; }

        public PurchasePaymentsList()
        {
            InitializeComponent();
        }

        public void Init(Purchase item)
        {
            this.purchasePaymentListItemBindingSource.DataSource = item.GetPayments();
            IsInitialized = true;
        }
    }
}
