using System;
using System.Text;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using Toolkit.AppTools;
using Toolkit.Streams;
using Tools.Utilities;

namespace Toolkit.HTTP
{
	/// <summary>
	/// Summary description for HttpProxy.
	/// </summary>
	public class HttpProxy
	{
		private static readonly short ACTION_CHUNKED			= 1;
		private static readonly short ACTION_CONTENT_LENGTH	= 2;
		private static readonly short ACTION_CLOSE_CONNECTION	= 4;

		protected bool m_bHttp1_0;
		protected string m_theRequest;
		protected string m_requestMethod;
		protected string m_requestURL;
		protected int m_actionResult;
		protected int m_contentLengthValue;
		protected Encoding m_charEncoding;
		protected HttpResponse m_theResponse;
		protected ProxyReturnValue m_returnVal;
		protected bool m_secureConnection;

		protected string m_address;
		protected DeviceConnection m_connection;
		protected BufferedStream m_stream;
		
		private static readonly string m_proxyVersion = "Device Proxy/3.0";
			/// <summary>
			/// Current HttpProxy version.
			/// </summary>
		public static string ProxyVersion
		{
			get
			{
				return HttpProxy.m_proxyVersion;
			}
		}

		/// <summary>
		/// Initializes the new HttpProxy.
		/// </summary>
		public HttpProxy()
		{
			m_returnVal		= new ProxyReturnValue();
			m_charEncoding	= Encoding.UTF8;
			m_secureConnection = false;
		}

		/// <summary>
		/// Analyzes HTTP response from server.
		/// </summary>
		private void AnalyzeHttpResponseHeaders()
		{
			TestResponseHeaderForContentLength();
			TestResponseHeaderForTransferEncoding();
			TestResponseHeaderForConnectionClose();

			try
			{
				TestResponseHeaderForHttpDirective();
			}
			catch (ProxyException ex)
			{
				ErrorCodesFromProxy errReason = ex.GetProxyErrorCode();
				DebugOutput.WriteLine("-----> HttpProxy.AnalyzeHttpResponseHeaders(): " + m_address + ", HTTP error code - " + errReason.ToString(), 3);

				if (ex is Http301Exception)
				{
					m_theRequest = Generate301MovedRequest();
				}

				// re-open connection on 301 moved response or cannot parse http characters
				try
				{
					DebugOutput.WriteLine("-----> HttpProxy.AnalyzeHttpResponseHeaders(): " + m_address + ", Re-opening connection", 3);
					m_connection.ReOpenConnection(m_secureConnection);
					m_stream = new BufferedStream(m_connection.Stream);
				}
				catch( ConnectionException ex1 )
				{
					DebugOutput.WriteLine("-----> HttpProxy.AnalyzeHttpResponseHeaders(): " + m_address + ", Could not re-open connection: " + ex1.Message, 1);
				}

				// the caller sends the moved request or reports the http error
				throw;
			}
		}

		/// <summary>
		/// Ends request processing and closes any open connection resources.
		/// </summary>
		protected void EndProcessing()
		{  
			if (m_connection != null)
				m_connection.CloseConnection();			
		}

		/// <summary>
		/// Generate new HTTP request string based on re-directed Location: URL from previous
		/// 301 status code response.
		/// </summary>
		/// <returns>HTTP request to use in 2nd attempt of HTTP request to HTTP server.</returns>
		protected string Generate301MovedRequest()
		{
			string locationURI = m_theResponse.GetHeaderValue("LOCATION");
			m_secureConnection = IsLocationHeaderSecure(locationURI);
			return ReplaceRequestURI(GetResourceURI(locationURI));
		}

		/// <summary>
		/// Returns the HTTP request method.
		/// </summary>
		/// <returns>HTTP request method</returns>
		protected string GetRequestMethod()
		{
			return m_requestMethod;
		}

