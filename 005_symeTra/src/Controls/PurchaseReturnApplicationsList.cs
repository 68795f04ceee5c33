/*
 * Shows a purchase return's applications in a read-only grid: Init binds the list from GetPayments
 * to the designer's binding source, whose band sums Amount in a footer.
 */
using System.Windows.Forms;
using veldeLio.Objects;

namespace symeTra.Controls
{
    /// <summary>
    /// Read-only list of the applications of a purchase return.
    /// </summary>
    public partial class PurchaseReturnApplicationsList : UserControl
    {
        public bool IsInitialized { get; private set; }

        public PurchaseReturnApplicationsList()
        {
            InitializeComponent();
        }

        public void Init(PurchaseReturn item)
        {
            this.purchaseReturnApplicationListItemBindingSource.DataSource = item.GetPayments();
            // Set only here and never cleared.
            IsInitialized = true;
        }
    }
}
