/*
 * Empty panel whose designer flow layout stacks added child controls top-down without wrapping.
 */
using System.Windows.Forms;
using veldeLio;

namespace symeTra.Controls
{
    public partial class LastTransactions : UserControl
    {
        #region constructor and destructor

        public LastTransactions()
        {
            InitializeComponent();
        }

        #endregion
    }
}