		/// <summary>
		/// Returns the URI resource name in the HTTP request/response Location: header.
		/// </summary>
		/// <returns>URI resource to replace in new generated HTTP request</returns>
		private string GetResourceURI(string locationURI)
		{
			// relative locations are used as they are
			if (!locationURI.StartsWith("http"))
				return locationURI;

			// drop scheme and host, keep the path segments
			string[] parts = locationURI.Split('/');
			StringBuilder resource = new StringBuilder();

			for (int i = 3; i < parts.Length; i++)
			{
				string part = parts[i];
				if (part != null && !part.Equals(""))
					resource.Append('/').Append(part);
			}

			return resource.ToString();
		}

		/// <summary>
		/// Initiates HTTP dialog with device web-server to retrieve web-page.
		/// </summary>
		/// <remarks>
		/// This method is not readily called elsewhere in source. ProcessRequest() is
		/// the method that initially and passes ref of this construct connections and
		/// request including start of this process.
		/// </remarks>
		/// <param name="connection">DeviceConnection device link construct.</param>
		/// <param name="request">HTTP request string to retrieve.</param>
		/// <returns>Byte array of requested resource</returns>
		protected byte[] HandleHttpRequest(DeviceConnection connection, string request)
		{
			byte[] aResponseBytes = null;

			InitProxy(connection, request);
			SendHttpRequest(request);

			try
			{
				aResponseBytes = ReceiveHttpResponse();
			}
			catch( Http301Exception ex )
			{
				DebugOutput.WriteLine("-----> HttpProxy.ProcessRequest: {0}", 3, new object[] { ex.Message });
				SetReturnValue(aResponseBytes, ErrorCodesFromProxy.errOK);
				SendHttpRequest(m_theRequest);
				aResponseBytes = ReceiveHttpResponse();
			}

			return aResponseBytes;
		}

		/// <summary>
		/// Initializes proxy.
		/// </summary>
		protected void InitProxy(DeviceConnection connection, string request)
		{            
			m_actionResult = 0;					// reset ACTION (i.e. content-length, chunked, close-connection) selector
			m_contentLengthValue = -1;			// reset Content-Length to default state
			m_address = connection.Address;

			try
			{
				// gain access to device
				OpenConnection(connection);
			}
			catch( ConnectionException ex )
			{
				DebugOutput.WriteLine("-----> HttpProxy.ProcessRequest(): {0}", 1, new object[] { ex.Message });
				throw new ProxyException(ErrorCodesFromProxy.errConnection);
			}

			// process apart request
			PickApartRequest(request);

			// encoding needed for all subsequent http processing afterwards
			SetCharacterEncoding(connection.Encoding);
		}

		/// <summary>
		/// Tests for transmitted content information via chunked encoding.
		/// </summary>
		/// <returns>True if chunked; otherwise, false.</returns>
		protected bool IsActionChunked()
		{
			return (m_actionResult & ACTION_CHUNKED) == ACTION_CHUNKED;
		}

		/// <summary>
		/// Tests for transmitted content information via content-length.
		/// </summary>
		/// <returns>True if content-length header is present; otherwise, false.</returns>
		protected bool IsActionContentLength()
		{
			return (m_actionResult & ACTION_CONTENT_LENGTH) == ACTION_CONTENT_LENGTH;
		}

		/// <summary>
		/// Tests for HTTP/1.0, in such case, chunked-encoding has different implications.
		/// </summary>
		/// <returns>True if request is HTTP/1.0</returns>
		protected bool IsHttp1_0()
		{
			return m_bHttp1_0;
		}

		/// <summary>
		/// Tests whether the Location: header points to a secure resource.
		/// </summary>
		/// <returns>True if the location uses https; otherwise, false.</returns>
		private bool IsLocationHeaderSecure(string locationURI)
		{
			return locationURI.StartsWith("https");
		}

		/// <summary>
		/// Open connection with device.
		/// </summary>
		protected void OpenConnection(DeviceConnection connection)
		{
			connection.OpenConnection(false);
			m_connection = connection;
			m_stream = new BufferedStream( connection.Stream );
		}

