namespace DashboardTiles
{
    /// <summary>
    /// The tiles the dashboard can show; the dashboardTile1-6 settings hold these numbers and 0 is
    /// an empty slot. The values are stored, so new members go at the end.
    /// </summary>
    public enum TileType
    {
        None = 0,
        Cashflow_Graph = 1,
        Income_Expense_Graph = 2,
        Transactions_Graph = 3,
        symeTra_News = 4,
        Profit_And_Loss_Graph = 5,
        Category_Current_Month_Pie_Chart = 6,
        Category_Last_12_Months_Pie_Chart = 7,
        Analog_Clock = 8,
        Income_and_Expense_Averages_Graph = 9,
        Calculator = 10,
        Income_Expense_With_Budgets = 11,
    }
}
