/*
 * Holds five string properties and is the payload type of StreamServerResult.data. Access by name
 * goes through Stub's reflection helpers, and __ accessors return a caller default for null.
 */
namespace com.zalrafen.meta.welink
{
	public class StreamServerData
	{
		public string innerip { get; set; }
		public string ip { get; set; }
		public string port { get; set; }
		public string stream_en_key { get; set; }
		public string stream_token { get; set; }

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
		/// An empty string is not null, so it is returned instead of the default.
		/// </summary>
		public string innerip__(string defaultValue) { if (innerip == null) return defaultValue; return innerip; }
		public string ip__(string defaultValue) { if (ip == null) return defaultValue; return ip; }
		public string port__(string defaultValue) { if (port == null) return defaultValue; return port; }
		public string stream_en_key__(string defaultValue) { if (stream_en_key == null) return defaultValue; return stream_en_key; }
		public string stream_token__(string defaultValue) { if (stream_token == null) return defaultValue; return stream_token; }
	}
}