		/// <summary>
		/// Parse out Http address.
		/// </summary>
		/// <param name="request">HTTP request string to retrieve.</param>
		protected void PickApartRequest(string request)
		{
			string theRequestHeader = request.Substring(0, request.IndexOf("\r\n"));
			string[] parts = theRequestHeader.Split(' ');

			SetRequestMethod(parts[0]);
			SetRequestURL(parts[1]);

			string httpVersion = parts[2];
			SetHttp1_0( string.Equals(httpVersion, "HTTP/1.0", StringComparison.OrdinalIgnoreCase) );

			SetRequest(request);
		}

		/// <summary>
		/// Process request and return byte array containing content transferred.
		/// </summary>
		/// <returns>Proxy return value container class</returns>
		public ProxyReturnValue ProcessRequest(DeviceConnection connection, string theRequest)
		{
			byte[] response = null;

			try
			{
				response = HandleHttpRequest(connection, theRequest);
				SetReturnValue(response, ErrorCodesFromProxy.errOK);
			}
			catch (ProxyException ex)
			{
				EndProcessing();

				// No point in re-trying with a proxy for printer again, already tried a couple of times in lowLevel proxy.
				// however, if this ProxyException is one before any http-to-device communication is alive
				// then we might do one more re-try, after which if there's still a problem, bail with connection error
				if (ex.GetProxyErrorCode() == ErrorCodesFromProxy.errConnection )
				{
					SetReturnValue(response, ex.GetProxyErrorCode());
					return m_returnVal;
				}

				// if pre-http exception, then re-try
				try
				{
					DebugOutput.WriteLine("-----> HttpProxy.ProcessRequest(): " + m_address + " ProxyException caught, re-trying: " + ex.GetProxyErrorCode(), 1);

					response = HandleHttpRequest(connection, theRequest);
					SetReturnValue(response, ErrorCodesFromProxy.errOK);
				}
				catch (ProxyException ex1)
				{
					DebugOutput.WriteLine("-----> HttpProxy.ProcessRequest(): " + m_address + " ProxyException caught again after re-try, bailing: " + ex1.GetProxyErrorCode(), 1);
					SetReturnValue(response, ex1.GetProxyErrorCode());
				}
				catch (System.Exception e1)
				{
					DebugOutput.WriteLine("-----> HttpProxy.ProcessRequest(): " + m_address + " General Exception caught: " + e1.Message, 1);
					SetReturnValue(response, ErrorCodesFromProxy.errConnection);
				}
			}
			catch (System.Exception e)
			{
				DebugOutput.WriteLine("-----> HttpProxy.ProcessRequest(): (" + m_address + ") General Exception caught: " + e.Message, 1);
				SetReturnValue(response, ErrorCodesFromProxy.errConnection);
			}
			finally
			{
				try
				{
					EndProcessing();
				}
				catch( ConnectionException ex )
				{
					DebugOutput.WriteLine("-----> HttpProxy.ProcessRequest(): {0}", 1, new object[] { ex.Message });
					SetReturnValue( response, ErrorCodesFromProxy.errClose );
				}
			}

			return m_returnVal;
		}

