using Toolkit.HTTP;
using Xunit;

namespace Tests.Toolkit
{
	public class HttpTests
	{
		[Fact]
		public void ResponseHeadersAreFoundByUpperCaseName()
		{
			HttpResponse response = new HttpResponse(new string[] { "HTTP/1.1 200 OK", "Content-Length: 12", "Location: /x" });
			Assert.Equal("200", response.GetResponseCode());
			Assert.Equal("12", response.GetHeaderValue("CONTENT-LENGTH"));
		}
	}
}
