/*
 * Holds the gauges of a control as a typed view over GaugeCollectionBase. Add hands items to the
 * base AddItem. The factory methods build a gauge of one concrete kind, add it and return the
 * instance rather than its index. The indexer and FromKey downcast base results with as, so a
 * stored item that is not a Gauge reads as null.
 */
namespace Infragistics.UltraGauge.Resources
{
	using System;
	using System.ComponentModel;
	using System.Security.Permissions;

	[Editor("Infragistics.UltraGauge.Resources.Editor.GaugeCollectionEditor, Fensarix.Win.UltraGauge.v13.2.Design, Version=13.2.20132.2016, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",typeof(System.Drawing.Design.UITypeEditor))]
	public class GaugeCollection : GaugeCollectionBase
	{
		#region Constructor
			/// <summary>
			/// Chains to the component constructor with null, so the collection has no component
			/// until one is supplied.
			/// </summary>
			public GaugeCollection()
                : this(null)
			{
			}

            protected internal GaugeCollection(IGaugeComponent gaugeComponent)
                : base(gaugeComponent)
			{
			}
		#endregion //Constructor
	
		#region Add/Remove

		/// <summary>
		/// Returns whatever index AddItem reports for the new entry.
		/// </summary>
		public virtual int Add(Gauge gauge)
		{
            return this.AddItem(gauge);
		}

        public virtual RadialGauge AddRadialGauge()
        {
            RadialGauge gauge = new RadialGauge();
            this.Add(gauge);
            return gauge;
        }

        public virtual LinearGauge AddLinearGauge()
        {
            LinearGauge gauge = new LinearGauge();
            this.Add(gauge);
            return gauge;
        }

        public virtual SegmentedDigitalGauge AddSegmentedDigitalGauge()
        {
            SegmentedDigitalGauge gauge = new SegmentedDigitalGauge();
            this.Add(gauge);
            return gauge;
        }

		public Gauge this[int index] 
		{
			get { return this.GetItem(index) as Gauge; }
			set { this.SetItem(index, value); }
		}

		#endregion //Add/Remove

		#region Indexer

        public virtual Gauge FromKey(string key)
        {
            return base.FromKey(key) as Gauge;
        }

		#endregion //Indexer
    }
}
