using System;
using System.Linq;
using veldeLio.Objects.Reporting;

namespace DashboardTiles
{
    /// <summary>
    /// Money deposited and withdrawn per month over the last twelve months, with the net as a line.
    /// Recurring withdrawals are schedules, not money moved, so they are left out.
    /// </summary>
    public class GraphCashFlow : ChartTile
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            string[] months = Months(YearStart, Today);
            var items = CashFlowSummary.List(YearStart, Today);
            decimal[] money_in = ByMonth(months, items.Where(a => a.Type == "Deposit"), a => a.Month, a => a.Amount);
            decimal[] money_out = ByMonth(months, items.Where(a => a.Type == "Withdrawal"), a => a.Month, a => a.Amount);
            ShowBars(months, new Series("Money In", money_in), new Series("Money Out", money_out),
                new Series("Net", money_in.Select((v, i) => v - money_out[i]).ToArray(), true));
        }
    }
}
