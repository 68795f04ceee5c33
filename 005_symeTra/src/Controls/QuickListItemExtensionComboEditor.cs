using Infragistics.Win.UltraWinEditors;
using veldeLio.Objects;

namespace symeTra.Controls
{
    /// <summary>
    /// Suggests the stored descriptions (extensions) of one quick list category. Free text is
    /// allowed, so a new description can be typed.
    /// </summary>
    public class QuickListItemExtensionComboEditor : UltraComboEditor
    {
        public void Init(QuickListItem quickListItem)
        {
            this.LimitToList = false;

            // The stored descriptions are listed as saved (unmerged), because the lookup of a
            // saved line matches on the stored text.
            this.Items.Clear();
            foreach (BaseQuickListItemExtension extension in quickListItem.ListExtensions())
            {
                this.Items.Add(extension.Description, extension.Description);
            }
        }
    }
}
