using System;
using System.Collections;

namespace Toolkit.HTTP
{
	/// <summary>
	/// Summary description for HttpResponse.
	/// </summary>
	public class HttpResponse
	{
		protected Hashtable m_headers;
		protected string m_responseCode;
		protected string m_responseCodeMessage;
		protected string m_responseVersion;

		/// <summary>
		/// Instantiates a new HttpResponse.
		/// </summary>
		/// <param name="headers">Array of headers received from response.</param>
		public HttpResponse(string[] headers)
		{
			m_headers = new Hashtable();
			AddHeaders(headers);
		}

		/// <summary>
		/// Add the response headers.
		/// </summary>
		/// <param name="headers">Http response header array composing a device http response.</param>
		private void AddHeaders(string[] headers)
		{   
			// Splitting into at most three parts lets the reason phrase keep its spaces: "HTTP/1.1
			// 404 Not Found" gives "404" and "Not Found". A status line without a space throws at
			// parts[1].
			string[] parts = headers[0].Split(new char[] { ' ' }, 3);

			m_responseVersion = parts[0];
			m_responseCode = parts[1];
			m_responseCodeMessage = parts.Length > 2 ? parts[2] : string.Empty;

			for (int i = 1; i < headers.Length; i++)
			{
				int pos = headers[i].IndexOf(':');
				string key = string.Empty;
				string val = string.Empty;

				if (pos == -1)
				{
					// A line without a colon is kept as a key with an empty value and is not
					// upper-cased.
					key = headers[i];
				}
				else
				{
					// Keys are upper-cased invariantly and values are trimmed. A repeated header
					// keeps its last value.
					key = headers[i].Substring(0, pos).ToUpperInvariant();
					val = headers[i].Substring(pos + 1).Trim();
				}
				
				// Empty lines left by the header split are skipped.
				if (!key.Equals(string.Empty))
					m_headers[key] = val;
			}
		}

		/// <summary>
		/// Get specific value from header.
		/// </summary>
		/// <param name="key">Key value to search for i.e., REALM</param>
		/// <returns>Value associated with property specified by the key</returns>
		public string GetHeaderValue(string key)
		{
			// Callers must pass upper-case keys. A missing header returns null.
			return (string) m_headers[key];
		}

		/// <summary>
		/// Get a collection of all values in the response.
		/// </summary>
		/// <returns>collection of values in response</returns>
		public ICollection GetHeaderValues()
		{
			return m_headers.Values;
		}

		/// <summary>
		/// Get the response code.
		/// </summary>
		/// <returns>Http response code i.e., 200</returns>
		public string GetResponseCode()
		{
			return m_responseCode;
		}

		/// <summary>
		/// Get the response code message.
		/// </summary>
		/// <returns>Found, etc.</returns>
		public string GetResponseCodeMessage()
		{
			return m_responseCodeMessage;
		}

		/// <summary>
		/// Display response http version.
		/// </summary>
		/// <returns>http version i.e., 1.0 or 1.1</returns>
		public string GetResponseVersion()
		{
			return m_responseVersion;
		}
	}
}
