// Stand-in for the gauge library's base types in Infragistics.UltraGauge.Resources that the library's own files
// in 001_InfragisticsUltraGaugeResources derive from and call: component plumbing (IGaugeComponent, GaugeObject,
// GaugeCollectionObject, GaugeCollectionBase, GaugeAppearanceObject), attributes, axes, value helpers, event args.
namespace Infragistics.UltraGauge.Resources
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;

    public enum PersistenceMode { Attribute, InnerProperty }
    public enum Measure { Pixels, Percent }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class PersistenceModeAttribute : Attribute
    {
        public PersistenceModeAttribute(PersistenceMode mode) { this.Mode = mode; }
        public PersistenceMode Mode { get; private set; }
    }

    /// <summary>Designer description given by a string key; the key itself is the text.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        public LocalizedDescriptionAttribute(string key) : base(key) { }
    }

    /// <summary>The control a gauge object belongs to: repaints it and hears marker value changes.</summary>
    public interface IGaugeComponent
    {
        void Invalidate();
        void OnMarkerValueChanged(MarkerEventArgs e);
    }

    public interface IHaveAxis
    {
        Axis GetAxis();
    }

    public class MarkerEventArgs : EventArgs
    {
        public MarkerEventArgs(GaugeMarker marker) { this.Marker = marker; }
        public GaugeMarker Marker { get; private set; }
    }

    public class RangeEventArgs : EventArgs
    {
        public RangeEventArgs(GaugeRange range, GaugeMarker marker) { this.Range = range; this.Marker = marker; }
        public GaugeRange Range { get; private set; }
        public GaugeMarker Marker { get; private set; }
    }

    /// <summary>Root of every gauge object: knows its component and asks it to repaint.</summary>
    public abstract class GaugeObject
    {
        private IGaugeComponent _GaugeComponent;

        protected GaugeObject(IGaugeComponent gaugeComponent) { this._GaugeComponent = gaugeComponent; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IGaugeComponent GaugeComponent { get { return this._GaugeComponent; } }

        protected internal virtual void SetComponent(IGaugeComponent gaugeComponent) { this._GaugeComponent = gaugeComponent; }

        internal virtual bool ShouldSerialize() { return false; }

        protected internal void Invalidate()
        {
            if (this._GaugeComponent != null)
                this._GaugeComponent.Invalidate();
        }
    }

    /// <summary>An item of a gauge collection (gauge, scale, marker, range), found by Key.</summary>
    public abstract class GaugeCollectionObject : GaugeObject
    {
        protected GaugeCollectionObject(IGaugeComponent gaugeComponent) : base(gaugeComponent) { }

        [DefaultValue((string)null)]
        public string Key { get; set; }
    }

    /// <summary>List-backed storage of the gauge collections; items get the collection's component.</summary>
    public abstract class GaugeCollectionBase : IEnumerable
    {
        private readonly List<GaugeCollectionObject> _Items = new List<GaugeCollectionObject>();
        private IGaugeComponent _GaugeComponent;

        protected GaugeCollectionBase(IGaugeComponent gaugeComponent) { this._GaugeComponent = gaugeComponent; }

        public int Count { get { return this._Items.Count; } }

        protected virtual int AddItem(GaugeCollectionObject obj)
        {
            this._Items.Add(obj);
            if (obj != null)
                obj.SetComponent(this._GaugeComponent);
            if (this._GaugeComponent != null)
                this._GaugeComponent.Invalidate();
            return this._Items.Count - 1;
        }

        protected GaugeCollectionObject GetItem(int index) { return this._Items[index]; }

        protected void SetItem(int index, GaugeCollectionObject obj)
        {
            this._Items[index] = obj;
            if (obj != null)
                obj.SetComponent(this._GaugeComponent);
        }

        public GaugeCollectionObject FromKey(string key)
        {
            return this._Items.Find(o => o != null && o.Key == key);
        }

        internal bool ShouldSerialize() { return this._Items.Count > 0; }

        internal void SetComponent(IGaugeComponent gaugeComponent)
        {
            this._GaugeComponent = gaugeComponent;
            foreach (GaugeCollectionObject obj in this._Items)
                if (obj != null)
                    obj.SetComponent(gaugeComponent);
        }

        public IEnumerator GetEnumerator() { return this._Items.GetEnumerator(); }
    }

    /// <summary>A painted part (dial, tickmarks, labels, anchor): fill brushes and an outline.</summary>
    public abstract class GaugeAppearanceObject : GaugeObject
    {
        private readonly BrushElementCollection _BrushElements = new BrushElementCollection();
        private StrokeElement _StrokeElement;

        protected GaugeAppearanceObject(IGaugeComponent gaugeComponent) : base(gaugeComponent) { }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BrushElementCollection BrushElements { get { return this._BrushElements; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public StrokeElement StrokeElement
        {
            get { return this._StrokeElement ?? (this._StrokeElement = new StrokeElement(this.GaugeComponent)); }
        }
    }

    public abstract class LabelAppearance : GaugeAppearanceObject
    {
        private Font _Font;

        protected LabelAppearance(IGaugeComponent gaugeComponent) : base(gaugeComponent) { }

        public Font Font
        {
            get { return this._Font; }
            set { this._Font = value; this.Invalidate(); }
        }
    }

    /// <summary>Tickmarks of a scale: one every Frequency axis intervals, from StartExtent to EndExtent
    /// (percent of the radius), EndWidth pixels wide.</summary>
    public class GaugeScaleTickmarkAppearance : GaugeAppearanceObject
    {
        public GaugeScaleTickmarkAppearance() : this(null) { }
        public GaugeScaleTickmarkAppearance(IGaugeComponent gaugeComponent) : base(gaugeComponent) { }

        [DefaultValue(70.0)] public double StartExtent { get; set; } = 70;
        [DefaultValue(80.0)] public double EndExtent { get; set; } = 80;
        [DefaultValue(1)] public int EndWidth { get; set; } = 1;
        [DefaultValue(1.0)] public double Frequency { get; set; } = 1;
    }

    public abstract class Axis
    {
        public abstract double NumericOf(object value);
        public abstract object InverseNumericOf(double value);
        public abstract double GetNumericRange();
    }

    public class AxisCollection : Collection<Axis>
    {
        internal bool ShouldSerialize() { return this.Count > 0; }
    }

    public class NumericAxis : Axis
    {
        [DefaultValue(0.0)] public double StartValue { get; set; }
        [DefaultValue(100.0)] public double EndValue { get; set; } = 100;
        /// <summary>0 means a round interval giving about ten steps.</summary>
        [DefaultValue(0.0)] public double TickmarkInterval { get; set; }

        public override double NumericOf(object value) { return MathUtil.GetDouble(value); }
        public override object InverseNumericOf(double value) { return value; }
        public override double GetNumericRange() { return this.EndValue - this.StartValue; }

        internal double GetTickmarkInterval()
        {
            if (this.TickmarkInterval > 0)
                return this.TickmarkInterval;
            double x = Math.Abs(this.GetNumericRange()) / 10;
            if (x == 0)
                return 1;
            double p = Math.Pow(10, Math.Floor(Math.Log10(x))), f = x / p;
            return p * (f < 1.5 ? 1 : f < 3.5 ? 2 : f < 7.5 ? 5 : 10);
        }
    }

    internal static class MathUtil
    {
        /// <summary>Numbers (and numeric text) as double, DateTime as ticks, anything else NaN.</summary>
        public static double GetDouble(object value)
        {
            if (value == null)
                return double.NaN;
            if (value is DateTime)
                return ((DateTime)value).Ticks;
            try { return Convert.ToDouble(value, CultureInfo.InvariantCulture); }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException) { return double.NaN; }
        }

        public static bool ScalarValueCompare(object a, object b)
        {
            if (a == null || b == null)
                return a == b;
            if (a is DateTime || b is DateTime)
                return a.Equals(b);
            double x = GetDouble(a), y = GetDouble(b);
            return double.IsNaN(x) || double.IsNaN(y) ? a.Equals(b) : x == y;
        }

        public static bool BetweenOrEqualTo(double value, double a, double b)
        {
            return (value >= a && value <= b) || (value >= b && value <= a);
        }
    }

    /// <summary>Text form of a marker or range value: a number, a DateTime, or null.</summary>
    public class ScalarValueConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string s = value as string;
            if (s == null)
                return base.ConvertFrom(context, culture, value);
            culture = culture ?? CultureInfo.CurrentCulture;
            double d;
            DateTime t;
            if (s.Trim().Length == 0)
                return null;
            if (double.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, culture, out d))
                return d;
            if (DateTime.TryParse(s, culture, DateTimeStyles.None, out t))
                return t;
            return s;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is IFormattable)
                return ((IFormattable)value).ToString(null, culture ?? CultureInfo.CurrentCulture);
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
