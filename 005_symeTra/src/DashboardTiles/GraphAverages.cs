/*
 * Averages the revenue and expense amounts from YearStart to Today per week and per month, shown
 * as two bar groups.
 */
using System;
using System.Linq;
using veldeLio.Objects.Reporting;
using static veldeLio.Objects.Reporting.ExpenseRevenue.ExpenseRevenueListItem;

namespace DashboardTiles
{
    /// <summary>Average income and expense per week and per month over the last twelve months.</summary>
    public class GraphAverages : ChartTile
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            var items = ExpenseRevenue.List(YearStart, Today);
            // The totals are divided by 52 and by 12 and rounded to two places, so an income of
            // 5,200 shows as 100 per week and 433.33 per month.
            decimal income = items.Where(a => a.Type == ExpenseRevenueType.Revenue).Sum(a => a.Amount);
            decimal expense = items.Where(a => a.Type == ExpenseRevenueType.Expense).Sum(a => a.Amount);
            ShowBars(new[] { "Per Week", "Per Month" },
                new Series("Income", new[] { Math.Round(income / 52, 2), Math.Round(income / 12, 2) }),
                new Series("Expense", new[] { Math.Round(expense / 52, 2), Math.Round(expense / 12, 2) }));
        }
    }
}
