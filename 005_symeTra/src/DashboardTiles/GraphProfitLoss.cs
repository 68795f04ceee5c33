using System;
using System.Linq;
using veldeLio.Objects.Reporting;

namespace DashboardTiles
{
    /// <summary>
    /// The profit and loss sections over the last twelve months and the net profit they give, with
    /// the profit and loss report's saved category exclusions.
    /// </summary>
    public class GraphProfitLoss : ChartTile
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            var items = ProfitAndLoss.Create(YearStart, Today);
            string[] sections = { "Sales", "Cost Of Goods", "Income", "Expense" };
            decimal[] totals = sections.Select(s => items.Where(a => a.Section == s).Sum(a => a.Amount)).ToArray();
            ShowBars(sections.Concat(new[] { "Net Profit" }).ToArray(),
                new Series("Last 12 Months", totals.Concat(new[] { totals[0] - totals[1] + totals[2] - totals[3] }).ToArray()));
        }
    }
}
