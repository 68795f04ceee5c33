using System.Windows.Forms;
using veldeLio.Objects;

namespace symeTra.Controls
{
    /// <summary>
    /// Read-only list of the purchases (direct supply) or bills (payment advice) an automatic
    /// withdrawal paid.
    /// </summary>
    public partial class WithdrawalPaymentsList : UserControl
    {
        public WithdrawalPaymentsList()
        {
            InitializeComponent();
        }

        public void Init(Withdrawal withdrawal)
        {
            bool bills = withdrawal.SubType == Banking.BankingSubType.PaymentAdvice;

            // The band holds the columns of both list item types; those the other type has are
            // hidden.
            var columns = this.ultraGrid1.DisplayLayout.Bands[0].Columns;
            columns["TypeText"].Hidden = bills;
            columns["PurchaseNumber"].Hidden = bills;
            columns["InvoiceNumber"].Hidden = !bills;

            if (bills)
            {
                this.paymentListItemBindingSource.DataSource = withdrawal.GetBillPayments();
            }
            else
            {
                this.paymentListItemBindingSource.DataSource = withdrawal.GetPayments();
            }
        }
    }
}
