using System.Linq;
using System.Windows.Forms;
using veldeLio.Objects;

namespace symeTra.Controls
{
    /// <summary>
    /// A bank account's or credit card's deposits and withdrawals with the running balance,
    /// starting from the opening balance row.
    /// </summary>
    public partial class BankingListItems : UserControl
    {
        private Banking.BankingTransactionList<Banking.BankingListItem> myList;

        public bool Initialized { get; private set; }

        public BankingListItems()
        {
            InitializeComponent();
        }

        public void Init(BaseBankAccount bankAccount)
        {
            myList = bankAccount.GetTransactions();
            this.bankingListItemBindingSource.DataSource = myList;
            Initialized = true;
        }

        /// <summary>
        /// Recalculates the running balances. With updateOpeningBalance the opening balance row
        /// (ID 0) first takes the given amount.
        /// </summary>
        public void RecalculateBalance(bool updateOpeningBalance, decimal openingBalance)
        {
            if (updateOpeningBalance)
            {
                Banking.BankingListItem opening = myList.FirstOrDefault(a => a.ID == 0);
                if (opening != null)
                {
                    myList[myList.IndexOf(opening)] = new Banking.BankingListItem(0, opening.Date, opening.Memo, openingBalance, opening.ClientName, opening.Type, opening.AccountType);
                }
            }
            myList.RecalculateBalanceFromDate();
            this.bankingListItemBindingSource.ResetBindings(false);
        }
    }
}
