/*
 * Charts monthly revenue and expense as bars beside flat budget lines. ByMonth fills one value per
 * month name, and the summed monthly budgets repeat unchanged across every month.
 */
using System;
using System.Linq;
using veldeLio.Objects;
using veldeLio.Objects.Reporting;
using static veldeLio.Objects.Reporting.ExpenseRevenue.ExpenseRevenueListItem;

namespace DashboardTiles
{
    /// <summary>
    /// Income and expenses per month over the last twelve months against the monthly budgets of the
    /// income and invoicing categories and of the expense and purchasing categories.
    /// </summary>
    public class GraphBudgetIncomeExpense : ChartTile
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            string[] months = Months(YearStart, Today);
            var items = ExpenseRevenue.List(YearStart, Today);
            var budgets = QuickListItem.BudgetFullList();
            // Budgets of income and invoicing items count towards income, and those of expense and
            // purchasing items towards expense; items of other types count towards neither.
            decimal incomeBudget = budgets.Where(a => a.Type == QuickListItem.QuickListItemType.Income || a.Type == QuickListItem.QuickListItemType.Invoicing).Sum(a => a.MontlyBudget);
            decimal expenseBudget = budgets.Where(a => a.Type == QuickListItem.QuickListItemType.Expense || a.Type == QuickListItem.QuickListItemType.Purchasing).Sum(a => a.MontlyBudget);
            ShowBars(months, new Series("Income", ByMonth(months, items.Where(a => a.Type == ExpenseRevenueType.Revenue), a => a.Month, a => a.Amount)),
                new Series("Expense", ByMonth(months, items.Where(a => a.Type == ExpenseRevenueType.Expense), a => a.Month, a => a.Amount)),
                new Series("Income Budget", months.Select(m => incomeBudget).ToArray(), true),
                new Series("Expense Budget", months.Select(m => expenseBudget).ToArray(), true));
        }
    }
}
