/*
 * Calls remote service methods over HTTP POST and caches their deserialized results. It also
 * supplies the reflection helpers that the data classes use for null-safe and by-name property
 * access. Invoke builds a cache key from the service, method and arguments, and returns the cached
 * value until it expires. Otherwise it calls RequestServer, which signs the request in
 * PrepareRequest, posts the arguments as form fields and unwraps the JSON reply. Subclasses supply
 * the server base URL and the signing key. The thread-local NeedLog flag is off while keys and
 * bodies are built and replies are deserialized, so GetValue stays quiet about nulls met during
 * that work.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Utilities.Tools;

namespace com.zalrafen
{
	public abstract class Stub
	{
		/// <summary>
		/// Returns the value unchanged. A null is only logged when both the caller's flag and this
		/// thread's NeedLog are true.
		/// </summary>
		public static object GetValue(object value, string field, bool needLog)
		{
			if (value == null && needLog && NeedLog.Value)
				Log.Warning("Stub", "Field " + field + " is null.");
			return value;
		}

		/// <summary>
		/// Replaces a null with an empty array for array types, or with a parameterless-constructor
		/// instance otherwise, such as an empty Dictionary. The new value is only returned, never
		/// stored. If construction throws, for example for string or an abstract type, the error is
		/// logged and null is returned.
		/// </summary>
		public static object GetNotNullValue(object value, string field, Type propertyType, bool needLog)
		{
			try
			{
				var result = GetValue(value, field, needLog);
				if (result == null)
				{
					if (propertyType.IsArray)
						result = Array.CreateInstance(propertyType.GetElementType(), 0);
					else
						result = Activator.CreateInstance(propertyType);
				}

				return result;
			}
			catch (Exception ex)
			{
				Log.Error("Stub", ex);
			}
			return null;
		}

		/// <summary>
		/// GetNotNullArray finds this method by name through reflection, to get default(T) for an
		/// element type known only at run time, so renaming it breaks that lookup.
		/// </summary>
		public static T GetDefaultGeneric<T>()
		{
			return default(T);
		}

		/// <summary>
		/// Never hands back an empty array or List&lt;T&gt;. Null or zero-length input becomes a
		/// one-element array or list holding a default value: default(T) for primitives, string and
		/// DateTime, otherwise a new instance. A string element therefore stays null.
		/// </summary>
		public static object GetNotNullArray(object value, string field, Type propertyType, bool needLog)
		{
			var result = GetValue(value, field, needLog);
			// For List<T> the element type is the generic argument; for arrays it comes from
			// GetElementType.
			var isList = propertyType.IsGenericType && propertyType.GetGenericTypeDefinition() == typeof(List<>);
			var elementType = isList ? propertyType.GetGenericArguments()[0] : propertyType.GetElementType();
			if (result == null)
			{
				// A null value whose type is neither an array nor a List<T> stays null.
				if (propertyType.IsArray || isList)
				{
					result = Array.CreateInstance(elementType, 1);
					try
					{
						// If building the element fails, the error is logged and the slot keeps
						// the array's own default.
						if ((elementType.IsPrimitive) || (elementType == typeof(string)) || (elementType == typeof(DateTime)))
							((Array)result).SetValue(typeof(Stub).GetRuntimeMethod("GetDefaultGeneric", new Type[] { }).MakeGenericMethod(elementType).Invoke(null, null), 0);
						else
							((Array)result).SetValue(Activator.CreateInstance(elementType), 0);
					}
					catch (Exception ex)
					{
						Log.Error("Stub", ex);
					}
				}
			}
			else
			{
				// A non-null value must be an ICollection, or this cast throws out of the method.
				// Non-empty collections pass through unchanged.
				if (((ICollection)result).Count == 0)
				{
					result = Array.CreateInstance(elementType, 1);
					try
					{
						if ((elementType.IsPrimitive) || (elementType == typeof(string)) || (elementType == typeof(DateTime)))
							((Array)result).SetValue(typeof(Stub).GetRuntimeMethod("GetDefaultGeneric", new Type[] { }).MakeGenericMethod(elementType).Invoke(null, null), 0);
						else
							((Array)result).SetValue(Activator.CreateInstance(elementType), 0);
					}
					catch (Exception ex)
					{
						Log.Error("Stub", ex);
					}
				}
			}

			// A list is built as a one-element array first, then copied into a new List<T>.
			if (isList && result is Array)
				result = Activator.CreateInstance(propertyType, result);
			return result;
		}

		/// <summary>
		/// Walks from the runtime type up through its base types and takes the first declared
		/// property with this exact, case-sensitive name, public or not, instance or static. A
		/// derived declaration therefore hides a base one. Returns null for an unknown or
		/// write-only property, a null obj, or a getter that throws; the failing cases are logged.
		/// </summary>
		public static object GetPropertyValue(object obj, string property)
		{
			try
			{
				var type = obj.GetType();
				PropertyInfo info = null;
				while (type != null)
				{
					info = type.GetProperty(property, BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
					if (info != null)
					{
						break;
					}
					type = type.BaseType;
				}

				if (info != null)
					if (info.CanRead)
						return info.GetValue(obj, null);
			}
			catch (Exception ex)
			{
				Log.Error("Stub", ex);
			}

			return null;
		}

		/// <summary>
		/// Uses the same lookup as GetPropertyValue. An unknown or read-only name is ignored, and a
		/// type mismatch or a throwing setter is logged instead of thrown.
		/// </summary>
		public static void SetPropertyValue(object obj, string property, object value)
		{
			try
			{
				var type = obj.GetType();
				PropertyInfo info = null;
				while (type != null)
				{
					info = type.GetProperty(property, BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
					if (info != null)
					{
						break;
					}
					type = type.BaseType;
				}

				if (info != null)
					if (info.CanWrite)
						info.SetValue(obj, value, null);
			}
			catch (Exception ex)
			{
				Log.Error("Stub", ex);
			}
		}

		/// <summary>
		/// Shape of the reply envelope. res holds the result as a JSON string, which RequestServer
		/// deserializes a second time into the requested type.
		/// </summary>
		private class DroneMessage
		{
			public string res { get; set; }
			public string bizerror { get; set; }
		}

		/// <summary>
		/// Sent on every request as the RealData header, with the text "True" or "False".
		/// </summary>
		public static bool RealData = true;
		/// <summary>
		/// A ThreadLocal&lt;bool&gt; starts false, so a thread logs null warnings only after
		/// something on it sets the flag true. GetRequestKey and RequestServer both do so on exit.
		/// </summary>
		public static ThreadLocal<bool> NeedLog = new ThreadLocal<bool>();

		/// <summary>
		/// Keyed first by "service|method", then by the argument key from GetRequestKey. The
		/// dictionary is static, so all Stub instances share it.
		/// </summary>
		private static readonly Dictionary<string, Dictionary<string, CValue>> _cache =
			new Dictionary<string, Dictionary<string, CValue>>();

		/// <summary>
		/// Inner dictionaries still held by a running Invoke become detached, so that call's write
		/// lands outside the cache.
		/// </summary>
		public static void CleanCache()
		{
			lock (_cache)
			{
				_cache.Clear();
			}
		}

		/// <summary>
		/// lifeCycle is in seconds: a result fetched at time t with lifeCycle 60 is served from the
		/// cache until t+60s. Any exception is logged and gives null.
		/// </summary>
		public object Invoke(string service, string name, object[] parameters, Type returnType, int lifeCycle,
			bool logNull)
		{
			try
			{
				object result;
				var keys = GetRequestKey(service, name, parameters);
				Dictionary<string, CValue> dic;
				var serviceKey = keys[0];
				lock (_cache)
				{
					if (_cache.ContainsKey(serviceKey))
					{
						dic = _cache[serviceKey];
					}
					else
					{
						dic = new Dictionary<string, CValue>();
						_cache[serviceKey] = dic;
					}
				}

				var tagKey = keys[1];
				// The per-service dictionary is shared between threads, so it is read and written
				// under its own lock.
				CValue cached;
				lock (dic)
				{
					dic.TryGetValue(tagKey, out cached);
				}
				// An entry counts as expired only when now is strictly after its ExpiredTime.
				if (cached == null || DateTime.Now.CompareTo(cached.ExpiredTime) > 0)
				{
					HttpStatusCode status;
					result = RequestServer(service, name, parameters, returnType,out status);
					// Null results are never cached, so the next call retries the server.
					if (result != null)
					{
						var cValue = new CValue(result);
						cValue.UpdateTime = DateTime.Now;
						cValue.ExpiredTime = DateTime.Now.AddSeconds(lifeCycle);
						lock (dic)
						{
							dic[tagKey] = cValue;
						}
					}
					else
					{
						// On a failed non-OK request with an older entry, the entry's expiry moves
						// min(30, lifeCycle) seconds past its old expiry, not past now. With
						// lifeCycle 300 that is 30 seconds. This call still returns null, not the
						// stale value.
						if (status!=HttpStatusCode.OK&&cached != null)
						{
							cached.ExpiredTime = cached.ExpiredTime.AddSeconds(Math.Min(30, lifeCycle));
						}
						if (logNull && returnType != typeof(void))
						{
							Log.Warning("Stub","Result of " + service + "." + name + " is null.");
						}
					}
				}
				else
				{
					result = cached.Value;
				}

				return result;
			}
			catch (Exception ex)
			{
				Log.Error("Stub", ex);
				return null;
			}
		}

		/// <summary>
		/// Each parameter adds its text and "|", a null one "|" alone, so (null, 5) maps to "|5|" and
		/// (5, null) to "5||". Primitives, strings and dates use ToString; other values use JSON.
		/// </summary>
		private string[] GetRequestKey(string service, string name, object[] parameters)
		{
			// JSON serialization of data objects runs their getters, which call GetValue, so
			// warnings are switched off here. The finally block turns them back on even after an
			// error.
			NeedLog.Value = false;
			var serviceKey = service + "|" + name;
			var tagKey = "";
			//不区分type
			try
			{
				// A null and an empty argument array both map to the same key "<null>".
				if (parameters == null || parameters.Length == 0)
					tagKey += "<null>";
				else
				{
					foreach (var o in parameters)
					{
						if (o != null)
						{
							if (o.GetType().IsPrimitive || (o is String) || (o is DateTime))
								tagKey += o + "|";
							else
								tagKey += JsonConvert.SerializeObject(o) + "|";
						}
						else
							tagKey += "|";
					}
				}
			}
			catch (Exception e)
			{
				// If serialization throws, the partial key built so far is still returned.
				Log.Debug("Stub", e);
			}
			finally
			{
				NeedLog.Value = true;
			}

			return new[] {serviceKey, tagKey};
		}

		/// <summary>
		/// Returns the reply's res field deserialized to returnType, or null on any failure. status
		/// reports the HTTP code, with NotFound for WebExceptions and other exceptions.
		/// </summary>
		private object RequestServer(string service, string name, object[] parameters, Type returnType, out HttpStatusCode status)
		{
			try
			{
				var result = "";
				try
				{
					String url;
					try
					{
						// If GetServer throws, a local default base URL is used; the path is
						// appended afterwards.
						url = GetServer();
					}
					catch
					{
						url = "http://127.0.0.1:9090";
						Log.Warning("Stub","No server config be found, use local server " + url);
					}
					url += "/client.ajax?ut=123&service=" + service + "&method=" + name;
					Log.Debug("Stub", "Url:" + url);
					var webRequest = WebRequest.Create(url) as HttpWebRequest;
					webRequest.Credentials = CredentialCache.DefaultCredentials;

					PrepareRequest(webRequest);

					byte[] byteArray = null;
					webRequest.Method = "POST";
					// Each argument becomes one params[] field, in order. A null gives an empty
					// field; primitives, strings and dates give their text; anything else gives
					// JSON. All values are URL-encoded. For example, (5, null) gives
					// "&params[]=5&params[]=&".
					if (parameters != null && parameters.Length != 0)
					{
						var strParams = "&";
						NeedLog.Value = false;
						foreach (var o in parameters)
						{
							if (o == null)
								strParams += "params[]=&";
							else if (o.GetType().IsPrimitive || (o is String) || (o is DateTime))
								strParams += "params[]=" + WebUtility.UrlEncode(o + "") + "&";
							else if (o is Array)
								strParams += "params[]=" + WebUtility.UrlEncode(JsonConvert.SerializeObject(o)) + "&";
							else
								strParams += "params[]=" + WebUtility.UrlEncode(JsonConvert.SerializeObject(o)) + "&";
						}

						NeedLog.Value = true;
						Log.Debug("Stub","Post Data:" + strParams);
						byteArray = Encoding.UTF8.GetBytes(strParams);
						webRequest.ContentLength = byteArray.Length;
					}

					// The body stream is opened even with no arguments, and is then closed with
					// nothing written.
					var requestStream = webRequest.GetRequestStream();
					if (byteArray != null)
						requestStream.Write(byteArray, 0, byteArray.Length);

					requestStream.Close();

					using var responseFromServer = webRequest.GetResponse();
					status = ((HttpWebResponse) responseFromServer).StatusCode;
					
					if (status==HttpStatusCode.OK)
					{
						StreamReader readerStream = null;
						using (var dataStream = responseFromServer.GetResponseStream())
						{
							if (dataStream != null) readerStream = new StreamReader(dataStream);
							if (readerStream != null)
							{
								result = readerStream.ReadToEnd();
								readerStream.Close();
							}
						}
					}
					else
					{
						Log.Debug("Stub", "Request error, error code is " + status);
					}
					responseFromServer.Close();
				}
				catch (WebException ex)
				{
					// The error response body is still read, so its text reaches the parsing and
					// logging below.
					status = HttpStatusCode.NotFound;
					if (ex.Response != null)
					{
						var stream = ex.Response.GetResponseStream();
						if (stream != null)
						{
							var reader = new StreamReader(stream);
							result = reader.ReadToEnd();
							reader.Close();
						}

						ex.Response.Close();
					}
				}

				// A body of 18 characters or fewer, or one containing "rooterror", is logged and
				// gives null. Any other body is parsed as the envelope.
				if (result.Length > 18 && !result.Contains("rooterror"))
				{
					var dm = (DroneMessage) JsonConvert.DeserializeObject(result, typeof(DroneMessage));
					if (dm?.res != null)
					{
						// NeedLog stays off while the result object is built, so GetValue calls
						// during that step do not log; the finally block restores it.
						NeedLog.Value = false;
						return JsonConvert.DeserializeObject(dm.res, returnType);
					}

					Log.Debug("Stub","Request error, error is " + result);
					return null;
				}

				Log.Debug("Stub","Request error, error is " + result);
			}
			catch (Exception ex)
			{
				status = HttpStatusCode.NotFound;
				Log.Debug("Stub",ex);
			}
			finally
			{
				NeedLog.Value = true;
			}

			return null;
		}

		/// <summary>
		/// Sets a 60-second timeout and the signing headers. timestamp is Unix-epoch milliseconds,
		/// and signature is the lowercase hex MD5 of GetKey() followed by that timestamp text. For
		/// example, key "k" with timestamp 1000 hashes "k1000" into 32 hex characters.
		/// </summary>
		private void PrepareRequest(HttpWebRequest webRequest)
		{
			webRequest.Timeout = 60000;
			webRequest.UserAgent = "Zalrafen VS Stub";
			webRequest.Headers.Add("RealData", RealData.ToString());

			var timestamp = Convert.ToInt64(DateTime.UtcNow.Subtract(DateTime.Parse("1970-1-1")).TotalMilliseconds);
			webRequest.Headers.Add("timestamp", timestamp.ToString());
			webRequest.Headers.Add("signature",
				BitConverter.ToString(MD5
						.Create()
						.ComputeHash(Encoding.UTF8.GetBytes(GetKey() + timestamp.ToString())))
					.Replace("-", string.Empty).ToLower());
			webRequest.ContentType = "application/x-www-form-urlencoded";
		}

		/// <summary>
		/// Text placed before the timestamp before hashing in PrepareRequest.
		/// </summary>
		public abstract string GetKey();
		/// <summary>
		/// "/client.ajax" is appended directly, so the returned base URL needs no trailing slash.
		/// Throwing here selects the local fallback.
		/// </summary>
		public abstract string GetServer();
	}
}
