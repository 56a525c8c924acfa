// Stand-in for the back end that watches and commands cameras, recorders and sensors, which this
// machine does not have. It does none of that work: it checks each call's signature and answers it
// from a data file whose keys are "service.method" and whose rows are {"params": [...], "res": ...}.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Server
{
	public static class Program
	{
		/// <summary>
		/// Serves at ZALRAFEN_SERVER, signed with ZALRAFEN_KEY, from the data file given as the one
		/// optional argument (data.json beside the program by default), until stopped.
		/// </summary>
		public static void Main(string[] args)
		{
			var listener = new HttpListener();
			listener.Prefixes.Add(Environment.GetEnvironmentVariable("ZALRAFEN_SERVER") + "/");
			listener.Start();
			Serve(listener, Environment.GetEnvironmentVariable("ZALRAFEN_KEY"),
				args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "data.json"));
		}

		/// <summary>
		/// Answers the requests of a started listener, one at a time, until the listener is stopped.
		/// </summary>
		public static void Serve(HttpListener listener, string key, string dataPath)
		{
			var data = JObject.Parse(File.ReadAllText(dataPath));
			while (true)
			{
				HttpListenerContext context;
				try
				{
					context = listener.GetContext();
				}
				catch (Exception)
				{
					// The listener was stopped.
					return;
				}
				Answer(context, key, data);
			}
		}

		private static void Answer(HttpListenerContext context, string key, JObject data)
		{
			var request = context.Request;
			var call = request.QueryString["service"] + "." + request.QueryString["method"];
			// The body is "&params[]=a&params[]=b&", each value URL-encoded.
			var parameters = new StreamReader(request.InputStream).ReadToEnd().Split('&')
				.Where(p => p.StartsWith("params[]=")).Select(p => WebUtility.UrlDecode(p.Substring("params[]=".Length))).ToArray();
			int status;
			string reply;
			if (request.Headers["signature"] != Sign(key + request.Headers["timestamp"]))
			{
				status = 403;
				reply = "rooterror: wrong signature";
			}
			else
			{
				var row = request.HttpMethod == "POST" && request.Url.AbsolutePath == "/client.ajax"
					? (data[call] as JArray)?.FirstOrDefault(r => r["params"].Select(p => (string)p).SequenceEqual(parameters))
					: null;
				status = row == null ? 404 : 200;
				reply = new JObject
				{
					["res"] = row?["res"].ToString(Formatting.None),
					["bizerror"] = row == null ? call : null
				}.ToString(Formatting.None);
			}
			Console.WriteLine(call + " [" + string.Join(", ", parameters) + "] " + status);
			var bytes = Encoding.UTF8.GetBytes(reply);
			context.Response.StatusCode = status;
			context.Response.ContentType = "application/json";
			context.Response.OutputStream.Write(bytes, 0, bytes.Length);
			context.Response.Close();
		}

		private static string Sign(string text)
		{
			return Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(text))).ToLowerInvariant();
		}
	}
}
