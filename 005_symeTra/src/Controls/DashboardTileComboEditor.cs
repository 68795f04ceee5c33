/*
 * Offers the dashboard tile types as a combo box sorted by description, with a "None" entry first,
 * and bound so the selected value is the numeric ID. Typed text must match a list item, with
 * starts-with suggestions.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using veldeLio;

using symeTra.Properties;

namespace symeTra.Controls
    {
    public class DashboardTileComboEditor : UltraComboEditor
        {
        List<Functions.EnumListItem> myList;
        BindingSource mySource;

        public DashboardTileComboEditor()
            {
            this.DropDownStyle = DropDownStyle.DropDown;
            this.LimitToList = true;
            this.AutoSuggestFilterMode = AutoSuggestFilterMode.StartsWith;
            this.AutoCompleteMode = AutoCompleteMode.SuggestAppend ;

            // Dropping ID 0 before sorting leaves "None", inserted next, as the only ID 0 entry
            // and keeps it at the top.
            myList = Functions.GetEnumerationList(typeof(DashboardTiles.TileType)).Where(a => a.ID != 0).OrderBy(a => a.Description).ToList();
            myList.Insert(0, new Functions.EnumListItem() { ID = 0, Description = "None" });
            mySource = new BindingSource(myList, "");
            this.DisplayMember = "Description";
            this.ValueMember = "ID";
            this.DataSource = mySource;
            }
        protected override void Dispose(bool disposing)
            {
            base.Dispose(disposing);
            }

        }
    }
