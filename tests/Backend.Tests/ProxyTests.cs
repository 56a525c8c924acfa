/*
 * Runs both proxies against Server.Program.Serve on a fresh loopback port, answering from the
 * data.json beside the test binaries. Each test gets a new instance, so the constructor clears
 * Stub's static cache, resets the key and starts a listener, and Dispose closes it, which ends
 * Serve.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using com.zalrafen;
using com.zalrafen.impl;
using com.zalrafen.meta.welink;
using Newtonsoft.Json;
using Xunit;

namespace Backend.Tests
{
	/// <summary>
	/// Calls through the proxies against the back end's stand-in, started in-process on a free
	/// loopback port. The tests share the cache and the settings, so they run one at a time.
	/// </summary>
	public class ProxyTests : IDisposable
	{
		private const string Key = "test-key";
		private readonly HttpListener _server;

		public ProxyTests()
		{
			// The cache is static, so without this an answer stored by an earlier test would be
			// returned here.
			Stub.CleanCache();
			Environment.SetEnvironmentVariable("ZALRAFEN_KEY", Key);
			_server = Listen();
			var data = Path.Combine(AppContext.BaseDirectory, "data.json");
			// A background thread, so a listener left open never keeps the test run alive.
			new Thread(() => Server.Program.Serve(_server, Key, data)) { IsBackground = true }.Start();
		}

		public void Dispose()
		{
			_server.Close();
		}

		/// <summary>
		/// Starts a listener on a free loopback port and points ZALRAFEN_SERVER at it.
		/// </summary>
		private static HttpListener Listen()
		{
			// Port 0 lets the system pick a free port, and the probe is stopped so that
			// HttpListener can bind it.
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			// No trailing slash here, as BaseStub expects, while the listener prefix needs one.
			var root = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			var listener = new HttpListener();
			listener.Prefixes.Add(root + "/");
			listener.Start();
			Environment.SetEnvironmentVariable("ZALRAFEN_SERVER", root);
			return listener;
		}

		[Fact]
		public void MvsCallsAnswerIntoTheirModels()
		{
			var mvs = new MVSManagerImpl();
			var device = mvs.getDeviceBySn("SN-1002");
			Assert.Equal("D-1002", device.din);
			Assert.Equal("offline", device.deviceStatus);

			var alarm = Assert.Single(mvs.getAlarmList());
			Assert.Equal("D-1001", alarm.position.din);
			Assert.Equal(new List<string> { "img/E-1a.jpg", "img/E-1b.jpg" }, alarm.images);

			var stream = JsonConvert.DeserializeObject<StreamServerResult>(mvs.callStreamIpAndToken("D-1001", "B1"));
			Assert.Equal("7001", stream.data.port);
		}

		[Fact]
		public void ZalbeVexCallsSendIntsAndStringsInOrderAndReadNestedAnswers()
		{
			var zalbevex = new ZalbeVexManagerImpl();
			var device = Assert.Single(zalbevex.getWelinkDeviceList("F2", 2, 5, 0, "west"));
			Assert.Equal("D-2007", device.din);
			// The server compares the parameters as strings in order, so swapping 2 and 5 matches
			// no row, it answers 404, and the call gives null.
			Assert.Null(zalbevex.getWelinkDeviceList("F2", 5, 2, 0, "west"));
			// The '&' has to reach the server URL-encoded, because the server splits the body on
			// '&' before decoding each value.
			Assert.Equal("D-2009", Assert.Single(zalbevex.getWelinkDeviceList("F3", 2, 5, 0, "R&D lab")).din);

			var counts = zalbevex.getAllDvsCount();
			Assert.Equal(2, counts.Count);
			Assert.Equal(3, counts[0].subCount["bullet"].online);
			Assert.Equal(true, zalbevex.findStatusById("W-1").content.events["motion"]);
		}

		[Fact]
		public void InvokeByNameGivesTheAnswerOfTheTypedCall()
		{
			var mvs = new MVSManagerImpl();
			// Same rather than Equal: the second call is expected to return the cached object of
			// the first.
			Assert.Same(mvs.getDeviceBySn("SN-1001"), mvs.Invoke("getDeviceBySn", new object[] { "SN-1001" }));
			var zalbevex = new ZalbeVexManagerImpl();
			Assert.Same(zalbevex.queryById(5), zalbevex.Invoke("queryById", new object[] { 5 }));
			Assert.Equal("smoke sensor", zalbevex.queryById(5).name);
		}

		[Fact]
		public void ACallSignedWithAnotherKeyGivesNull()
		{
			// The server still signs with Key, so the signatures differ and it answers 403.
			Environment.SetEnvironmentVariable("ZALRAFEN_KEY", "another-key");
			Assert.Null(new MVSManagerImpl().getDeviceBySn("SN-1001"));
		}

		[Fact]
		public void AnswersAreCachedForTheirLifetimeAndKeptAWhileARefreshFails()
		{
			var mvs = new MVSManagerImpl();
			var device = mvs.getDeviceBySn("SN-1001");
			_server.Close();
			// The server is closed, so this answer can only come from the cache.
			Assert.Same(device, mvs.getDeviceBySn("SN-1001"));

			var cache = (Dictionary<string, Dictionary<string, CValue>>)typeof(Stub)
				.GetField("_cache", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			var entry = cache["mvs|getDeviceBySn"]["SN-1001|"];
			entry.ExpiredTime = DateTime.Now.AddSeconds(-1);
			// With the entry expired and no server, the call gives null, yet the entry is kept and
			// its expiry moves 20 to 29 seconds ahead, so the next call returns the old device.
			Assert.Null(mvs.getDeviceBySn("SN-1001"));
			Assert.InRange(entry.ExpiredTime, DateTime.Now.AddSeconds(20), DateTime.Now.AddSeconds(29));
			Assert.Same(device, mvs.getDeviceBySn("SN-1001"));

			Stub.CleanCache();
			Assert.Null(mvs.getDeviceBySn("SN-1001"));
		}

		[Fact]
		public void ACallWithNoAnswerGivesNull()
		{
			Assert.Null(new MVSManagerImpl().getDeviceBySn("SN-9999"));
		}

		[Theory]
		[InlineData("{\"res\":\"\\\"ok\\\"\"}")]
		[InlineData("{\"res\":\"\\\"rooterror\\\"\",\"bizerror\":null}")]
		public void AShortReplyOrOneHoldingRootErrorGivesNull(string reply)
		{
			// Listen repoints ZALRAFEN_SERVER, so the call below goes to this one-shot listener
			// and not to _server.
			using (var other = Listen())
			{
				new Thread(() =>
				{
					var context = other.GetContext();
					var bytes = Encoding.UTF8.GetBytes(reply);
					context.Response.OutputStream.Write(bytes, 0, bytes.Length);
					context.Response.Close();
				}) { IsBackground = true }.Start();
				Assert.Null(new MVSManagerImpl().getDeviceStatus());
			}
		}
	}
}
