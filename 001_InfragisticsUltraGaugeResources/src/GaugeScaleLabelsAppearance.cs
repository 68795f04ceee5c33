/*
 * Holds label layout settings for a gauge scale; each change requests a repaint, and serialization
 * is told whether any numeric setting differs from its default.
 */
namespace Infragistics.UltraGauge.Resources
{
    using System.ComponentModel;

    public abstract class GaugeScaleLabelsAppearance : LabelAppearance
    {
        #region Member Variables

        private double _PostInitial;
        private double _PreTerminal;
        private bool _EqualFontScaling;
        /// <summary>
        /// Defaults 1 and 85 match the DefaultValue attributes below and the comparison in
        /// ShouldSerialize.
        /// </summary>
        private double _Frequency = 1;
        private double _Extent = 85;

        #endregion //Member Variables

        #region Constructor

        protected GaugeScaleLabelsAppearance(IGaugeComponent gaugeComponent)
            : base(gaugeComponent)
        {
        }

        #endregion //Constructor

        #region Properties

        [DefaultValue(1.0)]
        [LocalizedDescription("SR_GaugeSectionLabelsAppearance_Frequency")]
        public virtual double Frequency
        {
            get { return this._Frequency; }
            set
            {
                // No range check: any double, including zero or a negative number, is stored as
                // given.
                this._Frequency = value;
                this.Invalidate();
            }
        }

        [DefaultValue(0.0)]
        [LocalizedDescription("SR_GaugeSectionLabelsAppearance_PostInitial")]
        public virtual double PostInitial
        {
            get { return this._PostInitial; }
            set
            {
                this._PostInitial = value;
                this.Invalidate();
            }
        }

        [LocalizedDescription("SR_GaugeSectionLabelsAppearance_PreTerminal")]
        [DefaultValue(0.0)]
        public virtual double PreTerminal
        {
            get { return this._PreTerminal; }
            set
            {
                this._PreTerminal = value;
                this.Invalidate();
            }
        }

        [LocalizedDescription("SR_GaugeSectionLabelsAppearance_Extent")]
        [DefaultValue(85.0)]
        public virtual double Extent
        {
            get { return this._Extent; }
            set
            {
                this._Extent = value;
                this.Invalidate();
            }
        }

        [LocalizedDescription("SR_GaugeSectionLabelsAppearance_EqualFontScaling")]
        [DefaultValue(false)]
        public virtual bool EqualFontScaling
        {
            get { return this._EqualFontScaling; }
            set
            {
                this._EqualFontScaling = value;
                this.Invalidate();
            }
        }

        #endregion //Properties

        #region Overrides

        public override string ToString()
        {
            // Fixed caption, independent of the settings.
            return "Labels";
        }

        /// <summary>
        /// Persist when the base class has state or when Frequency, PreTerminal, Extent or
        /// PostInitial differs from its default of 1, 0, 85 or 0. The exact floating-point
        /// comparison means any change at all counts.
        /// </summary>
        internal override bool ShouldSerialize()
        {
            return base.ShouldSerialize() ||
                this._Frequency != 1 ||
                this._PreTerminal != 0 ||
                this._Extent != 85 ||
                this._PostInitial != 0;
        }

        #endregion //Overrides
    }
}
