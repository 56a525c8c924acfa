/*
 * Holds one alert record as settable properties: mostly strings, plus a few ints, longs and
 * doubles. Each property X comes with an X__(defaultValue) reader. For strings and the dictionary
 * it returns the default only when the value is null; for numeric properties it ignores the
 * default and returns the stored value, 0 if never set. The extend dictionary is the only property
 * kept in a private field and read through Stub helpers, which receive __needLog. The string
 * indexer reads and writes any property by name through Stub.
 */
#pragma warning disable
using System.Collections.Generic;

namespace com.zalrafen.meta.handle {
    public class VenAlertInfo {
        /// <summary>
        /// Passed as the last argument to the Stub.GetValue and Stub.GetNotNullValue calls below.
        /// It is true on every instance unless a caller sets it to false before reading extend or
        /// extend_.
        /// </summary>
        public bool __needLog = true;
        public int VDvsType { get; set; }
        /// <summary>
        /// defaultValue is never used because an int cannot be null, so VDvsType__(5) on a new
        /// instance returns 0, not 5. The same holds for every int, long and double reader in this
        /// class.
        /// </summary>
        public int VDvsType__(int defaultValue) { return VDvsType; }
        public string alertType { get; set; }
        /// <summary>
        /// Only null falls back to the default; any non-null string is returned exactly as stored.
        /// Every string reader in this class follows the same rule.
        /// </summary>
        public string alertType__(string defaultValue) { if (alertType == null) return defaultValue; else return alertType; }
        public string areaInfo { get; set; }
        public string areaInfo__(string defaultValue) { if (areaInfo == null) return defaultValue; else return areaInfo; }
        public string building { get; set; }
        public string building__(string defaultValue) { if (building == null) return defaultValue; else return building; }
        public string cameraDin { get; set; }
        public string cameraDin__(string defaultValue) { if (cameraDin == null) return defaultValue; else return cameraDin; }
        public string deviceId { get; set; }
        public string deviceId__(string defaultValue) { if (deviceId == null) return defaultValue; else return deviceId; }
        public string deviceName { get; set; }
        public string deviceName__(string defaultValue) { if (deviceName == null) return defaultValue; else return deviceName; }
        public string deviceNo { get; set; }
        public string deviceNo__(string defaultValue) { if (deviceNo == null) return defaultValue; else return deviceNo; }
        public string deviceStatus { get; set; }
        public string deviceStatus__(string defaultValue) { if (deviceStatus == null) return defaultValue; else return deviceStatus; }
        /// <summary>
        /// Backing field shared by extend, extend_ and extend__. The setters of extend and extend_
        /// both write it, so a value assigned through either is seen by all three readers.
        /// </summary>
        Dictionary<string,object> _extend;
        /// <summary>
        /// Reads go through Stub.GetValue with the bare name "extend" and __needLog rather than
        /// returning the field directly.
        /// </summary>
        public Dictionary<string,object> extend { get { return (Dictionary<string,object>)Stub.GetValue(_extend, "extend", __needLog); } set { _extend = value; } }
        /// <summary>
        /// Reads the same field through Stub.GetNotNullValue, which also receives the
        /// class-qualified name "VenAlertInfo.extend" and the dictionary type.
        /// </summary>
        public Dictionary<string,object> extend_ { get { return (Dictionary<string,object>)Stub.GetNotNullValue(_extend, "VenAlertInfo.extend", typeof(Dictionary<string,object>), __needLog); } set { _extend = value; } }
        /// <summary>
        /// Tests and returns through the extend getter rather than the field, so Stub.GetValue runs
        /// twice when extend is set and once when it is null.
        /// </summary>
        public Dictionary<string,object> extend__(Dictionary<string,object> defaultValue) { if (extend == null) return defaultValue; else return extend; }
        public string floor { get; set; }
        public string floor__(string defaultValue) { if (floor == null) return defaultValue; else return floor; }
        public double height { get; set; }
        public double height__(double defaultValue) { return height; }
        public string id { get; set; }
        public string id__(string defaultValue) { if (id == null) return defaultValue; else return id; }
        public int imageType { get; set; }
        public int imageType__(int defaultValue) { return imageType; }
        public string imgId { get; set; }
        public string imgId__(string defaultValue) { if (imgId == null) return defaultValue; else return imgId; }
        public string imgUrl { get; set; }
        public string imgUrl__(string defaultValue) { if (imgUrl == null) return defaultValue; else return imgUrl; }
        public string info { get; set; }
        public string info__(string defaultValue) { if (info == null) return defaultValue; else return info; }
        public long lastChangeTime { get; set; }
        public long lastChangeTime__(long defaultValue) { return lastChangeTime; }
        public double lat { get; set; }
        public double lat__(double defaultValue) { return lat; }
        public string level { get; set; }
        public string level__(string defaultValue) { if (level == null) return defaultValue; else return level; }
        public string levelCn { get; set; }
        public string levelCn__(string defaultValue) { if (levelCn == null) return defaultValue; else return levelCn; }
        public double lon { get; set; }
        public double lon__(double defaultValue) { return lon; }
        public string positionText { get; set; }
        public string positionText__(string defaultValue) { if (positionText == null) return defaultValue; else return positionText; }
        public string processId { get; set; }
        public string processId__(string defaultValue) { if (processId == null) return defaultValue; else return processId; }
        public string processName { get; set; }
        public string processName__(string defaultValue) { if (processName == null) return defaultValue; else return processName; }
        public string status { get; set; }
        public string status__(string defaultValue) { if (status == null) return defaultValue; else return status; }
        public string subType { get; set; }
        public string subType__(string defaultValue) { if (subType == null) return defaultValue; else return subType; }
        public string subTypeCn { get; set; }
        public string subTypeCn__(string defaultValue) { if (subTypeCn == null) return defaultValue; else return subTypeCn; }
        /// <summary>
        /// sub_type is stored separately from subType and subTypeCn; setting one leaves the others
        /// unchanged.
        /// </summary>
        public string sub_type { get; set; }
        public string sub_type__(string defaultValue) { if (sub_type == null) return defaultValue; else return sub_type; }
        public string time { get; set; }
        public string time__(string defaultValue) { if (time == null) return defaultValue; else return time; }
        public long timestamp { get; set; }
        public long timestamp__(long defaultValue) { return timestamp; }
        public string title { get; set; }
        public string title__(string defaultValue) { if (title == null) return defaultValue; else return title; }
        public string type { get; set; }
        public string type__(string defaultValue) { if (type == null) return defaultValue; else return type; }
        public string typeCn { get; set; }
        public string typeCn__(string defaultValue) { if (typeCn == null) return defaultValue; else return typeCn; }
        public long uuid { get; set; }
        public long uuid__(long defaultValue) { return uuid; }
        public double x { get; set; }
        public double x__(double defaultValue) { return x; }
        public double y { get; set; }
        public double y__(double defaultValue) { return y; }
        /// <summary>
        /// Hands this instance and the property name string to Stub.GetPropertyValue and
        /// Stub.SetPropertyValue; the class itself does no name lookup or type check.
        /// </summary>
        public object this[string property] { get { return Stub.GetPropertyValue(this, property); } set { Stub.SetPropertyValue(this, property, value); } }
    }
}
