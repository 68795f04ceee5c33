/*
 * Marker collection that refreshes a marker's range membership right after the base collection
 * adds it, so the new marker's range state matches its current value; the base index is returned
 * unchanged.
 */
namespace Infragistics.UltraGauge.Resources
{
	using System.Security.Permissions;

	public abstract class GaugeMarkerCollection : GaugeCollectionBase
	{
		#region Constructor
			protected GaugeMarkerCollection(IGaugeComponent gaugeComponent)
                : base(gaugeComponent)
			{
			}
		#endregion //Constructor
	
		#region AddItem

		protected override int AddItem(GaugeCollectionObject obj)
		{
			int result = base.AddItem(obj);

            GaugeMarker marker = obj as GaugeMarker;

            if (marker != null)
                marker.UpdateRangesInside();

			return result;
		}

		#endregion //AddItem
    }
}
