/*
 * Holds a dictionary from int keys to VpbDvsCountItem. data returns it as stored, data_ returns a
 * new empty dictionary for null without storing it, and data__ returns a caller default. Setting
 * __needLog to false stops the null warning.
 */
using System.Collections.Generic;

namespace com.zalrafen.meta.welink
{
	public class VpbDvsCount
	{
		private Dictionary<int, VpbDvsCountItem> _data;
		public Dictionary<int, VpbDvsCountItem> data { get { return (Dictionary<int, VpbDvsCountItem>)Stub.GetValue(_data, "data", __needLog); } set { _data = value; } }
		public Dictionary<int, VpbDvsCountItem> data_ { get { return (Dictionary<int, VpbDvsCountItem>)Stub.GetNotNullValue(_data, "VpbDvsCount.data", typeof(Dictionary<int, VpbDvsCountItem>), __needLog); } set { _data = value; } }
		public Dictionary<int, VpbDvsCountItem> data__(Dictionary<int, VpbDvsCountItem> defaultValue) { if (data == null) return defaultValue; return data; }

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
	}
}