		/// <summary>
		/// Reads the chunked response body.
		/// </summary>
		/// <param name="bConversion">Allow convert object to target encoding</param>
		/// <returns>Server response in bytes</returns>
		private byte[] ReadChunkedResponseBody(bool bConversion)
		{
			byte[] temp, oldTemp=null, finalTemp=null;
			int chunkSize=-1;
			int curSize=0, oldSize=0;

			while((chunkSize = ReadChunkSize()) != 0)
			{
				try
				{
					temp = new byte[chunkSize];
					curSize = m_stream.Read( temp, 0, chunkSize );

					while(curSize < chunkSize)
					{
						int read = m_stream.Read( temp, curSize, chunkSize - curSize );
						if (read <= 0)
						{
							DebugOutput.WriteLine( "-----> HttpProxy.ReadChunkedResponseBody(): " + m_address + ", connection ended inside chunked data", 1 );
							throw new ProxyException(ErrorCodesFromProxy.errReading);
						}
						curSize += read;
					}
					
					finalTemp = new byte[oldSize + curSize];

					if (oldTemp != null)
						Array.Copy(oldTemp, 0, finalTemp, 0, oldSize);

					Array.Copy(temp, 0, finalTemp, oldSize, curSize);

					oldTemp = finalTemp;
					oldSize = oldTemp.Length;
				}
				catch( ConnectionException ex )
				{
					DebugOutput.WriteLine( "-----> HttpProxy.ReadChunkedResponseBody(): " + m_address + ", error reading chunked data: " + ex.Message, 1 );
					throw new ProxyException(ErrorCodesFromProxy.errReading);
				}
			}

			return finalTemp;
		}
		
		/// <summary>
		/// Reads the next chunked size.
		/// </summary>
		/// <returns>Next chunk size</returns>
		private int ReadChunkSize()
		{		
			int ch;
			int i = 0;
			char[] chunkData = new char[10];
			bool bFound = false;

			while(bFound == false)
			{            
				try
				{
					// if chunk-ext specified (extended attributes), there is no way to determine
					// whether it was a \r\n -or- \r\n\r\n emitted until all bytes consumed
					ch = m_stream.ReadByte();
				}
				catch( ConnectionException ex )
				{
					DebugOutput.WriteLine( "-----> HttpProxy.ReadChunkSize(): " + m_address + ", error reading chunked size: " + ex.Message, 1 );
					throw new ProxyException(ErrorCodesFromProxy.errReading);
				}

				if (ch == -1 || i >= chunkData.Length)
				{
					DebugOutput.WriteLine( "-----> HttpProxy.ReadChunkSize(): " + m_address + ", invalid chunked size line", 1 );
					throw new ProxyException(ErrorCodesFromProxy.errReading);
				}

				chunkData[i] = (char) ch;
				++i;

				if(i >= 2)
				{
					// logic required to account for how chunked-size is formatted for a response:
					// \r\n<digit><digit><digit>\r\n -or- \r\n0\r\n\r\n
					bFound = (chunkData[i-2] == '\r') && (chunkData[i-1] == '\n');

					if (bFound)
					{
						// accounts for \r\n0\r\n\r\n by reinitializing array
						if (i == 2)
						{
							bFound = false;
							i = 0;
							chunkData = new char[10];
						}
					}
				}
			}
			
			// format chunk-data
			String cleanChunk = new String(chunkData, 0, i-2).Trim();

			int chunkedSize = Convert.ToInt32(cleanChunk, 16);
			if(chunkedSize < 0)
			{
				DebugOutput.WriteLine( "-----> HttpProxy.ReadChunkSize(): " + m_address + ", invalid chunked size: " + cleanChunk, 1 );
				throw new ProxyException(ErrorCodesFromProxy.errReading);
			}
			if(chunkedSize == 0)
			{
				try
				{
					m_stream.ReadByte();
					m_stream.ReadByte();
				}
				catch( ConnectionException ex )
				{
					DebugOutput.WriteLine( "-----> HttpProxy.ReadChunkSize(): " + m_address + ", error reading chunked size final CRLF: " + ex.Message, 1 );
					throw new ProxyException(ErrorCodesFromProxy.errReading);
				}
			}

			return chunkedSize;
		}

