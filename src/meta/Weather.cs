/*
 * Holds info and temperature text, readable and writable by property name through the indexer.
 * Each __ accessor returns a caller default in place of null.
 */
namespace com.zalrafen.meta
{
	public class Weather
	{
		public string info { get; set; }
		public string temperature { get; set; }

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
		public string info__(string defaultValue) { if (info == null) return defaultValue; return info; }
		public string temperature__(string defaultValue) { if (temperature == null) return defaultValue; return temperature; }
	}

}
