/*
 * Exposes the operations of the zalbevex service as typed methods and also lets them be called by
 * name. Each typed method packs its arguments into an object array in declared order, calls the
 * inherited six-argument Invoke with the expected result type, and casts what comes back to that
 * type. The two-argument Invoke from Service works the other way: it picks a typed method by name,
 * unpacks the positional array with casts and calls it, so a by-name call ends up in the same
 * inherited Invoke. The class declares no fields of its own.
 */
namespace com.zalrafen.impl {
    using System;
    using com.zalrafen.meta.welink;
    using com.zalrafen.meta;
    using System.Collections.Generic;
    using com.zalrafen.meta.handle;
    
    
    /// <summary>
    /// Proxy whose public methods all forward to the "zalbevex" service through the inherited
    /// Invoke, passing the method name, the arguments in declared order, the expected result type
    /// and two further settings.
    /// </summary>
    public class ZalbeVexManagerImpl : BaseStub, Service {
        
        /// <summary>
        /// The only call passing 0 as the fifth Invoke argument alongside findStatusById; every
        /// other call passes 30.
        /// </summary>
        public string callStreamIpAndToken(string din, string area) {
            // The cast accepts only a string or null from the inherited Invoke; any other runtime
            // type throws InvalidCastException, and the same holds for every cast-returning method
            // below.
            return (string)this.Invoke("zalbevex", "callStreamIpAndToken", new object[] {
                        din,
                        area}, typeof(string), 0, true);
        }
        
        public string clearAlarmByDin(string vType, string subType, string din, string status) {
            // All four parameters are strings, so reordering them in this array still compiles;
            // the by-name Invoke below reads the same four positions.
            return (string)this.Invoke("zalbevex", "clearAlarmByDin", new object[] {
                        vType,
                        subType,
                        din,
                        status}, typeof(string), 30, true);
        }
        
        public WldDeviceStatus findStatusById(string wid) {
            return (WldDeviceStatus)this.Invoke("zalbevex", "findStatusById", new object[] {
                        wid}, typeof(WldDeviceStatus), 0, true);
        }
        
        public System.Collections.Generic.List<ZalbeVexChart> getAggregateData(string indexId) {
            // typeof yields the closed type List<ZalbeVexChart>, so the inherited Invoke is told
            // the element type as well as the list type.
            return (System.Collections.Generic.List<ZalbeVexChart>)this.Invoke("zalbevex", "getAggregateData", new object[] {
                        indexId}, typeof(System.Collections.Generic.List<ZalbeVexChart>), 30, true);
        }
        
        public System.Collections.Generic.List<ZalbeVexChart> getAlarmAnalysis() {
            // Parameterless operations pass an empty array, not null.
            return (System.Collections.Generic.List<ZalbeVexChart>)this.Invoke("zalbevex", "getAlarmAnalysis", new object[0], typeof(System.Collections.Generic.List<ZalbeVexChart>), 30, true);
        }
        
        public VenAlertInfo getAlarmLatestHint() {
            return (VenAlertInfo)this.Invoke("zalbevex", "getAlarmLatestHint", new object[0], typeof(VenAlertInfo), 30, true);
        }

        public System.Collections.Generic.List<VpbDvsCountItem> getAllDvsCount() {
            return (System.Collections.Generic.List<VpbDvsCountItem>)this.Invoke("zalbevex", "getAllDvsCount", new object[0], typeof(System.Collections.Generic.List<VpbDvsCountItem>), 30, true);
        }
        
        public System.Collections.Generic.List<WldDeviceStatic> getCameraDeviceStatistics(string p0) {
            return (System.Collections.Generic.List<WldDeviceStatic>)this.Invoke("zalbevex", "getCameraDeviceStatistics", new object[] {
                        p0}, typeof(System.Collections.Generic.List<WldDeviceStatic>), 30, true);
        }
        
        public System.Collections.Generic.List<VenAlertInfo> getDeviceFaultList(string num) {
            return (System.Collections.Generic.List<VenAlertInfo>)this.Invoke("zalbevex", "getDeviceFaultList", new object[] {
                        num}, typeof(System.Collections.Generic.List<VenAlertInfo>), 30, true);
        }
        
        /// <summary>
        /// floor and location go first, then the two ints, which are boxed into the array as Int32
        /// values.
        /// </summary>
        public VpbDvsCountItem getDeviceStatistics(string floor, string location, int VDvsGroup, int VDvsType) {
            return (VpbDvsCountItem)this.Invoke("zalbevex", "getDeviceStatistics", new object[] {
                        floor,
                        location,
                        VDvsGroup,
                        VDvsType}, typeof(VpbDvsCountItem), 30, true);
        }
        
        public System.Collections.Generic.List<VenAlertInfo> getEnvironmentDeviceFaultList() {
            return (System.Collections.Generic.List<VenAlertInfo>)this.Invoke("zalbevex", "getEnvironmentDeviceFaultList", new object[0], typeof(System.Collections.Generic.List<VenAlertInfo>), 30, true);
        }
        