		/// <summary>
		/// Reads the response body.
		/// </summary>
		/// <returns>Server response in bytes</returns>
		protected byte[] ReadHttpResponseBody()
		{
			if( IsActionChunked() == true )
			{
				return ReadChunkedResponseBody( true /*check for chars*/ );
			}
			else if( IsActionContentLength() == true )
			{
				byte[] response = null;
				int iByteCount = 0;
				try
				{
					if (m_contentLengthValue > 0)
					{
						response = new byte[m_contentLengthValue];
						
						if ((iByteCount = m_stream.Read(response, 0, m_contentLengthValue)) != -1) 
						{
							int count = iByteCount;
							while (count < m_contentLengthValue)
							{
								int read = m_stream.Read(response, count, m_contentLengthValue - count);
								if (read <= 0)
								{
									DebugOutput.WriteLine( "-----> HttpProxy.ReadHttpResponseBody(): " + m_address + ", connection ended inside content-length data", 1 );
									throw new ProxyException(ErrorCodesFromProxy.errReading);
								}
								count += read; 
							}
						}
					}
					else
					{
						response = new byte[0];
					}
				}
				catch( ConnectionException ex )
				{
					DebugOutput.WriteLine( "-----> HttpProxy.ReadHttpResponseBody(): " + m_address + ", error reading content-length data: " + ex.Message, 1 );
					throw new ProxyException(ErrorCodesFromProxy.errReading);
				}
				return response;
			}
			else
			{
				MemoryStream responseData = new MemoryStream();
				int bytesRead = 1;

				// the body ends when the device closes the connection (Read returns 0)
				while(bytesRead > 0)
				{
					try
					{
						byte[] thebuffer = new byte[1000];
						bytesRead = m_stream.Read(thebuffer, 0, thebuffer.Length);

						if(bytesRead > 0)
							responseData.Write(thebuffer, 0, bytesRead);
					}
					catch( ConnectionException ex )
					{
						DebugOutput.WriteLine( "-----> HttpProxy.ReadHttpResponseBody(): " + m_address + ", error reading non-chunked and non-content-length data: " + ex.Message, 1 );
						throw new ProxyException(ErrorCodesFromProxy.errReading);
					}
				}

				return responseData.ToArray();
			}
		}

		/// <summary>
		/// Reads all the http response headers.
		/// </summary>
		/// <returns>HTTP response headers</returns>
		private string[] ReadHttpResponseHeaders()
		{            
			char[] arResponseHeader = new char[2000];
			bool bFound = false;
			int ch;
			int counter = 0;

			while(bFound == false)
			{   
				try
				{
					ch = m_stream.ReadByte();
				}
				catch( ConnectionException ex )
				{
					DebugOutput.WriteLine( "-----> HttpProxy.ReadHttpResponseHeaders(): " + m_address + ", error reading Http response headers: " + ex.Message, 1 );
					throw new ProxyException(ErrorCodesFromProxy.errReading);
				}

				if (ch == -1 || counter >= arResponseHeader.Length)
				{
					DebugOutput.WriteLine( "-----> HttpProxy.ReadHttpResponseHeaders(): " + m_address + ", invalid Http response headers", 1 );
					throw new ProxyException(ErrorCodesFromProxy.errReading);
				}

				arResponseHeader[counter] = (char) ch;
				++counter;

				// first test to ensure there are a 4 bytes available
				if(counter >= 4)
				{
					// test for any resp. header prior to content and test for patterns for different CRLF (\r\n) implementation by device
					// patterns to match are:
					// in windows: \r\n\r\n, perl: \n\n, and Http 2616 spec requires \r\n\r\n

					bFound = ((arResponseHeader[counter-4] == '\r') && (arResponseHeader[counter-3] == '\n') &&
						(arResponseHeader[counter-2] == '\r') && (arResponseHeader[counter-1] == '\n'));

					// test \r\n\n pattern
					if (!bFound)
					{
						bFound = ((arResponseHeader[counter-3] == '\r') && (arResponseHeader[counter-2] == '\n') && 
							(arResponseHeader[counter-1] == '\n'));
					}
				}
			}

			string theHeader = new string(arResponseHeader, 0, counter);
			object[] sink = { m_address, theHeader };
			DebugOutput.WriteLine( "-----> HttpProxy.ReadHttpResponseHeaders(): {0}, response headers 0x03d\r\n{1}", 4, sink );

			// drop carriage returns, header lines are split at the line feeds
			theHeader = theHeader.Replace("\r", "");

			return theHeader.Split(Environment.NewLine.ToCharArray());           
		}

