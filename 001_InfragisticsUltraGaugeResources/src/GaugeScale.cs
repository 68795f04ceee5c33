/*
 * Base for a gauge scale. It owns the axes that map values to positions, the brush and stroke used
 * to draw it, and a back reference to its gauge set through SetGauge. Markers call GetRanges to
 * test their values, and ranges reach the axis through the scale's Axis property, so both use the
 * first axis in Axes. Subclasses supply drawing, ranges, labels and tickmarks through the abstract
 * members.
 */
namespace Infragistics.UltraGauge.Resources
{
    using System.ComponentModel;
    using System.Drawing;
    using Infragistics.Win.UltraWinGauge;

    public abstract class GaugeScale : GaugeCollectionObject
    {
        #region Member Variables

        private StrokeElement _StrokeElement;
        private Gauge _Gauge;

        private BrushElementCollection _BrushElements = new BrushElementCollection();
        private AxisCollection _Axes = new AxisCollection();

        #endregion //Member Variables

        #region Constructor

        /// <summary>
        /// No stroke element is created here, so StrokeElement starts null until assigned; the
        /// serialization check and SetComponent both allow for that.
        /// </summary>
        protected GaugeScale(IGaugeComponent gaugeComponent)
            : base(gaugeComponent)
        {
        }

        #endregion //Constructor

        #region Abstracts

        public abstract void FillSceneGraph(PrimitiveCollection sceneGraph, Rectangle gaugeBounds);

        /// <summary>
        /// Called by GaugeMarker.UpdateRangesInside; returning null leaves marker membership
        /// unchanged.
        /// </summary>
        public abstract GaugeRangeCollection GetRanges();

        public abstract GaugeScaleLabelsAppearance GetLabels();

        public abstract GaugeScaleTickmarkAppearance GetMajorTickmarks();

        public abstract GaugeScaleTickmarkAppearance GetMinorTickmarks();

        #endregion // Abstracts

        #region BrushElement & BrushElements

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [LocalizedDescription("SR_GaugeSection_BrushElement")]
        public virtual BrushElement BrushElement
        {
            get
            {
                // Returns the first brush, or null when there is none; the setter clears all
                // brushes and adds the one given.
                if (this.BrushElements != null && this.BrushElements.Count > 0)
                    return this.BrushElements[0];

                return null;
            }
            set
            {
                this.BrushElements.Clear();
                this.BrushElements.Add(value);

                if (value != null)
                    value.SetComponent(this.GaugeComponent);

                this.Invalidate();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public BrushElementCollection BrushElements
        {
            get { return this._BrushElements; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeBrushElements()
        {
            // Designer convention method: true only when the collection exists and reports content
            // to save.
            return this._BrushElements != null && this._BrushElements.ShouldSerialize();
        }

        #endregion // BrushElement & BrushElements

        #region StrokeElement

        [LocalizedDescription("SR_GaugeSection_StrokeElement")]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public virtual StrokeElement StrokeElement
        {
            get { return this._StrokeElement; }
            set
            {
                this._StrokeElement = value;

                if (value != null)
                    value.SetComponent(this.GaugeComponent);

                this.Invalidate();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeStrokeElement()
        {
            return this._StrokeElement != null && this._StrokeElement.ShouldSerialize();
        }

        #endregion // StrokeElement

        #region Axis & Axes

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [LocalizedDescription("SR_GaugeSection_Scale")]
        public virtual Axis Axis
        {
            // Only the first axis serves as the scale's axis. With an empty collection this is
            // null, which makes range axis lookups null as well.
            get
            {
                if (this.Axes != null && this.Axes.Count > 0)
                    return this.Axes[0];

                return null;
            }
            set
            {
                // Setting replaces every axis with the single value.
                this.Axes.Clear();
                this.Axes.Add(value);
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public virtual AxisCollection Axes
        {
            get { return this._Axes; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeAxes()
        {
            return this._Axes != null && this._Axes.ShouldSerialize();
        }

        #endregion // Axis & Axes

        #region Gauge

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Gauge Gauge
        {
            get { return this._Gauge; }
        }

        /// <summary>
        /// Back reference assigned by the owner; Gauge stays null until this is called.
        /// </summary>
        internal void SetGauge(Gauge gauge)
        {
            this._Gauge = gauge;
        }

        #endregion //Gauge

        #region ShouldSerialize

        /// <summary>
        /// The scale is persisted if the base reports state or any of its axes, brushes or stroke
        /// element would be persisted; evaluation stops at the first true.
        /// </summary>
        internal override bool ShouldSerialize()
        {
            return base.ShouldSerialize() ||
                this.ShouldSerializeAxes() ||
                this.ShouldSerializeBrushElements() ||
                this.ShouldSerializeStrokeElement();
        }

        #endregion //ShouldSerialize

        #region SetComponent

        /// <summary>
        /// Rebinds the first brush element and any stroke element after calling the base
        /// implementation.
        /// </summary>
        protected internal override void SetComponent(IGaugeComponent gaugeComponent)
        {
            base.SetComponent(gaugeComponent);

            if (this.BrushElement != null)
                this.BrushElement.SetComponent(gaugeComponent);

            if (this.StrokeElement != null)
                this.StrokeElement.SetComponent(gaugeComponent);
        }

        #endregion //SetComponent
    }
}
