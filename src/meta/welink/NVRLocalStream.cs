/*
 * Holds thirteen string properties, all readable and writable by name through the indexer. Each
 * has a __ accessor that returns a caller default in place of null.
 */
namespace com.zalrafen.meta.welink
{
	public class NVRLocalStream
	{
		public string cmd { get; set; }
		public string length { get; set; }
		public string natip { get; set; }
		public string oldHandler { get; set; }
		public string recordHandler { get; set; }
		public string server_innerip { get; set; }
		public string server_ip { get; set; }
		public string server_port { get; set; }
		public string sm4_vector { get; set; }
		public string stream_en_key { get; set; }
		public string stream_id { get; set; }
		public string stream_token { get; set; }
		public string timeBegin { get; set; }

		/// <summary>
		/// The name must match a property exactly, case included, and the work goes through
		/// Stub.GetPropertyValue and SetPropertyValue. An unknown name reads as null and ignores
		/// writes, and errors are logged, not thrown.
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
		/// Each __ accessor returns the caller's default only for null. An empty string is returned
		/// as stored.
		/// </summary>
		public string cmd__(string defaultValue) { if (cmd == null) return defaultValue; return cmd; }
		public string length__(string defaultValue) { if (length == null) return defaultValue; return length; }
		public string natip__(string defaultValue) { if (natip == null) return defaultValue; return natip; }
		public string oldHandler__(string defaultValue) { if (oldHandler == null) return defaultValue; return oldHandler; }
		public string recordHandler__(string defaultValue) { if (recordHandler == null) return defaultValue; return recordHandler; }
		public string server_innerip__(string defaultValue) { if (server_innerip == null) return defaultValue; return server_innerip; }
		public string server_ip__(string defaultValue) { if (server_ip == null) return defaultValue; return server_ip; }
		public string server_port__(string defaultValue) { if (server_port == null) return defaultValue; return server_port; }
		public string sm4_vector__(string defaultValue) { if (sm4_vector == null) return defaultValue; return sm4_vector; }
		public string stream_en_key__(string defaultValue) { if (stream_en_key == null) return defaultValue; return stream_en_key; }
		public string stream_id__(string defaultValue) { if (stream_id == null) return defaultValue; return stream_id; }
		public string stream_token__(string defaultValue) { if (stream_token == null) return defaultValue; return stream_token; }
		public string timeBegin__(string defaultValue) { if (timeBegin == null) return defaultValue; return timeBegin; }
	}
}
