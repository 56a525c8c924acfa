/*
 * Holds the content of one event; it is the element type that getAlarmList returns and the type
 * WldWsEvent nests. The strings and the int level are plain auto-properties. extend, handler,
 * image, images, position and processor are each kept in a private field and exposed through
 * readers that share it: a plain getter through Stub.GetValue, an underscore getter through
 * Stub.GetNotNullValue, and a double-underscore method that falls back on null. The two lists have
 * a further _1 getter through Stub.GetNotNullArray, and any setter among these writes the same
 * field.
 */
#pragma warning disable
using System.Collections.Generic;

namespace com.zalrafen.meta.handle {
    public class WldWsEvent_Content {
        /// <summary>
        /// Forwarded as the last argument to each Stub read of the six field-backed properties; it
        /// stays true unless set to false on the instance.
        /// </summary>
        public bool __needLog = true;
        public string advice { get; set; }
        public string advice__(string defaultValue) { if (advice == null) return defaultValue; else return advice; }
        public string description { get; set; }
        public string description__(string defaultValue) { if (description == null) return defaultValue; else return description; }
        Dictionary<string,object> _extend;
        public Dictionary<string,object> extend { get { return (Dictionary<string,object>)Stub.GetValue(_extend, "extend", __needLog); } set { _extend = value; } }
        public Dictionary<string,object> extend_ { get { return (Dictionary<string,object>)Stub.GetNotNullValue(_extend, "WldWsEvent_Content.extend", typeof(Dictionary<string,object>), __needLog); } set { _extend = value; } }
        public Dictionary<string,object> extend__(Dictionary<string,object> defaultValue) { if (extend == null) return defaultValue; else return extend; }
        WldWsEventHandler _handler;
        /// <summary>
        /// The nested handler is read under the short name "handler". handler_ below instead passes
        /// "WldWsEvent_Content.handler" together with the WldWsEventHandler type.
        /// </summary>
        public WldWsEventHandler handler { get { return (WldWsEventHandler)Stub.GetValue(_handler, "handler", __needLog); } set { _handler = value; } }
        public WldWsEventHandler handler_ { get { return (WldWsEventHandler)Stub.GetNotNullValue(_handler, "WldWsEvent_Content.handler", typeof(WldWsEventHandler), __needLog); } set { _handler = value; } }
        /// <summary>
        /// Tests and returns through the handler getter, so Stub.GetValue runs twice when a handler
        /// is present and once when it is null. The image and position readers follow the same
        /// pattern.
        /// </summary>
        public WldWsEventHandler handler__(WldWsEventHandler defaultValue) { if (handler == null) return defaultValue; else return handler; }
        public string id { get; set; }
        public string id__(string defaultValue) { if (id == null) return defaultValue; else return id; }
        WldWsEventImage _image;
        public WldWsEventImage image { get { return (WldWsEventImage)Stub.GetValue(_image, "image", __needLog); } set { _image = value; } }
        public WldWsEventImage image_ { get { return (WldWsEventImage)Stub.GetNotNullValue(_image, "WldWsEvent_Content.image", typeof(WldWsEventImage), __needLog); } set { _image = value; } }
        public WldWsEventImage image__(WldWsEventImage defaultValue) { if (image == null) return defaultValue; else return image; }
        /// <summary>
        /// Backing list written by the setters of images, images_ and images_1 alike, so a list
        /// assigned through any of them is seen by all four readers.
        /// </summary>
        List<string> _images;
        public List<string> images { get { return (List<string>)Stub.GetValue(_images, "images", __needLog); } set { _images = value; } }
        public List<string> images_ { get { return (List<string>)Stub.GetNotNullValue(_images, "WldWsEvent_Content.images", typeof(List<string>), __needLog); } set { _images = value; } }
        /// <summary>
        /// Uses the same field and the same qualified name as images_, but reads through
        /// Stub.GetNotNullArray instead of Stub.GetNotNullValue.
        /// </summary>
        public List<string> images_1 { get { return (List<string>)Stub.GetNotNullArray(_images, "WldWsEvent_Content.images", typeof(List<string>), __needLog); } set { _images = value; } }
        public List<string> images__(List<string> defaultValue) { if (images == null) return defaultValue; else return images; }
        public int level { get; set; }
        /// <summary>
        /// defaultValue is unused, so an event whose level was never set reports 0.
        /// </summary>
        public int level__(int defaultValue) { return level; }
        WldWsEventPosition _position;
        public WldWsEventPosition position { get { return (WldWsEventPosition)Stub.GetValue(_position, "position", __needLog); } set { _position = value; } }
        public WldWsEventPosition position_ { get { return (WldWsEventPosition)Stub.GetNotNullValue(_position, "WldWsEvent_Content.position", typeof(WldWsEventPosition), __needLog); } set { _position = value; } }
        public WldWsEventPosition position__(WldWsEventPosition defaultValue) { if (position == null) return defaultValue; else return position; }
        /// <summary>
        /// Holds untyped elements, so callers reading processor must cast each item themselves.
        /// </summary>
        List<object> _processor;
        public List<object> processor { get { return (List<object>)Stub.GetValue(_processor, "processor", __needLog); } set { _processor = value; } }
        public List<object> processor_ { get { return (List<object>)Stub.GetNotNullValue(_processor, "WldWsEvent_Content.processor", typeof(List<object>), __needLog); } set { _processor = value; } }
        /// <summary>
        /// Mirrors images_1: the processor list is read through Stub.GetNotNullArray under the name
        /// "WldWsEvent_Content.processor".
        /// </summary>
        public List<object> processor_1 { get { return (List<object>)Stub.GetNotNullArray(_processor, "WldWsEvent_Content.processor", typeof(List<object>), __needLog); } set { _processor = value; } }
        public List<object> processor__(List<object> defaultValue) { if (processor == null) return defaultValue; else return processor; }
        public string status { get; set; }
        public string status__(string defaultValue) { if (status == null) return defaultValue; else return status; }
        public string sub_type { get; set; }
        public string sub_type__(string defaultValue) { if (sub_type == null) return defaultValue; else return sub_type; }
        /// <summary>
        /// sub_type_cn and type_cn are separate strings beside sub_type and type; none of them is
        /// derived from another.
        /// </summary>
        public string sub_type_cn { get; set; }
        public string sub_type_cn__(string defaultValue) { if (sub_type_cn == null) return defaultValue; else return sub_type_cn; }
        public string time { get; set; }
        public string time__(string defaultValue) { if (time == null) return defaultValue; else return time; }
        public string type { get; set; }
        public string type__(string defaultValue) { if (type == null) return defaultValue; else return type; }
        public string type_cn { get; set; }
        public string type_cn__(string defaultValue) { if (type_cn == null) return defaultValue; else return type_cn; }
        /// <summary>
        /// Reads and writes any member by its name string through Stub, without going through the
        /// typed readers above.
        /// </summary>
        public object this[string property] { get { return Stub.GetPropertyValue(this, property); } set { Stub.SetPropertyValue(this, property, value); } }
    }
}
