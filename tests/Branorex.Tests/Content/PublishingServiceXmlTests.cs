/*
 * Covers how BranorexNetDeserializer maps service answers to and from XML. A blog list is read
 * into typed response objects, and a timestamp response is written back as bare elements with no
 * root. An empty answer raises WebException.
 */
using System.Net;
using Branorex.Business.Api;
using Xunit;

namespace Branorex.Tests.Content
{
	public class PublishingServiceXmlTests
	{
		[Fact]
		public void BlogAnswerIsReadAndATimestampWrittenBack()
		{
			// The answer starts with a NUL character, which the deserializer must accept. The
			// attribute activated="1" maps to true.
			var blogs = BranorexNetDeserializer.DeserializeObject<BranorexNetDeserializer.BlogResponse>(
				"\0<site><code>0</code><status>ok</status><blogs><blog id=\"7\" url=\"http://blog.local/\" activated=\"1\">Travel</blog></blogs>"
				+ "<auth_key><auth_key>k1</auth_key></auth_key></site>");

			Assert.Equal("ok", blogs.Status);
			Assert.Equal("7", blogs.Blogs[0].Id);
			Assert.True(blogs.Blogs[0].Activated);
			Assert.Equal("Travel", blogs.Blogs[0].Name);
			Assert.Equal("k1", blogs.AuthKey.Key);

			string xml = BranorexNetDeserializer.SerializeObject<BranorexNetDeserializer.TimestampResponse>(
				new BranorexNetDeserializer.TimestampResponse { Code = 1, Status = "ok", Time = "123" });
			Assert.Equal("<code>1</code><status>ok</status><time>123</time>", xml);
		}

		[Fact]
		public void EmptyAnswerIsANetworkFailure()
		{
			Assert.Throws<WebException>(() => BranorexNetDeserializer.DeserializeObject<BranorexNetDeserializer.Token1Response>(""));
		}
	}
}
