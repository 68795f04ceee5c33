/*
 * Edits a recurring-details object: Init hands it to the binding source, so the designer-bound
 * editors read and write its NextDue, Interval and Period properties.
 */
using System.Windows.Forms;
using veldeLio;

namespace symeTra.Controls
{
    public partial class RecurringDetails : UserControl
    {
        #region private variables

        private veldeLio.Objects.RecurringDetails myRecurringDetails;

        #endregion

        #region public variables

        public veldeLio.Objects.RecurringDetails Details { get { return myRecurringDetails; } }

        #endregion

        #region constructor and destructor

        public RecurringDetails()
        {
            InitializeComponent();
        }

        #endregion

        #region private functions

        public void Init(veldeLio.Objects.RecurringDetails recurringDetails)
        {
            myRecurringDetails = recurringDetails;
            // Replacing the data source rebinds all three editors at once; before Init, Details
            // returns null.
            recurringDetailsBindingSource.DataSource = myRecurringDetails;
        }

        #endregion
    }
}
