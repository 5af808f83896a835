namespace Toolkit.HTTP
{
	/// <summary>
	/// Summary description for ProxyReturnValue.
	/// </summary>
	public class ProxyReturnValue
	{
		/// <summary>
		/// HttpProxy reuses one instance for every request, and SetContent stores the array
		/// reference. A caller holding this object therefore sees values from later requests.
		/// </summary>
		private bool m_chunkedFlag;
		private byte[] m_content;
		private ErrorCodesFromProxy m_errCode;
		private HttpResponse m_response;

		public ProxyReturnValue()
		{
			// The error code and response stay null until HttpProxy.SetReturnValue runs.
			m_chunkedFlag = false;
		}

		/// <summary>
		/// Retrieve content for this proxied response
		/// </summary>
		/// <returns>Content received from device</returns>
		public byte[] GetContent()
		{
			return m_content;
		}

		/// <summary>
		/// Get proxy error code, which is typically until Http 4.x and 5.x levels."
		/// </summary>
		/// <returns>Proxy Error Code of Http 3.x and below</returns>
		public ErrorCodesFromProxy GetErrorCode()
		{
			return m_errCode;
		}

		/// <summary>
		/// Retrieve Http response from device.
		/// </summary>
		/// <returns>Http response received from the device</returns>
		public HttpResponse GetProxyHTTPResponse()
		{
			return m_response;
		}

		/// <summary>
		/// Tests if content received from device was chunked.
		/// </summary>
		/// <returns>True if content received is chunked; otherwise, false</returns>
		public bool IsDevContentChunked()
		{
			// True for everything except Content-Length bodies and chunked bodies on HTTP/1.0, so
			// close-delimited bodies also report true.
			return m_chunkedFlag;
		}

		/// <summary>
		/// Tests if content received from device was chunked.
		/// </summary>
		/// <param name="chunkedFlag">True if chunked; otherwise, false </param>
		public void SetChunked(bool chunkedFlag)
		{
			m_chunkedFlag = chunkedFlag;
		}

		/// <summary>
		/// Set proxied content.
		/// </summary>
		/// <param name="content">Content received from device after proxied request</param>
		public void SetContent(byte[] content)
		{
			m_content = content;
		}

		/// <summary>
		/// Set the error code registered.
		/// </summary>
		/// <param name="err">Proxy Error Code of Http 3.x and below</param>
		public void SetErrorCode(ErrorCodesFromProxy err)
		{
			m_errCode = err;
		}

		/// <summary>
		/// Sets response received from Http server after a series of proxied requets.
		/// </summary>
		/// <param name="response">Http response received from the device</param>
		public void SetProxyHttpResponse(HttpResponse response)
		{
			m_response = response;
		}
	}
}
