/*
 * Holds two string-keyed dictionaries of untyped values, events and properties, each behind one
 * backing field with three readers. The plain property returns the field and may log a null, the
 * single-underscore property returns a new empty dictionary for null, and the double-underscore
 * method returns a caller default.
 */
using System.Collections.Generic;

namespace com.zalrafen.meta.welink
{
	public class WldDeviceContent
	{
		private Dictionary<string, object> _events;
		private Dictionary<string, object> _properties;
		public Dictionary<string, object> events { get { return (Dictionary<string, object>)Stub.GetValue(_events, "events", __needLog); } set { _events = value; } }
		/// <summary>
		/// The empty dictionary from events_ is not kept, so items added to it are lost unless it
		/// is assigned back.
		/// </summary>
		public Dictionary<string, object> events_ { get { return (Dictionary<string, object>)Stub.GetNotNullValue(_events, "WldDeviceContent.events", typeof(Dictionary<string, object>), __needLog); } set { _events = value; } }
		public Dictionary<string, object> events__(Dictionary<string, object> defaultValue) { if (events == null) return defaultValue; return events; }
		public Dictionary<string, object> properties { get { return (Dictionary<string, object>)Stub.GetValue(_properties, "properties", __needLog); } set { _properties = value; } }
		/// <summary>
		/// properties_ behaves the same way: a new empty dictionary for null, never stored in the
		/// backing field.
		/// </summary>
		public Dictionary<string, object> properties_ { get { return (Dictionary<string, object>)Stub.GetNotNullValue(_properties, "WldDeviceContent.properties", typeof(Dictionary<string, object>), __needLog); } set { _properties = value; } }
		public Dictionary<string, object> properties__(Dictionary<string, object> defaultValue) { if (properties == null) return defaultValue; return properties; }

		/// <summary>
		/// this["properties"] returns the whole properties dictionary, not an entry in it.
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
	}
}
