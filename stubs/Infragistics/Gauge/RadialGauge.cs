// Stand-in for the gauge library's gauges (Infragistics.UltraGauge.Resources): the Gauge base, the RadialGauge with
// its dial, scales (tickmarks, labels) and needles as the clock widget configures them, and the other two gauge
// kinds GaugeCollection can create (empty here).
namespace Infragistics.UltraGauge.Resources
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// Labels are always drawn upright here, whatever their Orientation, whereas the library turns
    /// Radial labels to follow the radius.
    /// </summary>
    public enum RadialLabelOrientation { Radial, Horizontal }

    public abstract class Gauge : GaugeCollectionObject
    {
        protected Gauge() : base(null) { }

        /// <summary>Adds the gauge's shapes, back to front, for a gauge drawn in bounds.</summary>
        public abstract void FillSceneGraph(PrimitiveCollection sceneGraph, Rectangle bounds);
    }

    public class LinearGauge : Gauge
    {
        /// <summary>
        /// A linear gauge draws nothing in this stub, unlike the library, which paints it.
        /// </summary>
        public override void FillSceneGraph(PrimitiveCollection sceneGraph, Rectangle bounds) { }
    }

    public class SegmentedDigitalGauge : Gauge
    {
        /// <summary>
        /// A segmented digital gauge draws nothing in this stub, unlike the library, which paints
        /// its digits.
        /// </summary>
        public override void FillSceneGraph(PrimitiveCollection sceneGraph, Rectangle bounds) { }
    }

    public class RadialGaugeDial : GaugeAppearanceObject
    {
        public RadialGaugeDial() : base(null) { }
    }

    /// <summary>A round gauge: the dial fills the largest circle in its bounds, the scales and their needles are
    /// drawn on it, then the OverDial.</summary>
    public class RadialGauge : Gauge
    {
        private readonly RadialGaugeDial _Dial = new RadialGaugeDial();
        private readonly RadialGaugeDial _OverDial = new RadialGaugeDial();
        private readonly RadialGaugeScaleCollection _Scales;

        public RadialGauge() { this._Scales = new RadialGaugeScaleCollection(this, null); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RadialGaugeDial Dial { get { return this._Dial; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GaugeAppearanceObject OverDial { get { return this._OverDial; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RadialGaugeScaleCollection Scales { get { return this._Scales; } }

        protected internal override void SetComponent(IGaugeComponent gaugeComponent)
        {
            base.SetComponent(gaugeComponent);
            this._Scales.SetComponent(gaugeComponent);
        }

        public override void FillSceneGraph(PrimitiveCollection sceneGraph, Rectangle bounds)
        {
            int side = Math.Min(bounds.Width, bounds.Height) - 4;
            if (side < 8)
                return;
            Rectangle dial = new Rectangle(bounds.X + (bounds.Width - side) / 2, bounds.Y + (bounds.Height - side) / 2, side, side);
            sceneGraph.AddPath(Circle(dial), this._Dial);
            for (int i = 0; i < this._Scales.Count; i++)
                if (this._Scales[i] != null)
                    this._Scales[i].FillSceneGraph(sceneGraph, dial);
            sceneGraph.AddPath(Circle(dial), this._OverDial);
        }

        internal static GraphicsPath Circle(RectangleF r)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddEllipse(r);
            return path;
        }
    }

    public class RadialGaugeScaleCollection : GaugeCollectionBase
    {
        private readonly RadialGauge gauge;

        internal RadialGaugeScaleCollection(RadialGauge gauge, IGaugeComponent gaugeComponent) : base(gaugeComponent) { this.gauge = gauge; }

        public RadialGaugeScale this[int index] { get { return this.GetItem(index) as RadialGaugeScale; } }

        public int Add(RadialGaugeScale scale)
        {
            if (scale != null)
                scale.SetGauge(this.gauge);
            return this.AddItem(scale);
        }
    }

    public class RadialGaugeScaleLabelsAppearance : GaugeScaleLabelsAppearance
    {
        public RadialGaugeScaleLabelsAppearance() : base(null) { }

        [DefaultValue(RadialLabelOrientation.Radial)] public RadialLabelOrientation Orientation { get; set; }
        [DefaultValue(0.0)] public double SpanMaximum { get; set; }
    }

    /// <summary>A circular scale: axis values StartValue..EndValue run from StartAngle to EndAngle (degrees,
    /// clockwise from 3 o'clock). Tickmarks and labels are drawn when they have brush elements.</summary>
    public class RadialGaugeScale : GaugeScale
    {
        private readonly RadialGaugeMarkerCollection _Markers;
        private readonly RadialGaugeScaleLabelsAppearance _Labels = new RadialGaugeScaleLabelsAppearance();
        private readonly GaugeScaleTickmarkAppearance _MajorTickmarks = new GaugeScaleTickmarkAppearance();
        private readonly GaugeScaleTickmarkAppearance _MinorTickmarks = new GaugeScaleTickmarkAppearance();

        public RadialGaugeScale() : base(null) { this._Markers = new RadialGaugeMarkerCollection(this, null); }

        [DefaultValue(0.0)] public double StartAngle { get; set; }
        [DefaultValue(360.0)] public double EndAngle { get; set; } = 360;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RadialGaugeMarkerCollection Markers { get { return this._Markers; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RadialGaugeScaleLabelsAppearance Labels { get { return this._Labels; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GaugeScaleTickmarkAppearance MajorTickmarks { get { return this._MajorTickmarks; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GaugeScaleTickmarkAppearance MinorTickmarks { get { return this._MinorTickmarks; } }

        /// <summary>
        /// This stub has no ranges, so it gives null; the library's radial scale keeps a Ranges
        /// collection of coloured bands.
        /// </summary>
        public override GaugeRangeCollection GetRanges() { return null; }
        public override GaugeScaleLabelsAppearance GetLabels() { return this._Labels; }
        public override GaugeScaleTickmarkAppearance GetMajorTickmarks() { return this._MajorTickmarks; }
        public override GaugeScaleTickmarkAppearance GetMinorTickmarks() { return this._MinorTickmarks; }

        protected internal override void SetComponent(IGaugeComponent gaugeComponent)
        {
            base.SetComponent(gaugeComponent);
            this._Markers.SetComponent(gaugeComponent);
        }

        /// <summary>Angle in degrees of an axis value (linear, not clamped to the axis ends).</summary>
        internal double AngleOf(double value)
        {
            NumericAxis axis = this.Axis as NumericAxis;
            double range = axis == null ? 0 : axis.GetNumericRange();
            if (range == 0)
                return this.StartAngle;
            return this.StartAngle + (value - axis.StartValue) / range * (this.EndAngle - this.StartAngle);
        }

        public override void FillSceneGraph(PrimitiveCollection sceneGraph, Rectangle gaugeBounds)
        {
            NumericAxis axis = this.Axis as NumericAxis;
            PointF c = new PointF(gaugeBounds.X + gaugeBounds.Width / 2f, gaugeBounds.Y + gaugeBounds.Height / 2f);
            float radius = gaugeBounds.Width / 2f;
            if (axis != null)
            {
                double interval = axis.GetTickmarkInterval();
                this.AddTickmarks(sceneGraph, this._MinorTickmarks, axis, interval, c, radius);
                this.AddTickmarks(sceneGraph, this._MajorTickmarks, axis, interval, c, radius);
                this.AddLabels(sceneGraph, axis, interval, c, radius);
            }
            for (int i = 0; i < this._Markers.Count; i++)
            {
                GaugeMarker marker = this._Markers[i];
                if (marker != null && marker.Visible)
                    marker.FillSceneGraph(sceneGraph, gaugeBounds);
            }
        }

        private void AddTickmarks(PrimitiveCollection sceneGraph, GaugeScaleTickmarkAppearance ticks, NumericAxis axis, double interval, PointF c, float radius)
        {
            double step = interval * ticks.Frequency;
            if (step <= 0 || (ticks.BrushElements.Count == 0 && ticks.StrokeElement.BrushElements.Count == 0))
                return;
            int n = (int)Math.Floor(Math.Abs(axis.GetNumericRange()) / step + 1e-9);
            double sign = axis.GetNumericRange() < 0 ? -1 : 1;
            float s = (float)(radius * ticks.StartExtent / 100), e = (float)(radius * ticks.EndExtent / 100), w = ticks.EndWidth / 2f;
            for (int i = 0; i <= n; i++)
                sceneGraph.AddPath(Spoke(c, this.AngleOf(axis.StartValue + sign * i * step), new[] { s, e }, new[] { w, w }), ticks);
        }

        private void AddLabels(PrimitiveCollection sceneGraph, NumericAxis axis, double interval, PointF c, float radius)
        {
            RadialGaugeScaleLabelsAppearance labels = this._Labels;
            double step = interval * labels.Frequency;
            if (step <= 0 || labels.BrushElements.Count == 0)
                return;
            double from = axis.StartValue + labels.PostInitial, to = axis.EndValue - labels.PreTerminal;
            Font font = labels.Font ?? Control.DefaultFont;
            float extent = (float)(radius * labels.Extent / 100);
            for (int i = 0; from + i * step <= to + step * 1e-9; i++)
            {
                double v = from + i * step, a = this.AngleOf(v) * Math.PI / 180;
                PointF p = new PointF(c.X + extent * (float)Math.Cos(a), c.Y + extent * (float)Math.Sin(a));
                sceneGraph.Add(new TextPrimitive(Math.Round(v, 6).ToString(CultureInfo.CurrentCulture), font, labels.BrushElements, p));
            }
        }

        /// <summary>A shape along the ray at angleDeg from c: at each station (distance from c) it has the given
        /// half width on both sides.</summary>
        internal static GraphicsPath Spoke(PointF c, double angleDeg, float[] extents, float[] halfWidths)
        {
            double a = angleDeg * Math.PI / 180;
            float dx = (float)Math.Cos(a), dy = (float)Math.Sin(a);
            PointF[] points = new PointF[extents.Length * 2];
            for (int i = 0; i < extents.Length; i++)
            {
                float x = c.X + dx * extents[i], y = c.Y + dy * extents[i], w = halfWidths[i];
                points[i] = new PointF(x - dy * w, y + dx * w);
                points[points.Length - 1 - i] = new PointF(x + dy * w, y - dx * w);
            }
            GraphicsPath path = new GraphicsPath();
            path.AddPolygon(points);
            return path;
        }
    }

    public class RadialGaugeMarkerCollection : GaugeMarkerCollection
    {
        private readonly RadialGaugeScale scale;

        internal RadialGaugeMarkerCollection(RadialGaugeScale scale, IGaugeComponent gaugeComponent) : base(gaugeComponent) { this.scale = scale; }

        public GaugeMarker this[int index] { get { return this.GetItem(index) as GaugeMarker; } }

        public int Add(RadialGaugeNeedle needle)
        {
            if (needle != null)
                needle.SetScale(this.scale);
            return this.AddItem(needle);
        }
    }

    /// <summary>Round cap of a needle at the centre; Radius in pixels or percent of the dial radius.</summary>
    public class RadialGaugeNeedleAnchor : GaugeAppearanceObject
    {
        public RadialGaugeNeedleAnchor() : base(null) { }

        [DefaultValue(0.0)] public double Radius { get; set; }
        [DefaultValue(Measure.Pixels)] public Measure RadiusMeasure { get; set; }
    }

    /// <summary>A needle pointing at its Value on its scale. Its outline runs through three stations (Start, Mid,
    /// End extents in percent of the dial radius, negative = behind the centre) with the matching widths (pixels,
    /// or percent of the radius with WidthMeasure Percent).</summary>
    public class RadialGaugeNeedle : GaugeMarker, IHaveAxis
    {
        private readonly RadialGaugeNeedleAnchor _Anchor = new RadialGaugeNeedleAnchor();
        private readonly RadialGaugeNeedleAnchor _BackAnchor = new RadialGaugeNeedleAnchor();
        private RadialGaugeScale _Scale;

        public RadialGaugeNeedle() : base(null) { }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RadialGaugeNeedleAnchor Anchor { get { return this._Anchor; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RadialGaugeNeedleAnchor BackAnchor { get { return this._BackAnchor; } }

        /// <summary>
        /// AllowDrag is only stored here, so a needle cannot be dragged; in the library, true lets
        /// the user move the needle with the mouse.
        /// </summary>
        [DefaultValue(false)] public bool AllowDrag { get; set; }
        [DefaultValue(0.0)] public double StartExtent { get; set; }
        [DefaultValue(50.0)] public double MidExtent { get; set; } = 50;
        [DefaultValue(80.0)] public double EndExtent { get; set; } = 80;
        [DefaultValue(2.0)] public double StartWidth { get; set; } = 2;
        [DefaultValue(2.0)] public double MidWidth { get; set; } = 2;
        [DefaultValue(0.0)] public double EndWidth { get; set; }
        [DefaultValue(Measure.Pixels)] public Measure WidthMeasure { get; set; }

        internal void SetScale(RadialGaugeScale scale) { this._Scale = scale; }

        public override GaugeScale GetScale() { return this._Scale; }

        Axis IHaveAxis.GetAxis() { return this._Scale == null ? null : this._Scale.Axis; }

        public override void FillSceneGraph(PrimitiveCollection scene, Rectangle gaugeBounds)
        {
            double v = MathUtil.GetDouble(this.Response.Enabled && this.Response.GetCurrentValue() != null ? this.Response.GetCurrentValue() : this.Value);
            if (this._Scale == null || double.IsNaN(v))
                return;
            PointF c = new PointF(gaugeBounds.X + gaugeBounds.Width / 2f, gaugeBounds.Y + gaugeBounds.Height / 2f);
            float r = gaugeBounds.Width / 2f;
            Func<double, float> extent = e => (float)(r * e / 100);
            Func<double, float> half = w => (float)(this.WidthMeasure == Measure.Percent ? r * w / 100 : w) / 2;
            this.AddAnchor(scene, this._BackAnchor, c, r);
            GraphicsPath needle = RadialGaugeScale.Spoke(c, this._Scale.AngleOf(v),
                new[] { extent(this.StartExtent), extent(this.MidExtent), extent(this.EndExtent) },
                new[] { half(this.StartWidth), half(this.MidWidth), half(this.EndWidth) });
            scene.Add(new PathPrimitive(needle, this.BrushElements, this.StrokeElement));
            this.AddAnchor(scene, this._Anchor, c, r);
        }

        private void AddAnchor(PrimitiveCollection scene, RadialGaugeNeedleAnchor anchor, PointF c, float r)
        {
            float a = (float)(anchor.RadiusMeasure == Measure.Percent ? r * anchor.Radius / 100 : anchor.Radius);
            if (a > 0)
                scene.AddPath(RadialGauge.Circle(new RectangleF(c.X - a, c.Y - a, 2 * a, 2 * a)), anchor);
        }
    }
}
