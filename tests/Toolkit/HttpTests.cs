/*
 * Checks HttpProxy against answers scripted in ScriptedDevice: a body by Content-Length, a chunked
 * body, a body that ends when the connection closes, a redirect, a missing page, an error answered
 * once before the real page, and header lookup under the Turkish culture. Each request opens a new
 * MixedDeviceConnection to ScriptedDevice.
 */
using System.Globalization;
using System.Text;
using System.Threading;
using Toolkit.HTTP;
using Toolkit.Streams;
using Xunit;

namespace Tests.Toolkit
{
	public class HttpTests
	{
		static HttpTests()
		{
			ScriptedDevice.Pages["GET /length"] = ScriptedDevice.Ok("hello");
			// Chunk sizes are hex lengths: 5 for "hello", 6 for " world", and 0 ends the body.
			ScriptedDevice.Pages["GET /chunked"] = "HTTP/1.1 200 OK\r\nTransfer-Encoding: chunked\r\n\r\n5\r\nhello\r\n6\r\n world\r\n0\r\n\r\n";
			// HTTP/1.0 with no length, so the body runs until the connection closes.
			ScriptedDevice.Pages["GET /closed"] = "HTTP/1.0 200\r\n\r\nuntil closed";
			ScriptedDevice.Pages["GET /old"] = "HTTP/1.1 301 Moved Permanently\r\nLocation: http://printer/new\r\nContent-Length: 0\r\n\r\n";
			ScriptedDevice.Pages["GET /new"] = ScriptedDevice.Ok("moved");
		}

		private static ProxyReturnValue Get(string url)
		{
			MixedDeviceConnection connection = new MixedDeviceConnection("printer", "Tests", "Tests.Toolkit.ScriptedDevice");
			return new HttpProxy().ProcessRequest(connection, new HttpRequest(url).Request);
		}

		[Theory]
		[InlineData("/length", "hello", "OK")]
		[InlineData("/chunked", "hello world", "OK")]
		[InlineData("/closed", "until closed", "OK")]
		[InlineData("/old", "moved", "OK")]
		[InlineData("/missing", null, "404")]
		public void ProxyReturnsTheBodyAndCodeOfTheDevicesAnswer(string url, string body, string code)
		{
			ProxyReturnValue answer = Get(url);

			Assert.Equal(code, answer.GetErrorCode().ToString());
			if (body != null)
				Assert.Equal(body, Encoding.UTF8.GetString(answer.GetContent()));
		}

		[Fact]
		public void ARequestRetriedAfterAnErrorReturnsTheBody()
		{
			// Once serves this 408 before the scripted page, so the proxy has to retry to get
			// "hello".
			ScriptedDevice.Once.Enqueue("HTTP/1.1 408 Request Timeout\r\nContent-Length: 0\r\n\r\n");
			ProxyReturnValue answer = Get("/length");

			Assert.Equal("OK", answer.GetErrorCode().ToString());
			Assert.Equal("hello", Encoding.UTF8.GetString(answer.GetContent()));
		}

		[Fact]
		public void HeadersAreFoundInTheTurkishCulture()
		{
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			// Under tr-TR the letter i changes case to a dotted or dotless form, and header names
			// such as Location must still match for the redirect to be followed.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
			try
			{
				Assert.Equal("moved", Encoding.UTF8.GetString(Get("/old").GetContent()));
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = culture;
			}
		}
	}
}
