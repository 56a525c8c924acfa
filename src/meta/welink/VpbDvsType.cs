/*
 * Holds integer group and type codes, an isOn flag and a name. The int and bool __ accessors
 * ignore their default, and only name__ returns it in place of null.
 */
namespace com.zalrafen.meta.welink
{
	public class VpbDvsType
	{
		public int VDvsGroup { get; set; }
		public int VDvsType { get; set; }
		public bool isOn { get; set; }
		public string name { get; set; }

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
		public int VDvsGroup__(int defaultValue) { return VDvsGroup; }
		public int VDvsType__(int defaultValue) { return VDvsType; }
		public bool isOn__(bool defaultValue) { return isOn; }
		public string name__(string defaultValue) { if (name == null) return defaultValue; return name; }
	}
}
