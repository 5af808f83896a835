using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Collections.Specialized;
using System.Xml;

using Tools.Utilities;
using Toolkit.HTTP;
using Toolkit.AppTools;
using Toolkit.Streams;

namespace Toolkit.XML
{
	/// <summary>
	///   Contains members that define a source of XML content.
	/// </summary>
	/// <remarks>
	///  This class is used by the TreeView.LoadXML method as the 
	/// source for the data used to build the tree.
	/// </remarks>
	public class XMLSource
	{
		private byte[]		m_dataContent;
		private string		m_lastError;

		/// <summary>
		///   Initializes an instance of XMLSource where the content is 
		/// loaded from a device on the network or from a file.
		/// </summary>
		/// <param name="connection">
		///   The connection to the device or file.
		/// </param>
		/// <param name="location">
		///   The location of the .xml content.
		/// </param>
		public XMLSource(DeviceConnection connection, string location)
		{
			// if this is a file connection, get the content from the file
			if( connection is FileDeviceConnection )
			{
                // URL-style separators become the platform's path separators first.
                location = location.Replace('/', Path.DirectorySeparatorChar);

				FileProxy fileProxy = new FileProxy
							((FileDeviceConnection)connection, location);
				XMLStreamReader(fileProxy.FileStream);
			}
			else
			{
				// otherwise get it from the network connection
				
				m_dataContent = GetXMLContentFromHTTPRequest(connection, location);
			}
		} // end constructor

		/// <summary>
		///   Initializes an instance of XMLSource that sends user specified
		/// key/value pairs to a device on the network.
		/// </summary>
		/// <param name="connection">
		///   The connection to the device or file.
		/// </param>
		/// <param name="location">
		///   The location of the .xml content.
		/// </param>
		/// <param name="elements">
		///   Key/value pairs of the data to be POSTed to the URL.
		/// </param>
		public XMLSource(DeviceConnection connection, string location, NameValueCollection elements)
		{
			// if this is a file device connection, the elements are not sent
			if( connection is FileDeviceConnection )
			{
                location = location.Replace('/', Path.DirectorySeparatorChar);

                FileProxy fileProxy = new FileProxy
                   ((FileDeviceConnection)connection, location);
			}
			else
			{
				// Values are sent in batches so that no single request grows past
				// connection.BufferSize.
				NameValueCollection setElements = new NameValueCollection();

				// make a pass through the list looking for names that
				// are too big when coded with the prefix. Split them off and
				// do them separately if needed
				int charCount = 0;
				// Each entry costs prefix + key + value + 2 characters. For example, with a
				// 5-character prefix, "ab"="xyz" costs 12; with BufferSize 20 a second such entry
				// (24 > 20) flushes the first alone.
				for( int i=0; i<elements.Count; i++ )
				{
					string	key = elements.GetKey(i);
					string	value = elements.Get(key);

					// if this variable is too big to go in the current request,
					// set these variables and then send the current request
					if( setElements.Count > 0 && (charCount + 
								connection.RequestPrefix.Length + key.Length + value.Length + 2) 
								 > connection.BufferSize )
					{
						// Flushes what has been collected before adding the entry that would
						// overflow. An entry that alone exceeds the buffer goes out in a batch of
						// its own.
						HttpRequest request = new HttpRequest(location, setElements, connection.RequestPrefix, true);
						SetElements(connection, request.Request);

						charCount = 0;
						setElements.Clear();
					}

					// now add this variable an continue
					charCount += connection.RequestPrefix.Length + key.Length + value.Length + 2;
					// The indexer replaces duplicate keys, but charCount has already been charged
					// for them.
					setElements[key] = value;
				}

				// send the final request if there are variables pending
				if( setElements.Count > 0 )
				{
					HttpRequest request = new HttpRequest(location, setElements, connection.RequestPrefix, true);
					SetElements(connection, request.Request);
				}
			}
		} // end constructor

		/// <summary>
		///   Initializes an instance of XMLSource where the content is 
		/// loaded from a stream connection.
		/// </summary>
		/// <param name="dataStream">
		///   A stream containing the XML data.
		/// </param>
		public XMLSource(Stream dataStream)
		{
			XMLStreamReader(dataStream);
		} // end constructor

		/// <summary>
		///   Reads the stream into m_dataContent and closes it.
		/// </summary>
		public void XMLStreamReader(Stream dataStream)
		{
			StreamReader streamReader;

			try 
			{
				// read the file as a stream to the buffer and return the buffer
				streamReader = new StreamReader(dataStream);
				// The content is stored as UTF-8 bytes; XmlDataDocument decodes them with the same
				// encoding.
				m_dataContent = Encoding.UTF8.GetBytes(streamReader.ReadToEnd());
	 
				dataStream.Close();
			}
			catch( Exception e )
			{
				// Every failure, not only a missing file, is reported as "404", and m_dataContent
				// is left null.
				DebugOutput.WriteLine("File does not exist: {0}", 1, e.Message);
				m_lastError = "404";
			} // end catch
		}

		/// <summary>
		/// This property returns the last error that occurred during one of the
		/// connection operations.
		/// </summary>
		/// <value>A string containing the error.</value>
		public string LastError
		{
			get {return(m_lastError); } // end LastError
		} // end LastError

		/// <summary>
		///   The content of the source in an XmlDocument object.
		/// </summary>
		public XmlDocument XmlDataDocument
		{
			get
			{
				// Null when the fetch or read failed; check LastError first.
				if( m_dataContent == null )
				{
					throw new NullReferenceException
						 ("The data must be valid before retrieving the XmlDocument.");
				} // end if

				XmlDocument xml = new XmlDocument();

				// Load the XML data from the stored content.
				xml.LoadXml(Encoding.UTF8.GetString(m_dataContent));

				return(xml);
			} // end get
		} // end XmlDataDocument

		/// <summary>
		/// Loads an XML document from the network location.
		/// </summary>
		protected byte[] GetXMLContentFromHTTPRequest(DeviceConnection connection, string location)
		{
			HttpRequest		request;
			HttpProxy		devProxy;
			ProxyReturnValue		delimitMessage;
			byte[]			returnValue = null;

			// Request the XML packet from the device.
			request = new HttpRequest( location );
			devProxy = new HttpProxy();
			// Sends an HTTP GET through the proxy; on error the code is saved in LastError and
			// null is returned.
			delimitMessage = devProxy.ProcessRequest(connection, request.Request);

			if( delimitMessage.GetErrorCode() == ErrorCodesFromProxy.errOK )
			{
				return(delimitMessage.GetContent());
			} // end if
			else
			{
				// The GET command failed.
				//
				m_lastError = delimitMessage.GetErrorCode().ToString();
			} // end else

			return(returnValue);
		} // end GetXMLContentFromHTTPRequest

		/// <summary>
		/// Sends a request that sets values on the device.
		/// </summary>
		protected void SetElements(DeviceConnection connection, string request)
		{
			HttpProxy		devProxy;
			ProxyReturnValue		setMessage;

			// Send the request to the device.
			devProxy = new HttpProxy();
			setMessage = devProxy.ProcessRequest(connection, request);

			if( setMessage.GetErrorCode() == ErrorCodesFromProxy.errOK )
			{
				// The response body is read but discarded; only the error code matters here.
				setMessage.GetContent();
			} // end if
			else
			{
				// The request failed.
				//
				m_lastError = setMessage.GetErrorCode().ToString();
			} // end else
		} // end SetElements
	} // end XMLSource
} // end namespace Toolkit.XML
