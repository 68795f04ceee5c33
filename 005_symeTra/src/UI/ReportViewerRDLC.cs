using System.Windows.Forms;

namespace symeTra.UI
{
    /// <summary>
    /// An empty MDI child for Print Preview: Reporting adds a ReportViewer docked Fill and sets the title.
    /// </summary>
    public partial class ReportViewerRDLC : Form
    {
        public ReportViewerRDLC()
        {
            InitializeComponent();
        }
    }
}
