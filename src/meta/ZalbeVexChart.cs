/*
 * One chart point: a time string, a double value and three string values. Access by name goes
 * through Stub's reflection helpers, and __ accessors return a default for null strings.
 */
namespace com.zalrafen.meta
{
	public class ZalbeVexChart
	{
		public string time { get; set; }
		public double value { get; set; }
		public string value1 { get; set; }
		public string value2 { get; set; }
		public string value3 { get; set; }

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
		public string time__(string defaultValue) { if (time == null) return defaultValue; return time; }
		/// <summary>
		/// A double is never null, so the default argument is ignored and the stored value, 0 when
		/// unset, is returned.
		/// </summary>
		public double value__(double defaultValue) { return value; }
		public string value1__(string defaultValue) { if (value1 == null) return defaultValue; return value1; }
		public string value2__(string defaultValue) { if (value2 == null) return defaultValue; return value2; }
		public string value3__(string defaultValue) { if (value3 == null) return defaultValue; return value3; }
	}

}
