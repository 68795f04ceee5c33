// Stand-in for the gauge library's brush and stroke elements (Infragistics.UltraGauge.Resources): the fills the
// clock widget's designer code gives to dials, tickmarks, labels and needles, turned into GDI+ brushes.
namespace Infragistics.UltraGauge.Resources
{
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;

    public enum Gradient { Horizontal, Vertical, DiagonalCenter }

    public abstract class BrushElement : GaugeObject
    {
        protected BrushElement() : base(null) { }

        internal abstract Brush CreateBrush(RectangleF bounds);

        internal virtual void FillPath(Graphics g, GraphicsPath path, RectangleF bounds)
        {
            using (Brush brush = this.CreateBrush(bounds))
                g.FillPath(brush, path);
        }
    }

    public class BrushElementCollection : Collection<BrushElement>
    {
        internal bool ShouldSerialize() { return this.Count > 0; }
    }

    public class SolidFillBrushElement : BrushElement
    {
        public Color Color { get; set; }

        internal override Brush CreateBrush(RectangleF bounds) { return new SolidBrush(this.Color); }
    }

    /// <summary>Two-colour linear gradient; the *Center style runs Start-End-Start along the diagonal.</summary>
    public class SimpleGradientBrushElement : BrushElement
    {
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        [DefaultValue(Gradient.Horizontal)] public Gradient GradientStyle { get; set; }

        internal override Brush CreateBrush(RectangleF bounds)
        {
            RectangleF r = new RectangleF(bounds.X, bounds.Y, System.Math.Max(bounds.Width, 1), System.Math.Max(bounds.Height, 1));
            float angle = this.GradientStyle == Gradient.Vertical ? 90 : this.GradientStyle == Gradient.DiagonalCenter ? 45 : 0;
            LinearGradientBrush brush = new LinearGradientBrush(r, this.StartColor, this.EndColor, angle);
            if (this.GradientStyle == Gradient.DiagonalCenter)
                brush.SetBlendTriangularShape(0.5f);
            return brush;
        }
    }

    public class ColorStop
    {
        public Color Color { get; set; }
        /// <summary>0 = the outer edge, 1 = the centre.</summary>
        public float Stop { get; set; }
    }

    public class ColorStopCollection : Collection<ColorStop> { }

    /// <summary>Elliptic gradient through the colour stops over the fill's bounds, or over RelativeBounds of them.
    /// CenterPoint is in percent of those bounds (50,50 = middle); FocusScales as GDI+ PathGradientBrush.FocusScales.</summary>
    public class MultiStopRadialGradientBrushElement : BrushElement
    {
        private readonly ColorStopCollection _ColorStops = new ColorStopCollection();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColorStopCollection ColorStops { get { return this._ColorStops; } }
        public PointF CenterPoint { get; set; } = new PointF(50, 50);
        public PointF FocusScales { get; set; }
        public Rectangle RelativeBounds { get; set; }
        [DefaultValue(Measure.Pixels)] public Measure RelativeBoundsMeasure { get; set; }

        internal override void FillPath(Graphics g, GraphicsPath path, RectangleF bounds)
        {
            RectangleF r = bounds;
            Rectangle rb = this.RelativeBounds;
            if (!rb.IsEmpty)
                r = this.RelativeBoundsMeasure == Measure.Percent
                    ? new RectangleF(bounds.X + bounds.Width * rb.X / 100f, bounds.Y + bounds.Height * rb.Y / 100f, bounds.Width * rb.Width / 100f, bounds.Height * rb.Height / 100f)
                    : new RectangleF(bounds.X + rb.X, bounds.Y + rb.Y, rb.Width, rb.Height);
            if (r.Width < 1 || r.Height < 1 || bounds.Width < 1 || bounds.Height < 1)
                return;
            // The fill takes the path's shape, moved and scaled into r.
            using (GraphicsPath p = (GraphicsPath)path.Clone())
            using (Matrix m = new Matrix())
            {
                m.Translate(r.X, r.Y);
                m.Scale(r.Width / bounds.Width, r.Height / bounds.Height);
                m.Translate(-bounds.X, -bounds.Y);
                p.Transform(m);
                using (Brush brush = this.CreateBrush(r))
                    g.FillPath(brush, p);
            }
        }

        internal override Brush CreateBrush(RectangleF r)
        {
            ColorStop[] stops = this.ColorStops.Where(s => s != null).OrderBy(s => s.Stop).ToArray();
            if (stops.Length == 0)
                return new SolidBrush(Color.Transparent);
            PathGradientBrush brush;
            using (GraphicsPath ellipse = new GraphicsPath())
            {
                ellipse.AddEllipse(r);
                brush = new PathGradientBrush(ellipse);
            }
            brush.CenterPoint = new PointF(r.X + r.Width * this.CenterPoint.X / 100f, r.Y + r.Height * this.CenterPoint.Y / 100f);
            brush.FocusScales = this.FocusScales;
            var colors = stops.Select(s => s.Color).ToList();
            var positions = stops.Select(s => System.Math.Min(1f, System.Math.Max(0f, s.Stop))).ToList();
            if (positions[0] > 0) { positions.Insert(0, 0); colors.Insert(0, colors[0]); }
            if (positions[positions.Count - 1] < 1) { positions.Add(1); colors.Add(colors[colors.Count - 1]); }
            brush.InterpolationColors = new ColorBlend { Colors = colors.ToArray(), Positions = positions.ToArray() };
            return brush;
        }
    }

    /// <summary>Several brush elements painted one over the other.</summary>
    public class BrushElementGroup : BrushElement
    {
        private readonly BrushElementCollection _BrushElements = new BrushElementCollection();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BrushElementCollection BrushElements { get { return this._BrushElements; } }

        internal override void FillPath(Graphics g, GraphicsPath path, RectangleF bounds)
        {
            foreach (BrushElement element in this._BrushElements)
                if (element != null)
                    element.FillPath(g, path, bounds);
        }

        internal override Brush CreateBrush(RectangleF bounds)
        {
            BrushElement first = this._BrushElements.FirstOrDefault(e => e != null);
            return first != null ? first.CreateBrush(bounds) : new SolidBrush(Color.Transparent);
        }
    }

    /// <summary>Outline of a painted part: a pen Thickness pixels wide with the first brush element's fill.</summary>
    public class StrokeElement : GaugeObject
    {
        private readonly BrushElementCollection _BrushElements = new BrushElementCollection();

        public StrokeElement() : this(null) { }
        public StrokeElement(IGaugeComponent gaugeComponent) : base(gaugeComponent) { }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BrushElementCollection BrushElements { get { return this._BrushElements; } }

        [DefaultValue(1.0)] public double Thickness { get; set; } = 1;

        internal override bool ShouldSerialize() { return this._BrushElements.Count > 0 || this.Thickness != 1; }

        internal void Draw(Graphics g, GraphicsPath path, RectangleF bounds)
        {
            BrushElement first = this._BrushElements.FirstOrDefault(e => e != null);
            if (first == null || this.Thickness <= 0)
                return;
            using (Brush brush = first.CreateBrush(bounds))
            using (Pen pen = new Pen(brush, (float)this.Thickness))
                g.DrawPath(pen, path);
        }
    }
}
