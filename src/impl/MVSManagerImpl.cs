/*
 * Exposes the remote "mvs" operations as typed methods. Each method packs its arguments into an
 * object array and passes that array to the six-argument Invoke, together with the operation name,
 * the expected result type, a numeric argument and true. It then casts the returned object to that
 * type. The two-argument Invoke works the other way round: it matches a method name string and
 * unpacks a positional argument array into the matching typed method, so a call by name reaches
 * the same six-argument Invoke.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Utilities;
using com.zalrafen.meta;
using com.zalrafen.meta.welink;
using com.zalrafen.meta.handle;

namespace com.zalrafen.impl {
    public class MVSManagerImpl : BaseStub, Service {
        /// <summary>
        /// Unlike every other method in this class, this one passes 0 rather than 30 as the numeric
        /// argument. The cast to string lets a null result through but throws InvalidCastException
        /// for a non-string one.
        /// </summary>
        public string callStreamIpAndToken(string din, string area) {
            return (string)Invoke("mvs", "callStreamIpAndToken", new object[]{din, area}, typeof(string), 0, true);
        }
        public string clearAlarmByDin(string vType, string subType, string din, string status) {
            return (string)Invoke("mvs", "clearAlarmByDin", new object[]{vType, subType, din, status}, typeof(string), 30, true);
        }
        public List<ZalbeVexChart> getAggregateData(string indexId) {
            return (List<ZalbeVexChart>)Invoke("mvs", "getAggregateData", new object[]{indexId}, typeof(List<ZalbeVexChart>), 30, true);
        }
        public List<WldWsEvent_Content> getAlarmList() {
            // Operations without arguments pass an empty array rather than null.
            return (List<WldWsEvent_Content>)Invoke("mvs", "getAlarmList", new object[0], typeof(List<WldWsEvent_Content>), 30, true);
        }
        public WldDevice getDeviceBySn(string sn) {
            return (WldDevice)Invoke("mvs", "getDeviceBySn", new object[]{sn}, typeof(WldDevice), 30, true);
        }
        public string getDeviceStatus() {
            return (string)Invoke("mvs", "getDeviceStatus", new object[0], typeof(string), 30, true);
        }
        public NVRLocalStream getLocalStream(string din, string timeBegin, string length) {
            return (NVRLocalStream)Invoke("mvs", "getLocalStream", new object[]{din, timeBegin, length}, typeof(NVRLocalStream), 30, true);
        }
        public Dictionary<string,object> getStatisticsDataByStep(string p0) {
            return (Dictionary<string,object>)Invoke("mvs", "getStatisticsDataByStep", new object[]{p0}, typeof(Dictionary<string,object>), 30, true);
        }
        /// <summary>
        /// The operation name "getgGasAggregateData" is written both here and in the dispatcher
        /// below. The dispatcher's string match is exact, so renaming the method without changing
        /// both strings breaks calls by name.
        /// </summary>
        public List<ZalbeVexChart> getgGasAggregateData(string indexId) {
            return (List<ZalbeVexChart>)Invoke("mvs", "getgGasAggregateData", new object[]{indexId}, typeof(List<ZalbeVexChart>), 30, true);
        }
        /// <summary>
        /// Dispatches by exact, case-sensitive string comparison and casts each parameter to string
        /// by position. A too-short array throws IndexOutOfRangeException, a non-string argument
        /// throws InvalidCastException, and a null methodName throws NullReferenceException. An
        /// unknown name returns null instead of throwing. Example: ("getLocalStream",
        /// ["d1","0","60"]) calls getLocalStream("d1","0","60"), and any extra elements are
        /// ignored.
        /// </summary>
        public object Invoke(string methodName, object[] parameters) {
            if (methodName.Equals("callStreamIpAndToken")) {
                return callStreamIpAndToken((string)parameters[0], (string)parameters[1]);
            } else if (methodName.Equals("clearAlarmByDin")) {
                return clearAlarmByDin((string)parameters[0], (string)parameters[1], (string)parameters[2], (string)parameters[3]);
            } else if (methodName.Equals("getAggregateData")) {
                return getAggregateData((string)parameters[0]);
            } else if (methodName.Equals("getAlarmList")) {
                return getAlarmList();
            } else if (methodName.Equals("getDeviceBySn")) {
                return getDeviceBySn((string)parameters[0]);
            } else if (methodName.Equals("getDeviceStatus")) {
                return getDeviceStatus();
            } else if (methodName.Equals("getLocalStream")) {
                return getLocalStream((string)parameters[0], (string)parameters[1], (string)parameters[2]);
            } else if (methodName.Equals("getStatisticsDataByStep")) {
                return getStatisticsDataByStep((string)parameters[0]);
            } else if (methodName.Equals("getgGasAggregateData")) {
                return getgGasAggregateData((string)parameters[0]);
            } else return null;
        }
    }
}
