using System;
using System.Collections.Specialized;
using System.Text;

namespace Toolkit.HTTP
{
	/// <summary>
	/// The text of an HTTP request to the device's web server: a GET of a page, or a POST of
	/// name=value settings, each name carrying the device's request prefix (for example
	/// "SID+JamRecovery=1"). Names and values are percent-encoded; the prefix is sent as it is.
	/// </summary>
	public class HttpRequest
	{
		private string _request;

		public HttpRequest(string url)
		{
			_request = "GET " + url + " HTTP/1.1\r\n" + Headers() + "\r\n";
		}

		public HttpRequest(string url, NameValueCollection elements, string prefix, bool post)
		{
			StringBuilder body = new StringBuilder();
			for (int i = 0; i < elements.Count; i++)
			{
				if (i > 0)
					body.Append('&');
				body.Append(prefix).Append(Uri.EscapeDataString(elements.GetKey(i)))
					.Append('=').Append(Uri.EscapeDataString(elements.Get(i)));
			}

			if (post)
			{
				_request = "POST " + url + " HTTP/1.1\r\n" + Headers()
					+ "Content-Type: application/x-www-form-urlencoded\r\n"
					+ "Content-Length: " + body.Length + "\r\n\r\n" + body;
			}
			else
			{
				_request = "GET " + url + (body.Length > 0 ? "?" + body : "") + " HTTP/1.1\r\n" + Headers() + "\r\n";
			}
		}

		/// <summary>
		/// The whole request: request line, headers, empty line and body.
		/// </summary>
		public string Request
		{
			get { return _request; }
		}

		/// <summary>
		/// The link goes straight to one device, so the host is the device itself; the proxy
		/// closes the connection after each request.
		/// </summary>
		private static string Headers()
		{
			return "Host: localhost\r\nConnection: close\r\n";
		}
	}
}
