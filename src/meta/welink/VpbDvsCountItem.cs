/*
 * Holds integer group and type codes, a name, eight further integer fields and a subCount
 * dictionary from string keys to VpbDvsSubItem.
 */
using System.Collections.Generic;

namespace com.zalrafen.meta.welink
{
	public class VpbDvsCountItem
	{
		private Dictionary<string, VpbDvsSubItem> _subCount;
		public int VDvsGroup { get; set; }
		public int VDvsType { get; set; }
		public int count { get; set; }
		public int excp { get; set; }
		public int fault { get; set; }
		public string name { get; set; }
		public int off { get; set; }
		public int offline { get; set; }
		public int on { get; set; }
		public int online { get; set; }
		/// <summary>
		/// subCount returns the stored dictionary and logs a null only when both __needLog and
		/// Stub.NeedLog are true. subCount_ returns a new empty dictionary for null without keeping
		/// it, so entries added to that dictionary are lost unless it is assigned back. subCount__
		/// returns the caller's default.
		/// </summary>
		public Dictionary<string, VpbDvsSubItem> subCount { get { return (Dictionary<string, VpbDvsSubItem>)Stub.GetValue(_subCount, "subCount", __needLog); } set { _subCount = value; } }
		public Dictionary<string, VpbDvsSubItem> subCount_ { get { return (Dictionary<string, VpbDvsSubItem>)Stub.GetNotNullValue(_subCount, "VpbDvsCountItem.subCount", typeof(Dictionary<string, VpbDvsSubItem>), __needLog); } set { _subCount = value; } }
		public Dictionary<string, VpbDvsSubItem> subCount__(Dictionary<string, VpbDvsSubItem> defaultValue) { if (subCount == null) return defaultValue; return subCount; }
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
		/// <summary>
		/// Integer accessors ignore their default because an int is never null, so an unset field
		/// returns 0. Only name__ can return its default.
		/// </summary>
		public int VDvsGroup__(int defaultValue) { return VDvsGroup; }
		public int VDvsType__(int defaultValue) { return VDvsType; }
		public int count__(int defaultValue) { return count; }
		public int excp__(int defaultValue) { return excp; }
		public int fault__(int defaultValue) { return fault; }
		public string name__(string defaultValue) { if (name == null) return defaultValue; return name; }
		public int off__(int defaultValue) { return off; }
		public int offline__(int defaultValue) { return offline; }
		public int on__(int defaultValue) { return on; }
		public int online__(int defaultValue) { return online; }
		public int warning__(int defaultValue) { return warning; }
	}
}
