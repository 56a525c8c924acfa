/*
 * Wraps a code, a message and a StreamServerData payload. The payload has three readers over one
 * backing field: data returns it and may log a null, data_ returns a new empty instance for null,
 * and data__ returns a caller default.
 */
namespace com.zalrafen.meta.welink
{
	public class StreamServerResult
	{
		private StreamServerData _data;
		public int code { get; set; }
		public StreamServerData data { get { return (StreamServerData)Stub.GetValue(_data, "data", __needLog); } set { _data = value; } }
		/// <summary>
		/// The new instance is not stored, so each read of a null data_ gives a fresh object, and
		/// changes made to it are lost.
		/// </summary>
		public StreamServerData data_ { get { return (StreamServerData)Stub.GetNotNullValue(_data, "StreamServerResult.data", typeof(StreamServerData), __needLog); } set { _data = value; } }
		public StreamServerData data__(StreamServerData defaultValue) { if (data == null) return defaultValue; return data; }
		public string message { get; set; }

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
		public int code__(int defaultValue) { return code; }
		public string message__(string defaultValue) { if (message == null) return defaultValue; return message; }
	}
}
