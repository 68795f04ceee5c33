/*
 * Collection of a scale's ranges. GetRange downcasts base items with as, so an entry that is not a
 * GaugeRange reads as null.
 */
namespace Infragistics.UltraGauge.Resources
{
	public abstract class GaugeRangeCollection : GaugeCollectionBase
	{
		#region Constructor
			protected GaugeRangeCollection(IGaugeComponent gaugeComponent)
                : base(gaugeComponent)
			{
			}
		#endregion //Constructor

		#region GetRange

		public virtual GaugeRange GetRange(int index)
		{
			return this.GetItem(index) as GaugeRange;
		}

		#endregion //GetRange
	}
}