		/// <summary>
		/// Receives the Http response.
		/// </summary>
		/// <returns>Proxy return value container class</returns>
		protected byte[] ReceiveHttpResponse()
		{
			string[] headers = ReadHttpResponseHeaders();

			if (headers.Length == 0 || headers[0].Length == 0)
			{
				DebugOutput.WriteLine("ReceiveHttpResponse error: strArray.Length={0}", 4, new object[] { headers.Length });
			}

			m_theResponse = new HttpResponse( headers );
			AnalyzeHttpResponseHeaders();
			
			if( GetRequestMethod().Equals( "HEAD" ) == true )
			{
				return Encoding.UTF8.GetBytes( "HEAD request, no content" );
			}

			return ReadHttpResponseBody();
		}

		/// <summary>
		/// Replace request URI with code to user registration root directory
		/// </summary>
		/// <param name="requestURI">new request identifier replacing original</param>
		private string ReplaceRequestURI(string requestURI)
		{
			string remainder = m_theRequest.Substring(m_theRequest.IndexOf("\r\n"));

			// normally, if protPos is found, requestURI will not begin with a
			// forward slash
			if(!requestURI.StartsWith("/"))
				requestURI = "/" + requestURI;

			return new StringBuilder().Append( GetRequestMethod()    ).Append(" ")
				.Append( requestURI ).Append(" ").Append( IsHttp1_0() ? "HTTP/1.0" : "HTTP/1.1" )
				.Append( remainder ).ToString();
		}

		/// <summary>
		/// Sends the HTTP request to server.
		/// </summary>
		/// <param name="request">HTTP request string to retrieve.</param>
		protected void SendHttpRequest(string request)
		{
			object[] sink = { m_address, request };

			DebugOutput.WriteLine("-----> HttpProxy.SendHttpRequest(): {0}, request 0x03d\r\n{1}", 4, sink);

			try
			{
				byte[] rq = Encoding.ASCII.GetBytes(request);
				m_stream.Write( rq, 0, rq.Length );
				m_stream.Flush();
			}
			catch( ConnectionException ex )
			{
				DebugOutput.WriteLine( "-----> HttpProxy.SendHttpRequest(): " + m_address + ", error writing request: " + ex.Message, 1 );
				throw new ProxyException(ErrorCodesFromProxy.errWriting);
			}
		}

		/// <summary>
		/// Set character set to use by processing previous to sending resp. to APP
		/// </summary>
		/// <param name="charEncoding">Character set encoding</param>
		protected void SetCharacterEncoding(Encoding charEncoding)
		{            
			// only record character encoding if non-null
			if (charEncoding!=null)
				m_charEncoding = charEncoding;
		}

		/// <summary>
		/// Set HTTP Response header flags.
		/// </summary>
		/// <param name="flag">Flag to set.</param>
		private void SetHeaderFlags(int flag)
		{
			m_actionResult |= flag;
		}

		/// <summary>
		/// Set HTTP version
		/// </summary>
		/// <param name="isVersion1_0">isVersion1_0 is true; HTTP 1.0 is used, false HTTP 1.1</param>
		protected void SetHttp1_0(bool isVersion1_0)
		{
			m_bHttp1_0 = isVersion1_0;
		}

		/// <summary>
		/// Set Http request.
		/// </summary>
		/// <param name="request">HTTP request formatted-string.</param>
		protected void SetRequest(string request)
		{
			m_theRequest = request;
		}

		/// <summary>
		/// Set Http request method. i.e., POST, GET, HEAD
		/// </summary>
		/// <param name="method">method type</param>
		protected void SetRequestMethod( string method )
		{
			m_requestMethod = method;
		}

		/// <summary>
		/// Set Http request URL.
		/// </summary>
		/// <param name="URL">URL to set.</param>
		protected void SetRequestURL(string URL)
		{
			m_requestURL = URL;
		}

