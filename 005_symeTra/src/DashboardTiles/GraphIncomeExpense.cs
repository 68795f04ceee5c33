/*
 * Plots monthly bars for revenue and for expense, summed by month name from one ExpenseRevenue
 * list.
 */
using System;
using System.Linq;
using veldeLio.Objects.Reporting;
using static veldeLio.Objects.Reporting.ExpenseRevenue.ExpenseRevenueListItem;

namespace DashboardTiles
{
    /// <summary>Income and expenses per month over the last twelve months.</summary>
    public class GraphIncomeExpense : ChartTile
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            string[] months = Months(YearStart, Today);
            var items = ExpenseRevenue.List(YearStart, Today);
            // Each series' values line up with the month names by index, as ShowBars expects.
            ShowBars(months, new Series("Income", ByMonth(months, items.Where(a => a.Type == ExpenseRevenueType.Revenue), a => a.Month, a => a.Amount)),
                new Series("Expense", ByMonth(months, items.Where(a => a.Type == ExpenseRevenueType.Expense), a => a.Month, a => a.Amount)));
        }
    }
}
