/*
 * Shows a pie of category totals for the range given to InitChart; until that call, the tile shows
 * the no-data text. A right-click menu edits the exclusions saved for the tile type and then
 * rebuilds the pie.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using veldeLio.Objects.Reporting;
using symeTra;
using symeTra.UI.Dialogs;

namespace DashboardTiles
{
    /// <summary>
    /// A pie of the category totals (excluding tax) for a date range. Its right-click menu edits the
    /// categories left out, saved per tile type with Widgets.SetCategoryFilters.
    /// </summary>
    public class GraphCategory : ChartTile
    {
        /// <summary>
        /// The range and tile type from the last InitChart call, kept so that the menu handler can
        /// rebuild the same pie.
        /// </summary>
        private DateTime from, to;
        private TileType tileType;

        public GraphCategory()
        {
            ContextMenuStrip = new ContextMenuStrip();
            ContextMenuStrip.Items.Add("Exclude Categories...", null, excludeCategories_Click);
        }

        public void InitChart(DateTime from, DateTime to, TileType tileType)
        {
            this.from = from;
            this.to = to;
            this.tileType = tileType;
            // Each label joins the category and its section, so a category name found in two
            // sections gives two slices that can be told apart.
            ShowPie(CategorySummary.List(from, to, false, Widgets.GetCategoryFilters(tileType))
                .Select(a => new KeyValuePair<string, decimal>(string.Format("{0} ({1})", a.Category, a.Section), a.Amount)));
        }

        private void excludeCategories_Click(object sender, EventArgs e)
        {
            // The dialog opens on the filters saved for this tile type. Only OK saves the
            // selection and reloads the pie with the stored range.
            using (var form = new CategorySelection(Widgets.GetCategoryFilters(tileType)))
            {
                if (symeTra.UI.Functions.ShowFormDialog(form) == DialogResult.OK)
                {
                    Widgets.SetCategoryFilters(form.SelectedCategories, tileType);
                    InitChart(from, to, tileType);
                }
            }
        }
    }
}
