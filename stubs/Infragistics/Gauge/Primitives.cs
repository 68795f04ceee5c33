// Stand-in for the gauge library's scene graph (Infragistics.UltraGauge.Resources.PrimitiveCollection): the shapes
// and texts that gauges, scales and markers add in FillSceneGraph, painted by UltraGauge with GDI+.
namespace Infragistics.UltraGauge.Resources
{
    using System.Collections.ObjectModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;

    public abstract class Primitive
    {
        internal abstract void Render(Graphics g);
        internal virtual void Release() { }
    }

    public class PrimitiveCollection : Collection<Primitive>
    {
        internal void AddPath(GraphicsPath path, GaugeAppearanceObject appearance)
        {
            this.Add(new PathPrimitive(path, appearance.BrushElements, appearance.StrokeElement));
        }

        internal void Render(Graphics g)
        {
            foreach (Primitive p in this)
            {
                p.Render(g);
                p.Release();
            }
        }
    }

    /// <summary>A filled and outlined shape.</summary>
    internal sealed class PathPrimitive : Primitive
    {
        private readonly GraphicsPath path;
        private readonly BrushElementCollection fill;
        private readonly StrokeElement stroke;

        public PathPrimitive(GraphicsPath path, BrushElementCollection fill, StrokeElement stroke)
        {
            this.path = path;
            this.fill = fill;
            this.stroke = stroke;
        }

        internal override void Render(Graphics g)
        {
            RectangleF bounds = this.path.GetBounds();
            if (this.fill != null)
                foreach (BrushElement element in this.fill)
                    if (element != null)
                        element.FillPath(g, this.path, bounds);
            if (this.stroke != null)
                this.stroke.Draw(g, this.path, bounds);
        }

        internal override void Release() { this.path.Dispose(); }
    }

    /// <summary>A text centred on a point, in the first brush element's fill.</summary>
    internal sealed class TextPrimitive : Primitive
    {
        private readonly string text;
        private readonly Font font;
        private readonly BrushElementCollection fill;
        private readonly PointF center;

        public TextPrimitive(string text, Font font, BrushElementCollection fill, PointF center)
        {
            this.text = text;
            this.font = font;
            this.fill = fill;
            this.center = center;
        }

        internal override void Render(Graphics g)
        {
            BrushElement first = this.fill.FirstOrDefault(e => e != null);
            if (first == null)
                return;
            SizeF size = g.MeasureString(this.text, this.font);
            RectangleF r = new RectangleF(this.center.X - size.Width / 2, this.center.Y - size.Height / 2, size.Width, size.Height);
            using (Brush brush = first.CreateBrush(r))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                g.DrawString(this.text, this.font, brush, r, format);
        }
    }
}
