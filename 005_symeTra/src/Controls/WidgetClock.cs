/*
 * A one-second timer copies the current time onto the needles of the gauge's three scales, forming
 * an analog clock.
 */
using System;
using System.Windows.Forms;

namespace symeTra.Controls
{
    public partial class WidgetClock : UserControl
    {
        Timer myTimer;

        #region constructor and destructor

        public WidgetClock()
        {
            InitializeComponent();

            // start the timer
            myTimer = new Timer();
            myTimer.Tick += new EventHandler(myTimer_Tick);
            // Until the first tick, one second after construction, the needles show their designer
            // values.
            myTimer.Interval = 1000;
            myTimer.Enabled = true;
        }

        #endregion

        #region events and handlers
		/// <summary>
		/// Scales are read by index: 0 is hour, 1 minute, 2 second; the hour adds minutes/60, so
		/// 7:30 gives 7.5.
		/// </summary>
		private void myTimer_Tick(object sender, EventArgs e)
        {
            // get the gauge
            Infragistics.UltraGauge.Resources.RadialGauge gauge = ultraGauge1.Gauges[0] as Infragistics.UltraGauge.Resources.RadialGauge;

            // set the values
            gauge.Scales[0].Markers[0].Value = DateTime.Now.Hour + (DateTime.Now.Minute / 60.0);
            gauge.Scales[1].Markers[0].Value = DateTime.Now.Minute;
            gauge.Scales[2].Markers[0].Value = DateTime.Now.Second;
        }

        #endregion
    }
}
