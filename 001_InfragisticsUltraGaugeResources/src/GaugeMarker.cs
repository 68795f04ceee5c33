/*
 * Models a value marker on a gauge scale. Setting Value raises a change notification only when the
 * value actually differs, then recomputes which of the scale's ranges contain it and fires leave
 * and enter events on the owning gauge control for the difference. When the marker's Response is
 * enabled, the new value goes to it for timed animation instead of an immediate repaint request.
 * Brush and stroke elements are bound to the marker's gauge component, and SetComponent rebinds
 * them and refreshes range membership. Subclasses supply drawing and the scale through the
 * abstract members.
 */
namespace Infragistics.UltraGauge.Resources
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Security.Permissions;
    using System.Data;
    using System.Drawing;
    using Infragistics.Win.UltraWinGauge;

    public abstract class GaugeMarker : GaugeCollectionObject
    {
        #region Member Vairables

        private GaugeMarkerResponse _Response;
        private StrokeElement _StrokeElement;

        private BrushElementCollection _BrushElements = new BrushElementCollection();

        /// <summary>
        /// Ranges that currently contain Value; SetRangesInside compares against this list so enter
        /// and leave fire once per transition.
        /// </summary>
        private List<GaugeRange> _RangesInside = new List<GaugeRange>();

        private object _Value;
        private object _Precision;
        private bool _Visible = true;

        #endregion //Member Vairables

        #region Constructor

        protected GaugeMarker(IGaugeComponent gaugeComponent)
            : base(gaugeComponent)
        {
            // Assigned through the property so the setter binds the element to the component and
            // requests a repaint.
            this.StrokeElement = new StrokeElement(gaugeComponent);
            // The axis provider is this marker cast to IHaveAxis, which is null if a subclass does
            // not implement that interface.
            this._Response = new GaugeMarkerResponse(gaugeComponent, this as IHaveAxis);
        }

        #endregion //Constructor

        #region Response

        [LocalizedDescription("SR_GaugeMarker_Response")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public virtual GaugeMarkerResponse Response
        {
            get { return this._Response; }
        }
        #endregion //Response

        #region StrokeElement

        [LocalizedDescription("SR_GaugeMarker_StrokeElement")]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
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
            // Follows the ShouldSerialize naming convention the component model designer uses to
            // decide whether to persist the property; a null element is never persisted.
            return this._StrokeElement != null && this._StrokeElement.ShouldSerialize();
        }

        #endregion // StrokeElement

        #region BrushElement & BrushElements

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [LocalizedDescription("SR_GaugeMarker_BrushElement")]
        public virtual BrushElement BrushElement
        {
            // Exposes only the first brush of the collection, or null when the collection is
            // empty.
            get
            {
                if (this.BrushElements != null && this.BrushElements.Count > 0)
                    return this.BrushElements[0];

                return null;
            }
            set
            {
                // Setting replaces every brush in the collection with the single given one.
                this.BrushElements.Clear();
                this.BrushElements.Add(value);

                if (value != null)
                    value.SetComponent(this.GaugeComponent);

                this.Invalidate();
            }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public BrushElementCollection BrushElements
        {
            get { return this._BrushElements; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeBrushElements()
        {
            return this._BrushElements != null && this._BrushElements.ShouldSerialize();
        }
        #endregion // BrushElement & BrushElements
        
        #region Value & ValueString

        [Editor("Infragistics.UltraGauge.Resources.Editor.ScalarValueEditor, Fensarix.Win.UltraGauge.v13.2.Design, Version=13.2.20132.2016, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(ScalarValueConverter))]
        [NotifyParentProperty(true)]
        [DefaultValue((string)null)]
        public virtual object Value
        {
            get { return this._Value; }
            set
            {
                // Computed before _Value is overwritten; comparing after the assignment would
                // always find the values equal and suppress the change notification.
                bool flag =
                    !MathUtil.ScalarValueCompare(value, this.Value);

                this._Value = value;

                // Change handling runs only on a real change, but the response or repaint below
                // runs on every assignment, even of an equal value.
                if (flag)
                    this.OnValueChanged();

                // With animation enabled, the response's timer requests repaints as it moves;
                // otherwise one repaint is requested here.
                if (this.Response.Enabled)
                    this.Response.NewValue(value);
                else
                    this.Invalidate();
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [PersistenceMode(PersistenceMode.Attribute)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue((string)null)]
        public virtual string ValueString
        {
            get
            {
                if (this.Value == null)
                    return null;

                // Invariant culture keeps the persisted text independent of the user's regional
                // settings, so a value saved on one machine parses the same elsewhere.
                return new ScalarValueConverter().ConvertTo(null, CultureInfo.InvariantCulture, this.Value, typeof(string)) as string;
            }
            set
            {
                this.Value = new ScalarValueConverter().ConvertFrom(null, CultureInfo.InvariantCulture, value);
            }
        }

        #endregion //Value & ValueString

        #region RangesInside

        private List<GaugeRange> RangesInside
        {
            get { return this._RangesInside; }
        }

        /// <summary>
        /// Compares the previous membership with the new list. Example: inside {A, B}, new list {B,
        /// C}. A is missing, so RangeLeave fires and A is removed, with i decremented to revisit
        /// the shifted index. B is found, so it is dropped from the new list and raises nothing.
        /// The remaining C raises RangeEnter and is appended, leaving {B, C}. The caller's list is
        /// emptied on return. Without a gauge control as component, membership is still updated but
        /// no events fire.
        /// </summary>
        protected virtual void SetRangesInside(List<GaugeRange> rangesInside)
        {
			// Events are raised only on the concrete gauge control; any other IGaugeComponent
			// yields null here.
			Infragistics.Win.UltraWinGauge.UltraGauge ultraGauge = this.GaugeComponent as Infragistics.Win.UltraWinGauge.UltraGauge;

            for (int i = 0; i < this.RangesInside.Count; i++)
            {
                GaugeRange gaugeRange = this.RangesInside[i];

                if ( !rangesInside.Contains( gaugeRange ) )
                {
                    // notify
					if (ultraGauge != null)
						ultraGauge.OnRangeLeave(new RangeEventArgs(gaugeRange, this));

					this.RangesInside.RemoveAt(i);
                    i--;
                }
                else
                {
                    rangesInside.Remove(gaugeRange);
                }
            }

            for (int i = 0; i < rangesInside.Count; i++)
            {
				if (ultraGauge != null)
				{
					GaugeRange gaugeRange = rangesInside[i];
					ultraGauge.OnRangeEnter(new RangeEventArgs(gaugeRange, this));
				}
            }

            this.RangesInside.AddRange(rangesInside);
            rangesInside.Clear();
        }

        internal void UpdateRangesInside()
        {
            // Without a component there is no membership to update; SetComponent calls back here
            // once one is set.
            if (this.GaugeComponent == null)
                return;

            // The value is tested as a number and, when it is a DateTime, also as a date; a range
            // counts as containing it if either test passes. This uses the assigned Value, not the
            // animated value of the Response.
            double v = MathUtil.GetDouble(this.Value);
            DateTime d = DateTime.MinValue;

            if (this.Value is DateTime)
                d = (DateTime)this.Value;

            GaugeScale scale = this.GetScale();

            if (scale != null)
            {
                GaugeRangeCollection ranges = scale.GetRanges();

                // A null range collection leaves the previous membership untouched.
                if (ranges != null)
                {
                    List<GaugeRange> rangesInside = new List<GaugeRange>();

                    for (int i = 0; i < ranges.Count; i++)
                    {
                        GaugeRange range = ranges.GetRange(i);

                        if (range != null)
                        {
                            if (range.InRange(v) || range.InRange(d))
                            {
                                rangesInside.Add(range);
                            }
                        }
                    }

                    this.SetRangesInside(rangesInside);
                }
            }
        }

        #endregion //RangesInside

        #region OnValueChanged

        protected virtual void OnValueChanged()
        {
			// The value-changed event is raised before range membership is updated, so its
			// handlers run before any range enter or leave events.
			if (this.GaugeComponent != null)
				this.GaugeComponent.OnMarkerValueChanged(new MarkerEventArgs(this));

            this.UpdateRangesInside();
        }

        #endregion //OnValueChanged

		#region Precision, Visible

		[Editor("Infragistics.UltraGauge.Resources.Editor.ScalarValueEditor, Fensarix.Win.UltraGauge.v13.2.Design, Version=13.2.20132.2016, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",typeof(System.Drawing.Design.UITypeEditor))]
		[LocalizedDescription("SR_GaugeMarker_Precision")]
		[TypeConverter(typeof(ScalarValueConverter))]
		[NotifyParentProperty(true)]
		[DefaultValue((string)null)]
        public virtual object Precision
		{
			get { return this._Precision; }
			set
			{
				this._Precision = value;
				// Precision is only stored here; changing it requests a repaint.
				this.Invalidate();
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[PersistenceMode(PersistenceMode.Attribute)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DefaultValue((string)null)]
		public virtual string PrecisionString
		{
			get
			{
				if (this.Precision == null)
					return null;
				
				return new ScalarValueConverter().ConvertTo(null, CultureInfo.InvariantCulture, this.Precision, typeof(string)) as string;
			}
			set
			{
				this.Precision = new ScalarValueConverter().ConvertFrom(null, CultureInfo.InvariantCulture, value);
			}
		}

		[LocalizedDescription("SR_GaugeMarker_Visible")]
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

		#endregion //Precision & Visible

        #region abstract methods

        /// <summary>
        /// Subclasses add the marker's drawing primitives to the scene for the given gauge bounds.
        /// </summary>
        public abstract void FillSceneGraph(PrimitiveCollection scene, Rectangle gaugeBounds);

        /// <summary>
        /// Supplies the scale whose ranges UpdateRangesInside tests; returning null skips the range
        /// update.
        /// </summary>
        public abstract GaugeScale GetScale();

        #endregion // abstract methods

        #region SetComponent

            /// <summary>
            /// Rebinds the first brush element, the stroke element and the response to the new
            /// component, then refreshes range membership, which is skipped while no component is
            /// set.
            /// </summary>
            protected internal override void SetComponent(IGaugeComponent gaugeComponent)
        {
            base.SetComponent(gaugeComponent);

            if (this.BrushElement != null)
                this.BrushElement.SetComponent(this.GaugeComponent);

            if (this.StrokeElement != null)
                this.StrokeElement.SetComponent(this.GaugeComponent);

            this.Response.SetComponent(gaugeComponent);

            this.UpdateRangesInside();
        }
        #endregion //SetComponent
    }

    
}
