/*
 * Holds the position part of a WldWsEvent_Content: string identifiers and location text plus an
 * int level, all as plain auto-properties. Each string reader returns its argument only when the
 * value is null.
 */
#pragma warning disable

namespace com.zalrafen.meta.handle {
    public class WldWsEventPosition {
        public bool __needLog = true;
        public string WId { get; set; }
        public string WId__(string defaultValue) { if (WId == null) return defaultValue; else return WId; }
        public string acsDevIp { get; set; }
        public string acsDevIp__(string defaultValue) { if (acsDevIp == null) return defaultValue; else return acsDevIp; }
        public string areaInfo { get; set; }
        public string areaInfo__(string defaultValue) { if (areaInfo == null) return defaultValue; else return areaInfo; }
        public string building { get; set; }
        public string building__(string defaultValue) { if (building == null) return defaultValue; else return building; }
        public string device_name { get; set; }
        public string device_name__(string defaultValue) { if (device_name == null) return defaultValue; else return device_name; }
        public string din { get; set; }
        public string din__(string defaultValue) { if (din == null) return defaultValue; else return din; }
        public string floor { get; set; }
        public string floor__(string defaultValue) { if (floor == null) return defaultValue; else return floor; }
        /// <summary>
        /// level is an int here, so level__ ignores its argument and returns 0 when level was never
        /// set. WldDeviceStatic also stores level as an int, while VenAlertInfo stores it as a
        /// string.
        /// </summary>
        public int level { get; set; }
        public int level__(int defaultValue) { return level; }
        public string text { get; set; }
        public string text__(string defaultValue) { if (text == null) return defaultValue; else return text; }
        /// <summary>
        /// The only member of this class that calls Stub, because no property here is kept in a
        /// backing field read through it.
        /// </summary>
        public object this[string property] { get { return Stub.GetPropertyValue(this, property); } set { Stub.SetPropertyValue(this, property, value); } }
    }
}
