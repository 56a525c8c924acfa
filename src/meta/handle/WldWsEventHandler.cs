/*
 * Holds a string data and an int type; data__ returns its argument only when data is null, while
 * type__ ignores its argument and returns type, 0 if unset.
 */
#pragma warning disable

namespace com.zalrafen.meta.handle {
    public class WldWsEventHandler {
        public bool __needLog = true;
        public string data { get; set; }
        public string data__(string defaultValue) { if (data == null) return defaultValue; else return data; }
        public int type { get; set; }
        public int type__(int defaultValue) { return type; }
        public object this[string property] { get { return Stub.GetPropertyValue(this, property); } set { Stub.SetPropertyValue(this, property, value); } }
    }
}
