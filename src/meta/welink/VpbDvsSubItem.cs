/*
 * Holds the same eight integer fields as VpbDvsItem plus a subType string, and is the value type
 * of VpbDvsCountItem.subCount.
 */
namespace com.zalrafen.meta.welink
{
	public class VpbDvsSubItem
	{
		public int count { get; set; }
		public int excp { get; set; }
		public int fault { get; set; }
		public int off { get; set; }
		public int offline { get; set; }
		public int on { get; set; }
		public int online { get; set; }
		public string subType { get; set; }
		public int warning { get; set; }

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
		public int count__(int defaultValue) { return count; }
		public int excp__(int defaultValue) { return excp; }
		public int fault__(int defaultValue) { return fault; }
		public int off__(int defaultValue) { return off; }
		public int offline__(int defaultValue) { return offline; }
		public int on__(int defaultValue) { return on; }
		public int online__(int defaultValue) { return online; }
		/// <summary>
		/// Only subType__ can return its default, since subType is the only reference-typed field
		/// here; the integer accessors return the stored value.
		/// </summary>
		public string subType__(string defaultValue) { if (subType == null) return defaultValue; return subType; }
		public int warning__(int defaultValue) { return warning; }
	}
}
