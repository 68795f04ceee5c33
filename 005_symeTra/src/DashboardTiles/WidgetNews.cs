// Stand-in: the product's news tile reads a feed from the maker's server, which cannot be reached
// from here, so this tile only says that no news is available.
using System.Windows.Forms;

namespace DashboardTiles
{
    public partial class WidgetNews : UserControl
    {
        public WidgetNews()
        {
            InitializeComponent();
        }
    }
}
