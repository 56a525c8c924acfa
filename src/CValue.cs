using System;

namespace com.zalrafen
{
	/// <summary>
	/// Entry of Stub's answer cache: the answer, when it was stored and when it expires.
	/// </summary>
	public class CValue
	{
		public CValue(object value)
		{
			Value = value;
		}

		public object Value { get; }
		public DateTime UpdateTime { get; set; }
		public DateTime ExpiredTime { get; set; }
	}
}
