/*
 * Holds nine string properties, each readable and writable by name through the indexer. Each has a
 * __ accessor that returns a caller default in place of null.
 */
namespace com.zalrafen.meta.welink
{
	public class WldDevice
	{
		public string UKey { get; set; }
		public string WId { get; set; }
		public string _id { get; set; }
		public string deviceStatus { get; set; }
		public string din { get; set; }
		public string isLive { get; set; }
		public string position { get; set; }
		public string sn { get; set; }
		public string syncTime { get; set; }

		/// <summary>
		/// The name must match the property exactly, case included. An unknown name reads as null
		/// and a write to it does nothing.
		/// </summary>
		public object this[string property]
		{
			get
			{
				return Stub.GetPropertyValue(this, property);
			}
			set
			{
				Stub.SetPropertyValue(this, property, value);
			}
		}

		public bool __needLog = true;
		/// <summary>
		/// Every field here is a string, so any non-null text, including an empty string, is
		/// returned instead of the default.
		/// </summary>
		public string UKey__(string defaultValue) { if (UKey == null) return defaultValue; return UKey; }
		public string WId__(string defaultValue) { if (WId == null) return defaultValue; return WId; }
		public string _id__(string defaultValue) { if (_id == null) return defaultValue; return _id; }
		public string deviceStatus__(string defaultValue) { if (deviceStatus == null) return defaultValue; return deviceStatus; }
		public string din__(string defaultValue) { if (din == null) return defaultValue; return din; }
		public string isLive__(string defaultValue) { if (isLive == null) return defaultValue; return isLive; }
		public string position__(string defaultValue) { if (position == null) return defaultValue; return position; }
		public string sn__(string defaultValue) { if (sn == null) return defaultValue; return sn; }
		public string syncTime__(string defaultValue) { if (syncTime == null) return defaultValue; return syncTime; }
	}
}
