/*
 * Holds one device record: identity strings, int group, type, status and level codes, and a nested
 * WldDeviceContent. Location is stored both as latitude/longitude and as x, y and height doubles.
 * Only content is kept in a private field and read through Stub: content uses GetValue, and
 * content_ uses GetNotNullValue with "WldDeviceStatic.content". Every other member is an
 * auto-property, and its __ reader returns its argument only on null for strings, ignoring it for
 * numbers.
 */
#pragma warning disable

namespace com.zalrafen.meta.welink {
    public class WldDeviceStatic {
        /// <summary>
        /// Passed only to the two Stub reads of content; no other property here consults it.
        /// </summary>
        public bool __needLog = true;
        public string UKey { get; set; }
        public string UKey__(string defaultValue) { if (UKey == null) return defaultValue; else return UKey; }
        public int VCountKey { get; set; }
        /// <summary>
        /// Ignores defaultValue like every int and double reader in this class, so VCountKey__(1)
        /// on a new instance returns 0.
        /// </summary>
        public int VCountKey__(int defaultValue) { return VCountKey; }
        public int VDvsGroup { get; set; }
        public int VDvsGroup__(int defaultValue) { return VDvsGroup; }
        public int VDvsType { get; set; }
        public int VDvsType__(int defaultValue) { return VDvsType; }
        public string WId { get; set; }
        public string WId__(string defaultValue) { if (WId == null) return defaultValue; else return WId; }
        public string building { get; set; }
        public string building__(string defaultValue) { if (building == null) return defaultValue; else return building; }
        public string buildingPoiId { get; set; }
        public string buildingPoiId__(string defaultValue) { if (buildingPoiId == null) return defaultValue; else return buildingPoiId; }
        public string category { get; set; }
        public string category__(string defaultValue) { if (category == null) return defaultValue; else return category; }
        public string color { get; set; }
        public string color__(string defaultValue) { if (color == null) return defaultValue; else return color; }
        /// <summary>
        /// Backing field set by both content and content_. content__ reads through the content
        /// getter, so its null test also goes through Stub.GetValue.
        /// </summary>
        WldDeviceContent _content;
        public WldDeviceContent content { get { return (WldDeviceContent)Stub.GetValue(_content, "content", __needLog); } set { _content = value; } }
        public WldDeviceContent content_ { get { return (WldDeviceContent)Stub.GetNotNullValue(_content, "WldDeviceStatic.content", typeof(WldDeviceContent), __needLog); } set { _content = value; } }
        public WldDeviceContent content__(WldDeviceContent defaultValue) { if (content == null) return defaultValue; else return content; }
        /// <summary>
        /// deviceStatus is an int here, while status below is a separate string; nothing keeps the
        /// two in step.
        /// </summary>
        public int deviceStatus { get; set; }
        public int deviceStatus__(int defaultValue) { return deviceStatus; }
        public string din { get; set; }
        public string din__(string defaultValue) { if (din == null) return defaultValue; else return din; }
        public string floor { get; set; }
        public string floor__(string defaultValue) { if (floor == null) return defaultValue; else return floor; }
        public string floorPoiId { get; set; }
        public string floorPoiId__(string defaultValue) { if (floorPoiId == null) return defaultValue; else return floorPoiId; }
        public double height { get; set; }
        public double height__(double defaultValue) { return height; }
        public string id { get; set; }
        public string id__(string defaultValue) { if (id == null) return defaultValue; else return id; }
        /// <summary>
        /// latitude and longitude are stored independently of x and y; nothing here converts one
        /// pair into the other.
        /// </summary>
        public double latitude { get; set; }
        public double latitude__(double defaultValue) { return latitude; }
        public int level { get; set; }
        public int level__(int defaultValue) { return level; }
        public string linkKey { get; set; }
        public string linkKey__(string defaultValue) { if (linkKey == null) return defaultValue; else return linkKey; }
        public double longitude { get; set; }
        public double longitude__(double defaultValue) { return longitude; }
        public string name { get; set; }
        public string name__(string defaultValue) { if (name == null) return defaultValue; else return name; }
        public string poiCode { get; set; }
        public string poiCode__(string defaultValue) { if (poiCode == null) return defaultValue; else return poiCode; }
        public string poiId { get; set; }
        public string poiId__(string defaultValue) { if (poiId == null) return defaultValue; else return poiId; }
        public string positionText { get; set; }
        public string positionText__(string defaultValue) { if (positionText == null) return defaultValue; else return positionText; }
        public string status { get; set; }
        public string status__(string defaultValue) { if (status == null) return defaultValue; else return status; }
        /// <summary>
        /// syncTime is kept as a string and is not parsed.
        /// </summary>
        public string syncTime { get; set; }
        public string syncTime__(string defaultValue) { if (syncTime == null) return defaultValue; else return syncTime; }
        public string type { get; set; }
        public string type__(string defaultValue) { if (type == null) return defaultValue; else return type; }
        public double x { get; set; }
        public double x__(double defaultValue) { return x; }
        public double y { get; set; }
        public double y__(double defaultValue) { return y; }
        /// <summary>
        /// Reads and writes members by name string through Stub.GetPropertyValue and
        /// Stub.SetPropertyValue.
        /// </summary>
        public object this[string property] { get { return Stub.GetPropertyValue(this, property); } set { Stub.SetPropertyValue(this, property, value); } }
    }
}
