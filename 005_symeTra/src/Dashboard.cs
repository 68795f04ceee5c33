/*
 * Fills the form's tile panel with up to six dashboard tiles chosen from the application settings.
 * On load, InitDashboard empties the panel and passes each of six saved setting values, cast to
 * TileType, to addTile. addTile builds one tile from that value, giving it a caption and a chart
 * or widget control, and appends it to the panel. Slots set to None add nothing, and repeated
 * values add repeated tiles.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.Misc;


using veldeLio;
using DashboardTiles;
using symeTra.Controls;


namespace symeTra
{
 public class Dashboard : System.Windows.Forms.Form
  {
        #region Variables 
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion 

        #region Constructor Methods 
        public Dashboard()
        {
            InitializeComponent();
        }
        /// <summary>
        /// InitDashboard runs before base.OnLoad raises the Load event, so any Load handlers
        /// already see the tiles in the panel.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            InitDashboard();
            
            base.OnLoad(e);
        }
        
       #endregion 

        #region Methods 
        public void InitDashboard()
        {
            // Clearing first lets InitDashboard be called again to rebuild the panel without
            // stacking a second set of tiles.
            this.ultraTilePanel1.Tiles.Clear();

            // Tiles are added in slot order 1 to 6, and that order becomes their order in the
            // panel.
            addTile((TileType)Properties.Settings.Default.dashboardTile1);
            addTile((TileType)Properties.Settings.Default.dashboardTile2);
            addTile((TileType)Properties.Settings.Default.dashboardTile3);
            addTile((TileType)Properties.Settings.Default.dashboardTile4);
            addTile((TileType)Properties.Settings.Default.dashboardTile5);
            addTile((TileType)Properties.Settings.Default.dashboardTile6);
        }

        private void addTile(TileType tileType)
        {
            // None marks an empty slot, so no tile is created and the panel shows fewer tiles.
            if (tileType == TileType.None)
                return;

            UltraTile tile = new UltraTile();
            // A value that no case matches still reaches the Add call below, so it adds a tile
            // with no caption and no control.
            switch (tileType)
            {
                case TileType.Cashflow_Graph:
                // ToDisplayString turns underscores into spaces, so Cashflow_Graph becomes the
                // caption "Cashflow Graph"; the cases further down set their captions directly
                // instead.
                tile.Caption = TileType.Cashflow_Graph.ToDisplayString();
                tile.Control = new GraphCashFlow();
                break;
                case TileType.Income_Expense_Graph:
                tile.Caption = TileType.Income_Expense_Graph.ToDisplayString();
                tile.Control = new GraphIncomeExpense();
                break;
                case TileType.Transactions_Graph:
                tile.Caption = TileType.Transactions_Graph.ToDisplayString();
                tile.Control = new GraphTransactions();
                break;
                case TileType.symeTra_News:
                tile.Caption = TileType.symeTra_News.ToDisplayString();
                tile.Control = new WidgetNews();
                break;
                case TileType.Profit_And_Loss_Graph:
                tile.Caption = "Profit And Loss";
                tile.Control = new GraphProfitLoss();
                break;
                case TileType.Category_Current_Month_Pie_Chart:
                tile.Caption = "Category Summary Current Month";
                GraphCategory categoryGraph1 = new GraphCategory();
                // The range starts on the first day of the current month and ends on the last day,
                // found as the first of next month minus one day. For any day in March, that gives
                // March 1 to March 31.
                categoryGraph1.InitChart(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1),
                    Functions.AdjustToMaxTime(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1).AddDays(-1)),
                    TileType.Category_Current_Month_Pie_Chart);
                tile.Control = categoryGraph1;
                break;
                case TileType.Category_Last_12_Months_Pie_Chart:
                tile.Caption = "Category Summary Last 12 Months";
                GraphCategory categoryGraph2 = new GraphCategory();
                // The start is the first of the current month moved back twelve months, and the
                // end is based on the current moment, so the range covers the partial current
                // month as well.
                categoryGraph2.InitChart(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-12),
                                Functions.AdjustToMaxTime(DateTime.Now), TileType.Category_Last_12_Months_Pie_Chart);
                tile.Control = categoryGraph2;
                break;
                case TileType.Analog_Clock:
                tile.Caption = "Clock";
                tile.Control = new WidgetClock();
                break;
                case TileType.Income_and_Expense_Averages_Graph:
                tile.Caption = "Income / Expense Averages";
                tile.Control = new GraphAverages();
                break;
                case TileType.Calculator:
                tile.Caption = "Calculator";
                tile.Control = new WidgetCalculator();
                break;
                case TileType.Income_Expense_With_Budgets:
                tile.Caption = "Income / Expense With Budgets";
                tile.Control = new GraphBudgetIncomeExpense();
                break;
            }
            // The tile is added even when its Control is unset, because the switch has no default
            // branch.
            this.ultraTilePanel1.Tiles.Add(tile);
        }


        protected override void Dispose(bool disposing )
        {
              if( disposing  )
              {
                    if(components != null)
                    {
                        components.Dispose();
                    }
              }
            
            base.Dispose(disposing);
        }
        #endregion 
        
        #region Component Designer Generated Methods 
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            ultraTilePanel1 = new Infragistics.Win.Misc.UltraTilePanel();
            ((System.ComponentModel.ISupportInitialize)(ultraTilePanel1)).BeginInit();
            ultraTilePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTilePanel1
            // 
            Appearance1.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.ultraTilePanel1.Appearance = Appearance1;
            this.ultraTilePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            Appearance2.Image = global::symeTra.Properties.Resources.symeTraLogo;
            Appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraTilePanel1.EmptyTileAreaAppearance = Appearance2;
            this.ultraTilePanel1.LargeTilePosition = Infragistics.Win.Misc.LargeTilePosition.Center;
            this.ultraTilePanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraTilePanel1.MaximumVisibleLargeTiles = 2;
            this.ultraTilePanel1.Name = "ultraTilePanel1";
            this.ultraTilePanel1.NormalModeDimensions = new System.Drawing.Size(0, 0);
            this.ultraTilePanel1.Size = new System.Drawing.Size(872, 559);
            this.ultraTilePanel1.TabIndex = 0;
            this.ultraTilePanel1.TileSettings.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            this.ultraTilePanel1.TileSettings.ShowCloseButton = Infragistics.Win.DefaultableBoolean.True;
            // 
            // Dashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(872, 559);
            this.Controls.Add(this.ultraTilePanel1);
            this.Name = "Dashboard";
            this.Text = "Dashboard";
            ((System.ComponentModel.ISupportInitialize)(ultraTilePanel1)).EndInit();
            ultraTilePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// This is the single panel that InitializeComponent creates and docks, and that
        /// InitDashboard and addTile fill.
        /// </summary>
        private UltraTilePanel ultraTilePanel1;
    }
}
