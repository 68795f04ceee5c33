/*
 * Animates a marker's displayed value toward a new target. NewValue records the target and starts
 * a Windows Forms timer and a stopwatch. Each tick moves the stored current value exponentially
 * toward the target on the provider's axis, requests a repaint, and stops both once the target is
 * reached. GetCurrentValue exposes the animated value that the tick updates.
 */
namespace Infragistics.UltraGauge.Resources
{
    using System;
    using System.ComponentModel;
    using Infragistics.Win;
    using System.Diagnostics;

    public class GaugeMarkerResponse : GaugeAppearanceObject
    {
        #region Member Variables

        #region Public

        /// <summary>
        /// Defaults: ticks every 100 ms with a one-second base response time.
        /// </summary>
        private TimeSpan _RefreshRate = new TimeSpan(0, 0, 0, 0, 100);
        private TimeSpan _ResponseTime = new TimeSpan(0, 0, 1);
        private double   _StaticGain = 1;
        private bool     _Enabled = false;

        #endregion

        #region Private

        private System.Windows.Forms.Timer _Timer = new System.Windows.Forms.Timer();

        private Stopwatch _StopWatch = new Stopwatch();

        private object _PreviousValue;
        private object _NextValue;

        private IHaveAxis _AxisProvider;

        #endregion

        #endregion

        #region Constructor

        public GaugeMarkerResponse()
            :
            this(null, null)
        { }

        public GaugeMarkerResponse(IGaugeComponent gaugeComponent, IHaveAxis axisProvider)
            : base(gaugeComponent)
        {
            // Windows Forms timers raise Tick on the UI thread, so the handler can update state
            // and request repaints without locking.
            this.Timer.Tick += new EventHandler(Timer_Tick);

            this.AxisProvider = axisProvider;
        }

        #endregion

        #region Methods

        public object GetCurrentValue()
        {
            // Null until the first NewValue; that first value is adopted directly, and later ones
            // move toward NextValue tick by tick.
            return this.PreviousValue;
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            Axis axis = this.AxisProvider.GetAxis();

            if (axis != null)
            {
                double current = axis.NumericOf(this.PreviousValue);
                double next = axis.NumericOf(this.NextValue);

                double ratio = (next - current) / axis.GetNumericRange();

                // Time constant in ticks. With the defaults, ResponseTime/RefreshRate is
                // 10,000,000 / 1,000,000 = 10 (integer division), halved to 5, so t = 50,000,000 ×
                // |ratio|. A move across half the axis range (ratio 0.5) gives t = 25,000,000
                // ticks, or 2.5 s.
                double t =
                    this.ResponseTime.Ticks *
                    (this.ResponseTime.Ticks / this.RefreshRate.Ticks / 2.0) *
                    (Math.Abs(ratio));


                // The decay factor uses total elapsed time since the stopwatch started, not the
                // time since the previous tick. Example: current 0, next 50, gain 1, t =
                // 25,000,000 and 1,000,000 ticks elapsed give a ≈ 0.961, so current ≈ 0.961 × (0 −
                // 50) + 50 ≈ 1.96.
                double a = Math.Exp(-this.StopWatch.Elapsed.Ticks / t);
                double lhs = current;
                // StaticGain scales the target, so the value moves toward StaticGain × next.
                double rhs = this.StaticGain * next;

                current = a * (lhs - rhs) + rhs;

                // Stored back in the axis's value form, so the next tick starts from this point.
                this.PreviousValue = axis.InverseNumericOf(current);

                if (current == next)
                {
                    // Stopping and resetting the stopwatch lets the next NewValue start timing
                    // from zero.
                    this.Timer.Stop();
                    this.StopWatch.Stop();
                    this.StopWatch.Reset();
                }

                this.Invalidate();
            }
        }

        #endregion

        #region Properties

        #region Public

        #region RefreshRate

        [LocalizedDescription("SR_GaugeMarkerResponse_RefreshRate")]
        [DefaultValue(typeof(TimeSpan), "00:00:00.1000000")]
        public virtual TimeSpan RefreshRate
        {
            get { return this._RefreshRate; }
            set
            {
                this._RefreshRate = value;
                // The timer interval is whole milliseconds, so the rate is truncated; for example,
                // 100.7 ms becomes 100.
                this.Timer.Interval = (int)this.RefreshRate.TotalMilliseconds;

                this.Invalidate();
            }
        }

        #endregion

        #region ResponseTime

        [LocalizedDescription("SR_GaugeMarkerResponse_ResponseTime")]
        [DefaultValue(typeof(TimeSpan), "00:00:01")]
        public virtual TimeSpan ResponseTime
        {
            get { return this._ResponseTime; }
            set
            {
                this._ResponseTime = value;

                this.Invalidate();
            }
        }

        #endregion

        #region StaticGain

        [LocalizedDescription("SR_GaugeMarkerResponse_StaticGain")]
        [DefaultValue(1.0)]
        public virtual double StaticGain
        {
            get { return this._StaticGain; }
            set
            {
                this._StaticGain = value;

                this.Invalidate();
            }
        }

        #endregion

        #region Enabled

        [LocalizedDescription("SR_GaugeMarkerResponse_Enabled")]
        [DefaultValue(false)]
        public virtual bool Enabled
        {
            // Read by the marker's Value setter to choose between animation and an immediate
            // repaint request.
            get { return this._Enabled; }
            set
            {
                this._Enabled = value;

                this.Invalidate();
            }
        }

        #endregion

        #endregion

        #region Private

        private System.Windows.Forms.Timer Timer
        {
            get { return this._Timer; }
        }

        private Stopwatch StopWatch
        {
            get { return this._StopWatch; }
        }

        private object PreviousValue
        {
            get { return this._PreviousValue; }
            set { this._PreviousValue = value; }
        }

        private object NextValue
        {
            get { return this._NextValue; }
            set { this._NextValue = value; }
        }

        #endregion

        #endregion

        #region Internal

        internal void NewValue(object value)
        {
            if (this.PreviousValue == null)
                this.PreviousValue = value;
            else
            {
                this.NextValue = value;

                // A new target during a running animation only replaces NextValue; the stopwatch
                // keeps its elapsed time.
                if (!this.Timer.Enabled)
                {
                    this.Timer.Interval = (int)this.RefreshRate.TotalMilliseconds;
                    this.Timer.Start();
                    this.StopWatch.Start();
                }
            }
        }

        #endregion

        #region Private

        private IHaveAxis AxisProvider
        {
            get { return this._AxisProvider; }
            set { this._AxisProvider = value; }
        }

        #endregion
    }
}
