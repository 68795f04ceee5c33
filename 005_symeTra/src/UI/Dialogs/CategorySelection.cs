using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using veldeLio.Objects;

namespace symeTra.UI.Dialogs
{
    /// <summary>
    /// A checklist of all categories, ticked where they are in the list passed in; OK leaves the
    /// ticked ones in SelectedCategories.
    /// </summary>
    public partial class CategorySelection : Form
    {
        public CategorySelection(List<QuickListItem> current)
        {
            InitializeComponent();

            // Saved lists are read back from XML without IDs, so items match on type and
            // description, as the report filters do.
            foreach (var category in QuickListItem.FullList())
            {
                clbCategories.Items.Add(new CategoryEntry(category), current.Any(a => a.Type == category.Type && a.Description == category.Description));
            }
        }

        public List<QuickListItem> SelectedCategories
        {
            get { return clbCategories.CheckedItems.Cast<CategoryEntry>().Select(a => a.Category).ToList(); }
        }

        private class CategoryEntry
        {
            public CategoryEntry(QuickListItem category) { Category = category; }

            public QuickListItem Category { get; private set; }

            public override string ToString() { return string.Format("{0} ({1})", Category.Description, Category.Type); }
        }
    }
}
