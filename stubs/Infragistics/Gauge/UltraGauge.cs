// Stand-in for the gauge control Infragistics.Win.UltraWinGauge.UltraGauge: a WinForms Control that paints its
// Gauges with GDI+ and repaints when a marker (needle) value changes.
namespace Infragistics.Win.UltraWinGauge
{
    using System;
    using System.ComponentModel;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;
    using System.Windows.Forms;
    using Infragistics.UltraGauge.Resources;

    /// <summary>
    /// Every gauge is given the whole client rectangle, one after another, whereas the library
    /// places each gauge by its own Bounds.
    /// </summary>
    public class UltraGauge : Control, IGaugeComponent
    {
        private readonly GaugeCollection _Gauges;

        public UltraGauge()
        {
            this._Gauges = new GaugeCollection(this);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GaugeCollection Gauges { get { return this._Gauges; } }

        public event EventHandler<RangeEventArgs> RangeEnter;
        public event EventHandler<RangeEventArgs> RangeLeave;

        protected internal virtual void OnRangeEnter(RangeEventArgs e) { this.RangeEnter?.Invoke(this, e); }
        protected internal virtual void OnRangeLeave(RangeEventArgs e) { this.RangeLeave?.Invoke(this, e); }

        void IGaugeComponent.OnMarkerValueChanged(MarkerEventArgs e) { this.Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
            for (int i = 0; i < this._Gauges.Count; i++)
            {
                Gauge gauge = this._Gauges[i];
                if (gauge == null)
                    continue;
                PrimitiveCollection scene = new PrimitiveCollection();
                gauge.FillSceneGraph(scene, this.ClientRectangle);
                scene.Render(e.Graphics);
            }
        }
    }
}
