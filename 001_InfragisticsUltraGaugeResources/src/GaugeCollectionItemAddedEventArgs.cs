/*
 * Carries the single collection item that was just added; the item is fixed at construction and
 * can only be read afterwards.
 */
namespace Infragistics.UltraGauge.Resources
{
    using System;

    internal class GaugeCollectionItemAddedEventArgs : EventArgs
    {
        private GaugeCollectionObject _Item;

        internal GaugeCollectionItemAddedEventArgs(GaugeCollectionObject item)
		{
			this._Item = item;
		}

        public virtual GaugeCollectionObject Item
        {
            get { return _Item; }
        }
    }
}
