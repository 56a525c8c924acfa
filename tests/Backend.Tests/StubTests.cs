using com.zalrafen;
using com.zalrafen.impl;
using com.zalrafen.meta.welink;
using Newtonsoft.Json;
using Xunit;

namespace Backend.Tests
{
	public class StubTests
	{
		[Fact]
		public void ReplyFieldsAreReadByNameAndNullObjectsComeBackEmpty()
		{
			var device = JsonConvert.DeserializeObject<WldDevice>("{\"sn\":\"SN-1\",\"din\":\"D-1\"}");
			Assert.Equal("SN-1", device["sn"]);
			device["din"] = "D-2";
			Assert.Equal("D-2", device.din);
			device["unknown"] = "x";
			Assert.Null(device["unknown"]);

			var result = JsonConvert.DeserializeObject<StreamServerResult>("{\"code\":1}");
			Assert.Null(result.data);
			Assert.NotNull(result.data_);
			Assert.Null(result.data_.ip);
		}

		[Fact]
		public void GetNotNullArrayGivesOneDefaultElementForNullOrEmpty()
		{
			var strings = (string[])Stub.GetNotNullArray(null, "f", typeof(string[]), false);
			Assert.Equal(new string[] { null }, strings);
			var devices = (WldDevice[])Stub.GetNotNullArray(new WldDevice[0], "f", typeof(WldDevice[]), false);
			Assert.Single(devices);
			Assert.NotNull(devices[0]);
			var ints = new[] { 1, 2 };
			Assert.Same(ints, Stub.GetNotNullArray(ints, "f", typeof(int[]), false));
		}

		[Fact]
		public void InvokeByAnUnknownNameGivesNull()
		{
			Assert.Null(new MVSManagerImpl().Invoke("unknown", new object[0]));
			Assert.Null(new ZalbeVexManagerImpl().Invoke("unknown", new object[0]));
		}
	}
}