		/// <summary>
		/// Set Proxy response from Device server.
		/// </summary>
		/// <param name="content">content received back from device</param>
		/// <param name="errCode">error code of request i.e., 404 file not found</param>
		protected void SetReturnValue( byte[] content, ErrorCodesFromProxy errCode )
		{
			m_returnVal.SetContent( content );
			m_returnVal.SetErrorCode( errCode );

			if( IsActionContentLength() == true ||
				( IsActionChunked() == true && IsHttp1_0() == true ) )
			{
				m_returnVal.SetChunked( false );
			}
			else
			{
				m_returnVal.SetChunked( true );
			}
			m_returnVal.SetProxyHttpResponse( m_theResponse );
		}

		/// <summary>
		/// Tests for connection valuen in server's response header.
		/// </summary>
		/// <returns>true if connection close is positive; false means do not close connection</returns>
		private bool TestResponseHeaderForConnectionClose()
		{
			string theValue = m_theResponse.GetHeaderValue("CONNECTION");

			if (theValue == null)
				return false;

			if (!theValue.ToUpper().Equals("CLOSE"))
				return false;

			SetHeaderFlags( ACTION_CLOSE_CONNECTION );

			return true;
		}

		/// <summary>
		/// Tests for content-length property in server's response header.
		/// </summary>
		/// <returns>true if content-length is declared; false, content-length property is not declared or 0</returns>
		private bool TestResponseHeaderForContentLength()
		{
			string theValue = m_theResponse.GetHeaderValue("CONTENT-LENGTH");

			if(theValue == null)
			{
				return false;
			}

			m_contentLengthValue = int.Parse( theValue );
			SetHeaderFlags( ACTION_CONTENT_LENGTH );
			return true;
		}

		/// <summary>
		/// Tests for specific Http return headers.
		/// </summary>
		private void TestResponseHeaderForHttpDirective()
		{
			string respCode = m_theResponse.GetResponseCode();

			// if response 200, then OK don't continue further
			if (respCode.Equals("200")) 
				return;

			if (respCode.Equals("301"))
				throw new Http301Exception(ErrorCodesFromProxy.errHttp301);

			if (respCode.Equals("400"))
				throw new ProxyException(ErrorCodesFromProxy.errHttp400);

			if (respCode.Equals("401"))
				throw new ProxyException(ErrorCodesFromProxy.errHttp401);
		
			if (respCode.Equals("403"))
				throw new ProxyException(ErrorCodesFromProxy.errHttp403);
			
			if (respCode.Equals("404"))
				throw new ProxyException(ErrorCodesFromProxy.errHttp404);

			if (respCode.Equals("406"))
				throw new ProxyException(ErrorCodesFromProxy.errHttp406);

			if (respCode.Equals("407"))
				throw new ProxyException(ErrorCodesFromProxy.errHttp407);

			if (respCode.Equals("408"))
				throw new ProxyException(ErrorCodesFromProxy.errHttp408);

			if (respCode.Equals("410"))
				throw new ProxyException(ErrorCodesFromProxy.errHttp410);
		}

		/// <summary>
		/// Tests for transfer-encoding property in server's response header.
		/// </summary>
		/// <returns>true if transfer-encoding is chunked is declared; false, otherwise</returns>
		private bool TestResponseHeaderForTransferEncoding()
		{
			// header names are upper-cased culture-independently, so this holds in every locale
			string theValue = m_theResponse.GetHeaderValue("TRANSFER-ENCODING");

			if (theValue != null && theValue.ToUpper().Equals("CHUNKED"))
			{
				SetHeaderFlags(ACTION_CHUNKED);
				return true;
			}

			theValue = m_theResponse.GetHeaderValue("-RANSFER-ENCODING");

			if (theValue != null)
			{
				if (theValue.ToUpper().Equals("CHUNKED"))
				{
					SetHeaderFlags(ACTION_CHUNKED);
					return true;
				}
			}

			return false;
		}
	}
}
