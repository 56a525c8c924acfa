/*
 * Wraps one event: an int message_type, a bool reserve and a nested WldWsEvent_Content. content
 * reads the private field through Stub.GetValue, content_ reads it through Stub.GetNotNullValue
 * under "WldWsEvent.content", and content__ falls back to its argument only when content is null.
 */
#pragma warning disable

namespace com.zalrafen.meta.handle {
    public class WldWsEvent {
        public bool __needLog = true;
        WldWsEvent_Content _content;
        public WldWsEvent_Content content { get { return (WldWsEvent_Content)Stub.GetValue(_content, "content", __needLog); } set { _content = value; } }
        public WldWsEvent_Content content_ { get { return (WldWsEvent_Content)Stub.GetNotNullValue(_content, "WldWsEvent.content", typeof(WldWsEvent_Content), __needLog); } set { _content = value; } }
        public WldWsEvent_Content content__(WldWsEvent_Content defaultValue) { if (content == null) return defaultValue; else return content; }
        public int message_type { get; set; }
        /// <summary>
        /// message_type__ and reserve__ ignore their argument and return the stored value, which is
        /// 0 or false when unset.
        /// </summary>
        public int message_type__(int defaultValue) { return message_type; }
        public bool reserve { get; set; }
        public bool reserve__(bool defaultValue) { return reserve; }
        public object this[string property] { get { return Stub.GetPropertyValue(this, property); } set { Stub.SetPropertyValue(this, property, value); } }
    }
}
