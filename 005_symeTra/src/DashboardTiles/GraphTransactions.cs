using System;
using System.Linq;
using veldeLio.Objects.Reporting;

namespace DashboardTiles
{
    /// <summary>Monthly totals of each transaction type (invoices, bills, purchases ...) over the last twelve months.</summary>
    public class GraphTransactions : ChartTile
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            string[] months = Months(YearStart, Today);
            var items = TransactionSummary.List(YearStart, Today);
            ShowBars(months, items.Select(a => a.Type).Distinct().OrderBy(a => a)
                .Select(type => new Series(type, ByMonth(months, items.Where(a => a.Type == type), a => a.Month, a => a.Amount), true)).ToArray());
        }
    }
}
