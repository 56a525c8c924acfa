/*
 * Holds one device status record. It shares UKey, VCountKey, VDvsGroup, VDvsType, WId,
 * buildingPoiId, deviceStatus, din, floor, linkKey, poiCode, syncTime and content with
 * WldDeviceStatic. It adds deviceName, deviceType, productId, buildingId and two event time
 * fields. Only content is held in a private field and read through Stub with __needLog; the rest
 * are auto-properties whose __ readers fall back on null for strings and ignore the argument for
 * numbers.
 */
#pragma warning disable

namespace com.zalrafen.meta.welink {
    public class WldDeviceStatus {
        public bool __needLog = true;
        public string UKey { get; set; }
        public string UKey__(string defaultValue) { if (UKey == null) return defaultValue; else return UKey; }
        public int VCountKey { get; set; }
        public int VCountKey__(int defaultValue) { return VCountKey; }
        public int VDvsGroup { get; set; }
        public int VDvsGroup__(int defaultValue) { return VDvsGroup; }
        public int VDvsType { get; set; }
        public int VDvsType__(int defaultValue) { return VDvsType; }
        public string WId { get; set; }
        public string WId__(string defaultValue) { if (WId == null) return defaultValue; else return WId; }
        public string buildingId { get; set; }
        public string buildingId__(string defaultValue) { if (buildingId == null) return defaultValue; else return buildingId; }
        public string buildingPoiId { get; set; }
        public string buildingPoiId__(string defaultValue) { if (buildingPoiId == null) return defaultValue; else return buildingPoiId; }
        /// <summary>
        /// Shared by the setters of content and content_. content_ passes "WldDeviceStatus.content"
        /// and the WldDeviceContent type to Stub.GetNotNullValue.
        /// </summary>
        WldDeviceContent _content;
        public WldDeviceContent content { get { return (WldDeviceContent)Stub.GetValue(_content, "content", __needLog); } set { _content = value; } }
        public WldDeviceContent content_ { get { return (WldDeviceContent)Stub.GetNotNullValue(_content, "WldDeviceStatus.content", typeof(WldDeviceContent), __needLog); } set { _content = value; } }
        public WldDeviceContent content__(WldDeviceContent defaultValue) { if (content == null) return defaultValue; else return content; }
        public string deviceName { get; set; }
        public string deviceName__(string defaultValue) { if (deviceName == null) return defaultValue; else return deviceName; }
        /// <summary>
        /// deviceStatus__ ignores its argument, so a record whose status code was never set reads
        /// as 0.
        /// </summary>
        public int deviceStatus { get; set; }
        public int deviceStatus__(int defaultValue) { return deviceStatus; }
        public string deviceType { get; set; }
        public string deviceType__(string defaultValue) { if (deviceType == null) return defaultValue; else return deviceType; }
        public string din { get; set; }
        public string din__(string defaultValue) { if (din == null) return defaultValue; else return din; }
        /// <summary>
        /// The event time is carried twice, as the string eventTime and the long eventTs, and the
        /// two are set independently. eventTs__ returns 0 rather than its argument when eventTs is
        /// unset.
        /// </summary>
        public string eventTime { get; set; }
        public string eventTime__(string defaultValue) { if (eventTime == null) return defaultValue; else return eventTime; }
        public long eventTs { get; set; }
        public long eventTs__(long defaultValue) { return eventTs; }
        public string floor { get; set; }
        public string floor__(string defaultValue) { if (floor == null) return defaultValue; else return floor; }
        public string linkKey { get; set; }
        public string linkKey__(string defaultValue) { if (linkKey == null) return defaultValue; else return linkKey; }
        public string poiCode { get; set; }
        public string poiCode__(string defaultValue) { if (poiCode == null) return defaultValue; else return poiCode; }
        public string productId { get; set; }
        public string productId__(string defaultValue) { if (productId == null) return defaultValue; else return productId; }
        public string syncTime { get; set; }
        public string syncTime__(string defaultValue) { if (syncTime == null) return defaultValue; else return syncTime; }
        /// <summary>
        /// Hands this instance and the name string to Stub for reads and writes by property name.
        /// </summary>
        public object this[string property] { get { return Stub.GetPropertyValue(this, property); } set { Stub.SetPropertyValue(this, property, value); } }
    }
}
