/*
 * Shows the clock widget on a form and pumps messages for about a second and a half so its hands
 * can move. It then reads the hour, minute and second markers of the first radial gauge. These
 * must match the current time or the time one or two seconds before.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Infragistics.UltraGauge.Resources;
using Infragistics.Win.UltraWinGauge;
using symeTra.Controls;
using Xunit;

namespace symeTra.Tests
{
    public class WidgetClockTests
    {
        [Fact]
        public void ClockHandsFollowTheTime()
        {
            using (var form = new Form())
            {
                var clock = new WidgetClock();
                form.Controls.Add(clock);
                form.Show();
                var gauge = (RadialGauge)clock.Controls.OfType<UltraGauge>().Single().Gauges[0];
                var watch = Stopwatch.StartNew();
                // Sleeping between DoEvents calls keeps the loop from spinning while timer ticks
                // are handled.
                while (watch.ElapsedMilliseconds < 1500) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }

                // The hour marker carries a fraction of the hour: at 15:30 it reads 15.5, as the
                // assertion below expects.
                double hour = Convert.ToDouble(gauge.Scales[0].Markers[0].Value);
                double minute = Convert.ToDouble(gauge.Scales[1].Markers[0].Value);
                double second = Convert.ToDouble(gauge.Scales[2].Markers[0].Value);
                // The last tick was at most about a second ago.
                Assert.Contains(new[] { 0, 1, 2 }.Select(s => DateTime.Now.AddSeconds(-s)), t =>
                    t.Hour + t.Minute / 60.0 == hour && t.Minute == minute && t.Second == second);
            }
        }
    }
}
