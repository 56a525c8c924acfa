/*
 * Checks the models and Stub helpers without a server: reading and writing fields by name,
 * accessors that turn null or empty values into one default element, and Invoke with a name no
 * method has.
 */
using System.Collections.Generic;
using com.zalrafen;
using com.zalrafen.impl;
using com.zalrafen.meta.handle;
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
			// A name with no matching field is ignored when set and reads back as null.
			Assert.Null(device["unknown"]);

			var result = JsonConvert.DeserializeObject<StreamServerResult>("{\"code\":1}");
			Assert.Null(result.data);
			// data_ stands in an empty result when data is null, so callers can read its fields
			// without a null check.
			Assert.NotNull(result.data_);
			Assert.Null(result.data_.ip);
		}

		[Fact]
		public void GetNotNullArrayGivesOneDefaultElementForNullOrEmpty()
		{
			// For null or empty input the result holds one default element: null for strings and a
			// new instance for a class such as WldDevice, while a filled array comes back as the
			// same object.
			var strings = (string[])Stub.GetNotNullArray(null, "f", typeof(string[]), false);
			Assert.Equal(new string[] { null }, strings);
			var devices = (WldDevice[])Stub.GetNotNullArray(new WldDevice[0], "f", typeof(WldDevice[]), false);
			Assert.Single(devices);
			Assert.NotNull(devices[0]);
			var ints = new[] { 1, 2 };
			Assert.Same(ints, Stub.GetNotNullArray(ints, "f", typeof(int[]), false));
		}

		[Fact]
		public void ListAccessorsGiveOneDefaultElementForNullOrEmpty()
		{
			var content = new WldWsEvent_Content();
			Assert.Equal(new List<string> { null }, content.images_1);
			Assert.IsType<object>(Assert.Single(content.processor_1));
			content.images = new List<string>();
			content.processor = new List<object>();
			Assert.Equal(new List<string> { null }, content.images_1);
			Assert.Single(content.processor_1);
			var images = new List<string> { "a.jpg", "b.jpg" };
			var processors = new List<object> { "p" };
			content.images = images;
			content.processor = processors;
			Assert.Same(images, content.images_1);
			Assert.Same(processors, content.processor_1);
		}

		[Fact]
		public void InvokeByAnUnknownNameGivesNull()
		{
			// An unknown name gives null rather than an exception.
			Assert.Null(new MVSManagerImpl().Invoke("unknown", new object[0]));
			Assert.Null(new ZalbeVexManagerImpl().Invoke("unknown", new object[0]));
		}
	}
}
