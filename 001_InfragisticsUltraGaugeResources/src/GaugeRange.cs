/*
 * Defines a span of a gauge scale between StartValue and EndValue. It reaches its axis through the
 * scale set by SetScale and exposes it through IHaveAxis. It answers InRange for both numeric and
 * DateTime values, which GaugeMarker uses to decide which ranges contain its value. It keeps brush
 * and stroke elements bound to its gauge component and requests a repaint whenever a setting
 * changes; subclasses draw it through FillSceneGraph.
 */
namespace Infragistics.UltraGauge.Resources
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Security.Permissions;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms ;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGauge;

    public abstract class GaugeRange : GaugeCollectionObject, IHaveAxis
    {
        #region Member Variables

        /// <summary>
        /// Owning scale, assigned only through SetScale; null until then.
        /// </summary>
        private GaugeScale _Scale;

        #region Public

        private StrokeElement _StrokeElement;

        private BrushElementCollection _BrushElements = new BrushElementCollection();

        private object _StartValue;
        private object _EndValue;

        private bool _Visible = true;

        #endregion // Public

        #endregion //Member Variables

        #region Constructor

        protected internal GaugeRange(IGaugeComponent gaugeComponent)
            : base(gaugeComponent)
        {
            // Assigned through the property setter so the new element is bound to the component
            // and a repaint is requested.
            this.StrokeElement = new StrokeElement(gaugeComponent);
        }

        #endregion //Constructor

        #region Properties

        #region Public

        #region Scale

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual GaugeScale Scale
        {
            get { return this._Scale; }
        }

        /// <summary>
        /// Internal, so callers outside the assembly cannot reattach a range; setting it does not
        /// request a repaint.
        /// </summary>
        internal void SetScale(GaugeScale scale)
        {
            this._Scale = scale;
        }

        #endregion //Scale

        #region IHaveAxis.GetAxis
        
        /// <summary>
        /// Explicit interface implementation, so the axis is reached only through IHaveAxis.
        /// Returns null when no scale is attached or the scale has no axis.
        /// </summary>
        Axis IHaveAxis.GetAxis()
        {
            if (this.Scale == null)
                return null;

            return this.Scale.Axis;
        }
        
        #endregion // IHaveAxis.GetAxis

        #region StartValue & StartValueString
        
        [Editor("Infragistics.UltraGauge.Resources.Editor.ScalarValueEditor, Fensarix.Win.UltraGauge.v13.2.Design, Version=13.2.20132.2016, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [LocalizedDescription("SR_GaugeRange_StartValue")]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(ScalarValueConverter))]
        [DefaultValue((string)null)]
        public virtual object StartValue
        {
            get { return this._StartValue; }
            set
            {
                // Only stores the bound and requests a repaint; markers recompute their range
                // membership themselves.
                this._StartValue = value;

                this.Invalidate();
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [PersistenceMode(PersistenceMode.Attribute)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue((string)null)]
        public virtual string StartValueString
        {
            get
            {
                if (this.StartValue == null)
                    return null;

                // Formatted with the invariant culture so the persisted text parses the same under
                // any regional settings; a null bound persists as null.
                return new ScalarValueConverter().ConvertTo(null, CultureInfo.InvariantCulture, this.StartValue, typeof(string)) as string;
            }
            set
            {
                // Parsed with the same converter and culture the getter formats with.
                this.StartValue = new ScalarValueConverter().ConvertFrom(null, CultureInfo.InvariantCulture, value);
            }
        }

        #endregion //StartValue & StartValueString
    
        #region EndValue & EndValueString
        
        [Editor("Infragistics.UltraGauge.Resources.Editor.ScalarValueEditor, Fensarix.Win.UltraGauge.v13.2.Design, Version=13.2.20132.2016, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [LocalizedDescription("SR_GaugeRange_EndValue")]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(ScalarValueConverter))]
        [DefaultValue((string)null)]
        public virtual object EndValue
        {
            get { return this._EndValue; }
            set
            {
                this._EndValue = value;
                this.Invalidate();
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [PersistenceMode(PersistenceMode.Attribute)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue((string)null)]
        public virtual string EndValueString
        {
            get
            {
                if (this.EndValue == null)
                    return null;
                
                return new ScalarValueConverter().ConvertTo(null, CultureInfo.InvariantCulture, this.EndValue, typeof(string)) as string;
            }
            set
            {
                this.EndValue = new ScalarValueConverter().ConvertFrom(null, CultureInfo.InvariantCulture, value);
            }
        }

        #endregion //EndValue & EndValueString

        #region Visible

        [LocalizedDescription("SR_GaugeRange_Visible")]
        [DefaultValue(true)]
        public virtual bool Visible
        {
            get { return this._Visible; }
            set
            {
                this._Visible = value;
                this.Invalidate();
            }
        }

        #endregion //Visible

        #region BrushElement & BrushElements

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [LocalizedDescription("SR_GaugeRange_BrushElement")]
        public virtual BrushElement BrushElement
        {
            get
            {
                // Returns the first brush in the collection, or null when it is empty; the setter
                // replaces all brushes with the single value.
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

        [Browsable(false)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public BrushElementCollection BrushElements
        {
            get { return this._BrushElements; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeBrushElements()
        {
            // Component model designer convention: persisted only if the collection exists and
            // reports something to save.
            return this._BrushElements != null && this._BrushElements.ShouldSerialize();
        }
        #endregion // BrushElement & BrushElements

        #region StrokeElement

        [LocalizedDescription("SR_GaugeRange_StrokeElement")]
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
            // A null stroke element is never persisted.
            return this._StrokeElement != null && this._StrokeElement.ShouldSerialize();
        }

        #endregion // StrokeElement
        #endregion // Public
        
        #endregion //Properties

        #region InRange

        /// <summary>
        /// Both bounds go through MathUtil.GetDouble, the same conversion GaugeMarker applies to
        /// its value before calling this, so both sides are compared in one numeric form. The
        /// comparison itself is done by MathUtil.BetweenOrEqualTo.
        /// </summary>
        public virtual bool InRange(double value)
        {
            double startValue = MathUtil.GetDouble(this.StartValue);
            double endValue = MathUtil.GetDouble(this.EndValue);

            return MathUtil.BetweenOrEqualTo(value, startValue, endValue);
        }

        /// <summary>
        /// Matches only when both bounds are DateTime; otherwise returns false, even if the value
        /// would fit numerically.
        /// </summary>
        public virtual bool InRange(DateTime value)
        {
            if (this.StartValue is DateTime &&
                this.EndValue   is DateTime)
            {
                DateTime s = (DateTime)this.StartValue;
                DateTime e = (DateTime)this.EndValue;

                // Inclusive at both ends and independent of bound order: with StartValue later
                // than EndValue the second clause covers the span, and a value equal to either
                // bound matches.
                return (value >= s && value <= e) || (value >= e && value <= s);
            }

            return false;
        }

        #endregion //InRange

        #region SetComponent

        /// <summary>
        /// Rebinds the first brush element and the stroke element to the new component after
        /// calling the base implementation.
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

        #region Abstracts

        /// <summary>
        /// Subclasses add the range's drawing primitives to the scene for the given gauge bounds.
        /// </summary>
        public abstract void FillSceneGraph(PrimitiveCollection scene, Rectangle gaugeBounds);

        #endregion // Abstracts
    }
}
