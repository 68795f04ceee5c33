using System.Windows.Forms;

namespace symeTra
{
    /// <summary>
    /// The splash screen shown while the workspace starts.
    /// </summary>
    public partial class Startup : Form
    {
        public Startup()
        {
            InitializeComponent();
        }
    }
}
