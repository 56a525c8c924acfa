/*
 * Holds two strings, data and mediaData, and two ints, mediaType and type. data__ and mediaData__
 * fall back to their argument only on null, while mediaType__ and type__ ignore it and return the
 * stored int, 0 if never set.
 */
#pragma warning disable

namespace com.zalrafen.meta.handle {
    public class WldWsEventImage {
        public bool __needLog = true;
        public string data { get; set; }
        public string data__(string defaultValue) { if (data == null) return defaultValue; else return data; }
        public string mediaData { get; set; }
        public string mediaData__(string defaultValue) { if (mediaData == null) return defaultValue; else return mediaData; }
        public int mediaType { get; set; }
        public int mediaType__(int defaultValue) { return mediaType; }
        public int type { get; set; }
        public int type__(int defaultValue) { return type; }
        public object this[string property] { get { return Stub.GetPropertyValue(this, property); } set { Stub.SetPropertyValue(this, property, value); } }
    }
}
