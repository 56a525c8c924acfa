/*
 * Holds an integer code and a message. code__ ignores its default because an int is never null,
 * while message__ returns its default in place of a null message.
 */
namespace com.zalrafen.meta.welink
{
	public class ResultMessage
	{
		public int code { get; set; }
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