        public VenAlertInfo getVideoAlarmByDin(string din) {
            return (VenAlertInfo)this.Invoke("zalbevex", "getVideoAlarmByDin", new object[] {
                        din}, typeof(VenAlertInfo), 30, true);
        }

        public System.Collections.Generic.List<VenAlertInfo> getVideoAlarmList() {
            return (System.Collections.Generic.List<VenAlertInfo>)this.Invoke("zalbevex", "getVideoAlarmList", new object[0], typeof(System.Collections.Generic.List<VenAlertInfo>), 30, true);
        }
        
        public Weather getWeatherReal() {
            // A null result casts to null without error, so callers of this and the other
            // reference-returning methods must handle null.
            return (Weather)this.Invoke("zalbevex", "getWeatherReal", new object[0], typeof(Weather), 30, true);
        }
        
        public System.Collections.Generic.List<WldDeviceStatic> getWelinkDeviceList(string floor, int VDvsGroup, int VDvsType, int deviceStatus, string location) {
            // Position 4 holds the string location after three boxed ints; the by-name dispatch
            // for this method reads the same layout.
            return (System.Collections.Generic.List<WldDeviceStatic>)this.Invoke("zalbevex", "getWelinkDeviceList", new object[] {
                        floor,
                        VDvsGroup,
                        VDvsType,
                        deviceStatus,
                        location}, typeof(System.Collections.Generic.List<WldDeviceStatic>), 30, true);
        }
        
        public System.Collections.Generic.List<VpbDvsType> queryAll() {
            return (System.Collections.Generic.List<VpbDvsType>)this.Invoke("zalbevex", "queryAll", new object[0], typeof(System.Collections.Generic.List<VpbDvsType>), 30, true);
        }
        
        public VpbDvsType queryById(int dvsType) {
            return (VpbDvsType)this.Invoke("zalbevex", "queryById", new object[] {
                        dvsType}, typeof(VpbDvsType), 30, true);
        }
        
        /// <summary>
        /// Matches methodName with ordinal, case-sensitive string.Equals against each known name in
        /// turn and forwards to the typed method; a null methodName throws NullReferenceException
        /// before any match.
        /// </summary>
        public object Invoke(string methodName, object[] parameters) {
            if (methodName.Equals("callStreamIpAndToken")) {
                // Each argument is cast from its position: a null element passes through as a null
                // string, a non-string throws InvalidCastException, and an array shorter than
                // needed throws IndexOutOfRangeException.
                return this.callStreamIpAndToken((string)parameters[0], (string)parameters[1]);
            }
            if (methodName.Equals("clearAlarmByDin")) {
                return this.clearAlarmByDin((string)parameters[0], (string)parameters[1], (string)parameters[2], (string)parameters[3]);
            }
            if (methodName.Equals("findStatusById")) {
                return this.findStatusById((string)parameters[0]);
            }
            if (methodName.Equals("getAggregateData")) {
                return this.getAggregateData((string)parameters[0]);
            }
            if (methodName.Equals("getAlarmAnalysis")) {
                // Parameterless cases never read parameters, so a null array is accepted for them;
                // the cases with arguments dereference it.
                return this.getAlarmAnalysis();
            }
            if (methodName.Equals("getAlarmLatestHint")) {
                return this.getAlarmLatestHint();
            }
            if (methodName.Equals("getAllDvsCount")) {
                return this.getAllDvsCount();
            }
            if (methodName.Equals("getCameraDeviceStatistics")) {
                return this.getCameraDeviceStatistics((string)parameters[0]);
            }
            if (methodName.Equals("getDeviceFaultList")) {
                return this.getDeviceFaultList((string)parameters[0]);
            }
            if (methodName.Equals("getDeviceStatistics")) {
                // (int) here unboxes, so the element must be a boxed Int32: for example {"2",
                // "east", 1, 4} works, while a boxed long 4L throws InvalidCastException and a
                // null element throws NullReferenceException.
                return this.getDeviceStatistics((string)parameters[0], (string)parameters[1], (int)parameters[2], (int)parameters[3]);
            }
            if (methodName.Equals("getEnvironmentDeviceFaultList")) {
                return this.getEnvironmentDeviceFaultList();
            }
            if (methodName.Equals("getVideoAlarmByDin")) {
                return this.getVideoAlarmByDin((string)parameters[0]);
            }
            if (methodName.Equals("getVideoAlarmList")) {
                return this.getVideoAlarmList();
            }
            if (methodName.Equals("getWeatherReal")) {
                return this.getWeatherReal();
            }
            if (methodName.Equals("getWelinkDeviceList")) {
                // Expects string, int, int, int, string at positions 0 to 4, mirroring the array
                // built in getWelinkDeviceList.
                return this.getWelinkDeviceList((string)parameters[0], (int)parameters[1], (int)parameters[2], (int)parameters[3], (string)parameters[4]);
            }
            if (methodName.Equals("queryAll")) {
                return this.queryAll();
            }
            if (methodName.Equals("queryById")) {
                // dvsType must arrive as a boxed Int32, as in the array queryById itself builds.
                return this.queryById((int)parameters[0]);
            }

            // Unrecognised names fall through to null, which callers cannot tell apart from a
            // typed method that returned null.
            return null;
        }
    }
}
