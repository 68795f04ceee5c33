/*
 * Shows a credit's applications in a read-only grid: Init binds the credit's list to the
 * designer's binding source, and the grid sums its Amount column in the footer.
 */
using System.Windows.Forms;
using veldeLio.Objects;

namespace symeTra.Controls
{
    /// <summary>
    /// Read-only list of the applications of a credit.
    /// </summary>
    public partial class CreditApplicationsList : UserControl
    {
        public bool IsInitialized { get; private set; }

        public CreditApplicationsList()
        {
            InitializeComponent();
        }

        public void Init(Credit item)
        {
            this.creditApplicationListItemBindingSource.DataSource = item.GetPayments();
            // Reached only if GetPayments returns without throwing; nothing in this class sets it
            // back to false.
            IsInitialized = true;
        }
    }
}
