/*
 * Draws a dashboard chart itself with GDI+. Derived tiles load their figures and pass them to
 * ShowBars or ShowPie, which store labels, series and a pie flag in shared fields and call
 * Invalidate. OnPaint later reads those fields and hands off to drawPie or drawBars. Both drawers
 * pick colours from one palette by index and use drawLegendEntry, so a legend swatch matches its
 * bars, line or slice. The static helpers build month names for a date range and sum items into
 * them, giving the arrays that bar series take.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using veldeLio;

namespace DashboardTiles
{
    /// <summary>
    /// Base of the graph tiles: draws grouped bars with lines, or a pie, each with a legend, plainly
    /// with GDI+ (the control library's chart is not available). Derived tiles load their data and
    /// pass it to ShowBars or ShowPie.
    /// </summary>
    public class ChartTile : UserControl
    {
        /// <summary>
        /// Ten colours, chosen by series or slice index modulo the length; since a pie has at most
        /// nine slices, no two slices share a colour.
        /// </summary>
        private static readonly Color[] palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.DarkOrange,
            Color.MediumPurple, Color.Goldenrod, Color.Teal, Color.SlateGray, Color.Sienna, Color.OliveDrab };
        /// <summary>
        /// The pie slice cap, Other included: with twelve positive slices, ShowPie keeps the eight
        /// largest and sums the remaining four into Other, giving nine.
        /// </summary>
        private const int maxSlices = 9;

        /// <summary>
        /// One named row of values, matched to the labels by index; Line set to true draws it as a
        /// polyline over the bars instead of as bars.
        /// </summary>
        protected class Series
        {
            public Series(string name, decimal[] values, bool line = false) { Name = name; Values = values; Line = line; }
            public string Name { get; private set; }
            public decimal[] Values { get; private set; }
            public bool Line { get; private set; }
        }

        /// <summary>
        /// Empty until a Show call, so OnPaint shows the no-data text instead of failing.
        /// </summary>
        private string[] labels = new string[0];
        private Series[] series = new Series[0];
        private bool pie;

        public ChartTile()
        {
            // Double buffering avoids flicker, and ResizeRedraw repaints on every resize because
            // the whole layout is worked out from the client size.
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
        }

        /// <summary>The first day of the month eleven months back: with today, twelve whole months.</summary>
        protected static DateTime YearStart { get { return new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-11); } }
        protected static DateTime Today { get { return Functions.AdjustToMaxTime(DateTime.Now); } }

        /// <summary>Short month names from one date's month to the other's, as the report lists name them.</summary>
        protected static string[] Months(DateTime from, DateTime to)
        {
            var months = new List<string>();
            // Starting at the first of from's month and stepping one month at a time gives one
            // name per calendar month, up to and including to's month, in the current culture's
            // short form.
            for (var month = new DateTime(from.Year, from.Month, 1); month <= to; month = month.AddMonths(1))
                months.Add(month.ToString("MMM"));
            return months.ToArray();
        }

        /// <summary>The amounts of the items summed per month name, in the order of months.</summary>
        protected static decimal[] ByMonth<T>(string[] months, IEnumerable<T> items, Func<T, string> month, Func<T, decimal> amount)
        {
            // Each month name scans the whole item sequence and keeps the items whose month string
            // equals it exactly; a month with no items gives 0.
            return months.Select(m => items.Where(a => month(a) == m).Sum(amount)).ToArray();
        }

        protected void ShowBars(string[] labels, params Series[] series)
        {
            this.labels = labels;
            this.series = series;
            pie = false;
            // Invalidate only queues a repaint; the drawing happens in OnPaint, from the fields
            // just set.
            Invalidate();
        }

        /// <summary>Slices of positive values, largest first; past nine the rest become "Other".</summary>
        protected void ShowPie(IEnumerable<KeyValuePair<string, decimal>> slices)
        {
            // Zero and negative values are dropped, since each slice's angle is its share of the
            // total.
            var sorted = slices.Where(a => a.Value > 0).OrderByDescending(a => a.Value).ToList();
            if (sorted.Count > maxSlices)
                sorted = sorted.Take(maxSlices - 1).Concat(new[] { new KeyValuePair<string, decimal>("Other", sorted.Skip(maxSlices - 1).Sum(a => a.Value)) }).ToList();
            labels = sorted.Select(a => a.Key).ToArray();
            series = new[] { new Series("", sorted.Select(a => a.Value).ToArray()) };
            pie = true;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Rectangle area = Rectangle.Inflate(ClientRectangle, -6, -6);

            // One no-data test serves both chart kinds; it also keeps drawPie from dividing by a
            // zero total and drawBars from working with a zero range.
            if (labels.Length == 0 || series.All(s => s.Values.All(v => v == 0)))
            {
                TextRenderer.DrawText(g, "No data for this period", Font, area, Color.Gray, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                return;
            }
            if (pie) drawPie(g, area); else drawBars(g, area);
        }

        private void drawPie(Graphics g, Rectangle area)
        {
            decimal[] values = series[0].Values;
            decimal total = values.Sum();
            // The legend takes half the width, up to 220 pixels; the pie is the largest square
            // left beside it and never less than 10 pixels.
            int legendWidth = Math.Min(area.Width / 2, 220);
            int size = Math.Max(Math.Min(area.Width - legendWidth - 6, area.Height), 10);
            var pieRect = new Rectangle(area.Left, area.Top + (area.Height - size) / 2, size, size);

            // GDI+ measures angles clockwise from three o'clock, so -90 starts the first and
            // largest slice at twelve o'clock.
            float start = -90;
            for (int i = 0; i < values.Length; i++)
            {
                float sweep = (float)(values[i] / total * 360);
                using (var brush = new SolidBrush(palette[i % palette.Length]))
                    g.FillPie(brush, pieRect, start, sweep);
                g.DrawPie(Pens.White, pieRect, start, sweep);
                start += sweep;
            }

            int y = area.Top;
            // Rows stop once they pass the bottom, so in a short tile later slices keep their
            // slice but lose their entry; {2:0%} multiplies the share by 100, so 250 of 1,000
            // shows as 25%.
            for (int i = 0; i < values.Length && y < area.Bottom; i++, y += Font.Height + 4)
                drawLegendEntry(g, i, string.Format("{0} {1:#,0} ({2:0%})", labels[i], values[i], values[i] / total),
                    new Rectangle(pieRect.Right + 6, y, area.Right - pieRect.Right - 6, Font.Height));
        }

        private void drawBars(Graphics g, Rectangle area)
        {
            // legend: one row of entries, wrapping when the tile is narrow
            int x = area.Left, y = area.Top;
            for (int i = 0; i < series.Length; i++)
            {
                // An entry's width is the name's width plus a swatch one font height wide plus 12
                // pixels of gap.
                int width = TextRenderer.MeasureText(series[i].Name, Font).Width + Font.Height + 12;
                // A row wraps only after its first entry, so an entry wider than the tile is still
                // drawn, cut short with an ellipsis.
                if (x + width > area.Right && x > area.Left) { x = area.Left; y += Font.Height + 4; }
                drawLegendEntry(g, i, series[i].Name, new Rectangle(x, y, width, Font.Height));
                x += width;
            }

            // The range always includes zero, so every bar can start from the zero line, and
            // negative values fall below it.
            decimal max = Math.Max(0, series.Max(s => s.Values.Max()));
            decimal min = Math.Min(0, series.Min(s => s.Values.Min()));
            // gridlines at a round step (1, 2 or 5 times a power of ten) giving about four intervals
            double rough = (double)(max - min) / 4, power = Math.Pow(10, Math.Floor(Math.Log10(rough)));
            // For values 0 to 1,234, rough is 308.5 and power is 100, and 308.5 is at most 500, so
            // step is 500. Then min stays 0, max rounds up to 1,500 and steps is 3, giving the
            // scale 0, 500, 1,000, 1,500.
            decimal step = (decimal)(power * (rough <= power ? 1 : rough <= 2 * power ? 2 : rough <= 5 * power ? 5 : 10));
            min = Math.Floor(min / step) * step;
            max = Math.Ceiling(max / step) * step;
            int steps = (int)((max - min) / step);

            string[] scale = Enumerable.Range(0, steps + 1).Select(i => (min + step * i).ToString("#,0.##")).ToArray();
            int axisWidth = scale.Max(s => TextRenderer.MeasureText(s, Font).Width) + 4;
            // y is now the top of the last legend row. The plot starts two font heights below it,
            // leaves a text row at the bottom for the labels, and leaves the axis text on its
            // left.
            var plot = Rectangle.FromLTRB(area.Left + axisWidth, y + Font.Height * 2, area.Right, area.Bottom - Font.Height - 4);
            // A tile this small keeps its legend but draws no axes, bars or lines.
            if (plot.Width < 10 || plot.Height < 10)
                return;
            // Maps a value linearly, with min on the plot's bottom edge and max on its top.
            Func<decimal, float> yOf = v => plot.Bottom - (float)((v - min) / (max - min)) * plot.Height;

            for (int i = 0; i < scale.Length; i++)
            {
                // Gridline i sits i/steps of the way up, level with scale[i].
                float gy = plot.Bottom - (float)plot.Height * i / steps;
                g.DrawLine(Pens.Gainsboro, plot.Left, gy, plot.Right, gy);
                TextRenderer.DrawText(g, scale[i], Font, new Rectangle(area.Left, (int)gy - Font.Height / 2, axisWidth - 4, Font.Height), Color.DimGray, TextFormatFlags.Right);
            }
            g.DrawLine(Pens.Gray, plot.Left, yOf(0), plot.Right, yOf(0));

            // Each label gets an equal slot. The bar series share the middle 80% of it, with 10%
            // left on either side; line series take no width.
            float group = (float)plot.Width / labels.Length;
            Series[] bars = series.Where(s => !s.Line).ToArray();
            float barWidth = group * 0.8f / Math.Max(bars.Length, 1);
            for (int i = 0; i < labels.Length; i++)
            {
                float left = plot.Left + group * i;
                TextRenderer.DrawText(g, labels[i], Font, new Rectangle((int)left, plot.Bottom + 2, (int)group, Font.Height), Color.DimGray, TextFormatFlags.HorizontalCenter | TextFormatFlags.NoClipping);
                for (int b = 0; b < bars.Length; b++)
                {
                    // A bar runs between its value and the zero line, so a negative value grows
                    // downwards from zero.
                    float top = Math.Min(yOf(bars[b].Values[i]), yOf(0));
                    float height = Math.Abs(yOf(bars[b].Values[i]) - yOf(0));
                    // The colour index is the series' position in the full array, the same index
                    // the legend used, not its position among the bars.
                    using (var brush = new SolidBrush(palette[Array.IndexOf(series, bars[b]) % palette.Length]))
                        g.FillRectangle(brush, left + group * 0.1f + barWidth * b, top, barWidth, height);
                }
            }

            foreach (Series line in series.Where(s => s.Line))
            {
                // Points sit at the centre of each label slot, over the middle of its bar group.
                PointF[] points = line.Values.Select((v, i) => new PointF(plot.Left + group * (i + 0.5f), yOf(v))).ToArray();
                using (var pen = new Pen(palette[Array.IndexOf(series, line) % palette.Length], 2))
                {
                    // DrawLines needs at least two points; a single value shows only as its
                    // marker.
                    if (points.Length > 1) g.DrawLines(pen, points);
                    foreach (PointF p in points) g.DrawEllipse(pen, p.X - 2, p.Y - 2, 4, 4);
                }
            }
        }

        private void drawLegendEntry(Graphics g, int index, string text, Rectangle bounds)
        {
            // The swatch is a square 4 pixels smaller than the row height. The text starts one row
            // height in from the entry's left edge.
            using (var brush = new SolidBrush(palette[index % palette.Length]))
                g.FillRectangle(brush, bounds.Left, bounds.Top + 2, bounds.Height - 4, bounds.Height - 4);
            TextRenderer.DrawText(g, text, Font, new Rectangle(bounds.Left + bounds.Height, bounds.Top, bounds.Width - bounds.Height, bounds.Height), ForeColor, TextFormatFlags.EndEllipsis);
        }
    }
}
