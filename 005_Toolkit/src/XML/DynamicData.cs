using System;
using System.IO;
using System.Xml;
using System.Threading;
using System.Reflection;
using System.Collections;
using System.Collections.Specialized;

using Tools.CommunicationsTypes;
using Tools.Utilities;

using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;
using Toolkit.Streams;
using Toolkit.EventPump;
using Toolkit.EWS.Xml;
using Toolkit.EWS.Xml.Static;

namespace Toolkit.XML
{
	/// <summary>
	/// DynamicData provides middleware between modules that need to send 
	/// and retrieve XML data from a device and the SOAPClient class.
	/// </summary>
	public class DynamicData:Toolkit.AppTools.IDeviceObject
	{
		/// <summary>
		/// m_connectionFailed becomes true on any "904" reply and only CheckDeviceConnection clears
		/// it. m_devicePollingTimer is non-null only while polling, and the null checks below keep
		/// it to one timer however many 904s arrive.
		/// </summary>
		protected ClientDevice m_device;
		protected DeviceConnection m_connection;
		protected bool m_connectionFailed;
		protected Timer m_devicePollingTimer;

		/// <summary>
		/// Raised from CheckDeviceConnection, which System.Threading.Timer runs on a thread-pool
		/// thread, so handlers that touch forms must marshal to the UI thread.
		/// </summary>
		public event InfoRetrieved DeviceConnected;

		/// <summary>
		/// Constructor.
		/// </summary>
		public DynamicData(ClientDevice device)
		{
			m_device = device;
			// Throws InvalidCastException if the device's "DeviceConnection" entry holds another
			// type.
			m_connection = (DeviceConnection) device["DeviceConnection"];
			m_connectionFailed = false;
		}

		/// <summary>
		/// Test to see if the DynamicData did connect to its device
		/// </summary>
		public bool DidDeviceConnect
		{
			get
			{
				// True until a request gets "904", and again once polling reaches the device.
				return !m_connectionFailed;
			}
		}

        public string PortName
        {
            get { return m_device.PortName; }
        }


		/// <summary>
		/// Check the device connection with ProductInformation
		/// </summary>
		private void CheckDeviceConnection(object state)
		{
			string error = null;

			// Takes the same lock as the public calls, so stopping the timer and clearing the flag
			// cannot interleave with a request that is starting a timer. InternalGetDynamicObject
			// never starts a timer itself, so a failed probe just waits for the next tick.
			lock (this)
			{
				// Try to retrieve the ProductInformation
				object deviceObject = InternalGetDynamicObject("ProductInformation", out error);

				// If there were no problems
				if (deviceObject != null)
				{
					// Kill the device polling timer
					if (m_devicePollingTimer != null)
					{
						// Disposing stops further ticks; the reference is cleared so the next 904
						// can start a new timer.
						m_devicePollingTimer.Dispose();
						m_devicePollingTimer = null;
					}
					m_connectionFailed = false;
				}
			}

			// Fire an event to tell the device connected
			InfoRetrieved handler = DeviceConnected;
			ClientDevice device = m_device;
			if (!m_connectionFailed && handler != null && device != null)
			{
				device.RefreshProductInfo();
				handler(this, new EventArgs());
			}
		}

		/// <summary>
		/// Provides a means to access static web pages. This route is
		/// available because some static pages have more functionality
		/// than one wants to exclude when they are accessing the web
		/// pages from a model.
		/// </summary>
		/// <param name="pageName">The name of the device page or alias</param>
		/// <param name="error">Output, if not null, there was a problem: this will 
		/// be a string containing a numeric error code</param>
		/// <returns>An object containing the requested data; this method
		/// can return null</returns>
		public object GetStaticTreeObject(string pageName, out string error)
		{
			object retObject = null;

			// Read errors: "906" for any exception here, including deserialization failure or a
			// null document with no error, and "904" when the device did not answer.
			lock (this)
			{
				try
				{	// Get the XmlDocument
					XmlDocument xmlResponse = InternalGetDynamicXMLDocument(pageName, out error);

					// If no error and XmlResponse not null, create an object
					if (error == null)
					{
						// Deserializes straight into StaticTree rather than the manifest-named
						// type used by GetDynamicObject.
						StaticTree staticTree = (StaticTree) Toolkit.EWS.Xml.Serializer.FromXml(xmlResponse.OuterXml, typeof(StaticTree));
						error = null;
						retObject = staticTree;
					}
				}
				catch
				{
					error = "906";
					retObject = null;
				}

				// If we got 904 -- the device didn't respond -- set up a timer to 
				// periodically check the device connection.
				if (error != null && error.Equals("904"))
				{
					m_connectionFailed = true;
					if (m_devicePollingTimer == null)
					{
						TimerCallback callback = new TimerCallback(CheckDeviceConnection);
						// Due time 0 runs the first probe at once, then every 5000 ms until
						// ProductInformation is read.
						m_devicePollingTimer = new Timer(callback, null, 0, 5000);
					}
				}
			}

			return retObject;
		}

		/// <summary>
		/// Provides a means to access dynamic web pages. This route is
		/// available because some pages have more functionality than one
		/// wants to exclude when they are accessing the web pages from 
		/// a model.
		/// 
		/// The returned page is serialized based on data
		/// from the Preferences manifest.xml file.
		/// </summary>
		/// <param name="pageName">The name of the device page or alias</param>
		/// <param name="error">Output, if not null, there was a problem: this will 
		/// be a string containing a numeric error code</param>
		/// <returns>An object containing the requested data; this method
		/// can return null</returns>
		public object GetDynamicObject(string pageName, out string error)
		{
			object retObject = null;

			lock (this)
			{
				try
				{	// Get the XmlDocument
					XmlDocument xmlResponse = InternalGetDynamicXMLDocument(pageName, out error);

					// If no error and XmlResponse not null, create an object
					if (error == null)
					{
						// The manifest lookup uses pageName as given, even when it is an alias
						// that the pages map resolves to another page below.
						retObject = AppUtilities.SerializeDynamicObject(xmlResponse.OuterXml, (string) Preferences.GetValue(pageName), out error);
					}
				}
				catch
				{
					error = "906";
					retObject = null;
				}

				// If we got 904 -- the device didn't respond -- set up a timer to 
				// periodically check the device connection.
				if (error != null && error.Equals("904"))
				{
					m_connectionFailed = true;
					if (m_devicePollingTimer == null)
					{
						TimerCallback callback = new TimerCallback(CheckDeviceConnection);
						m_devicePollingTimer = new Timer(callback, null, 0, 5000);
					}
				}
			}

			return retObject;
		}

		/// <summary>
		/// Provides a means to access dynamic web pages on a stream.
		/// 
		/// The returned page is serialized based on data
		/// from the Preferences manifest.xml file.
		/// </summary>
		/// <param name="pageName">The name of the device page or alias (for settings)</param>
		/// <param name="stream">The stream the xml is read from</param>
		/// <param name="error">Output, if not null, there was a problem: this will 
		/// be a string containing a numeric error code</param>
		/// <returns>An object containing the requested data; this method
		/// can return null</returns>
		public object GetDynamicObject(string pageName, Stream stream, out string error)
		{
			object retObject = null;

			lock (this)
			{
				try
				{	// Get the XmlDocument
					XmlDocument xmlResponse = InternalGetDynamicXMLDocument(stream, out error);

					// If no error and XmlResponse not null, create an object
					if (error == null)
					{
						// pageName is used only for the manifest lookup here; the XML comes from
						// the stream. A "904" from LastError still starts polling.
						retObject = AppUtilities.SerializeDynamicObject(xmlResponse.OuterXml, (string) Preferences.GetValue(pageName), out error);
					}
				}
				catch
				{
					error = "906";
					retObject = null;
				}

				// If we got 904 -- the device didn't respond -- set up a timer to 
				// periodically check the device connection.
				if (error != null && error.Equals("904"))
				{
					m_connectionFailed = true;
					if (m_devicePollingTimer == null)
					{
						TimerCallback callback = new TimerCallback(CheckDeviceConnection);
						m_devicePollingTimer = new Timer(callback, null, 0, 5000);
					}
				}
			}

			return retObject;
		}

		/// <summary>
		/// Retrieve a page for dynamic data as an XmlDocument with the
		/// designated page
		/// </summary>
		/// <param name="pageName">A string; the name of the page</param>
		/// <param name="error">Out: On Error, error is set to an error code
		/// string for conversion by the StringFactory</param>
		/// <returns>An xml document containing the requested page
		/// otherwise the output, error, will be non-null.</returns> 
		public XmlDocument GetDynamicXMLDocument(string pageName, out string error)
		{
			XmlDocument retVal = null;

			lock (this)
			{
				// No try/catch needed: InternalGetDynamicXMLDocument turns every exception into
				// "906".
				retVal = InternalGetDynamicXMLDocument(pageName, out error);

				// If we got 904 -- the device didn't respond -- set up a timer to 
				// periodically check the device connection.
				if (error != null && error.Equals("904"))
				{
					m_connectionFailed = true;
					if (m_devicePollingTimer == null)
					{
						TimerCallback callback = new TimerCallback(CheckDeviceConnection);
						m_devicePollingTimer = new Timer(callback, null, 0, 5000);
					}
				}
			}

			return retVal;
		}

		/// <summary>
		/// Internal method to retrieve the xml and serialize it
		/// </summary>
		/// <param name="pageName">The name of the device page or alias</param>
		/// <param name="error">Output, if not null, there was a problem: this will 
		/// be a string containing a numeric error code</param>
		/// <returns>An object containing the requested data; this method
		/// can return null</returns>
		private object InternalGetDynamicObject(string pageName, out string error)
		{
			try
			{	// Get the XmlDocument
				// Used only by the polling callback. The caller holds the lock, and a 904 here
				// must not start another timer.
				XmlDocument xmlResponse = InternalGetDynamicXMLDocument(pageName, out error);

				// If no error and XmlResponse not null, create an object
				if (error != null)
					return null;

				// On success, error comes from SerializeDynamicObject.
				return AppUtilities.SerializeDynamicObject(xmlResponse.OuterXml, (string) Preferences.GetValue(pageName), out error);			
			}
			catch
			{
				error = "906";
				return null;
			}
		}

		/// <summary>
		/// Internal method to retrieve an XmlDocument for a given page on the device
		/// </summary>
		/// <param name="pageName">A string; the name of the page</param>
		/// <param name="error">Out: On Error, error is set to an error code
		/// string for conversion by the StringFactory</param>
		/// <returns>An xml document containing the requested page
		/// otherwise the output, error, will be non-null.</returns> 
		private XmlDocument InternalGetDynamicXMLDocument(string pageName, out string error)
		{
			XmlDocument retXmlResponse = null;

			try
			{
				DynamicXML xmlClient = new DynamicXML(m_connection);
				Hashtable PageMap = m_device.GetPagesMap();
				
				// pageName may be an alias; the device's pages map turns it into the real page,
				// and unknown names are sent unchanged.
				if (PageMap.Contains(pageName))
					retXmlResponse = xmlClient.RetrieveXML((string)PageMap[pageName]);
				else
					retXmlResponse = xmlClient.RetrieveXML(pageName);

				// Cleared only after retrieval returns. A non-string LastError throws in the cast
				// and is reported as "906".
				error = null;

				if (xmlClient.LastError != null)
					error = (string)xmlClient.LastError;
			}
			catch
			{
				// Any failure, including building the client or reading the pages map, is reported
				// as "906".
				error = "906";
				retXmlResponse = null;
			}

			return retXmlResponse;
		}

		/// <summary>
		/// Internal method to retrieve an XmlDocument from a stream
		/// </summary>
		/// <param name="stream">The stream the xml is read from</param>
		/// <param name="error">Out: On Error, error is set to an error code
		/// string for conversion by the StringFactory</param>
		/// <returns>An xml document containing the requested page
		/// otherwise the output, error, will be non-null.</returns> 
		private XmlDocument InternalGetDynamicXMLDocument(Stream stream, out string error)
		{
			XmlDocument retXmlResponse = null;

			try
			{
				DynamicXML xmlClient = new DynamicXML(m_connection);

				retXmlResponse = xmlClient.RetrieveXML(stream);

				error = null;

				if (xmlClient.LastError != null)
					error = (string)xmlClient.LastError;
			}
			catch
			{
				error = "906";
				retXmlResponse = null;
			}

			return retXmlResponse;
		}

		/// <summary>
		/// This method sends an XML document to a device URL. The XML is
		/// wrapped internally in a SOAP message and transmitted.
		/// </summary>
		/// <param name="xmlElements">Nested XML Elements</param>
		/// <param name="processSubTree">true to process all sub tree elements, false will select only top</param>
		/// <param name="typeName">The name of the type of all XML elements in the
		/// set to send. This name is typically built as follows:
		/// XmlType: Container:Path:Path:Path:Name:Name:Name</param>
		/// <param name="pageName">The name of the device page or alias (for settings)</param>
		/// <param name="error">Out: If not null, there was a problem: the output
		/// is a string containing the errcode associated with the problem</param>
		/// <returns>true if successful</returns>
		public bool SendDynamicXMLElementsByType(object xmlElements, string typeName, string pageName,
			bool processSubTree, out string error)
		{
			lock (this)
			{
				try
				{
					// Convert the dynamic Xml Elements class to a Collection of names and values
					NameValueCollection nameValue = new NameValueCollection();

					// GetFields() returns public fields only. Every field whose simple type name
					// equals typeName is gathered into one collection, with that field's name as
					// the prefix.
					FieldInfo[] fieldInfos = xmlElements.GetType().GetFields();
					foreach(FieldInfo fieldInfo in fieldInfos)
					{
						// Look for a type field and process it with typeName
						if (fieldInfo.FieldType.Name == typeName)
						{
							object fieldObject = xmlElements.GetType().
								InvokeMember(fieldInfo.Name, BindingFlags.GetField, null, xmlElements, null);

							XmlUtils.XMLElementsToCollection(fieldObject, fieldInfo.FieldType.GetFields(),
								nameValue, fieldInfo.Name, processSubTree, out error);

							if (error != null)
								return false;
						}
					}

					// Send the XML elements to the device
					if (nameValue.Count > 0)
					{
						InternalSendDynamicElements(nameValue, pageName, out error);
					}
					// ... unless there are none.
					else
						error = null;
				}
				catch
				{
					// Write failures map to "905"; read failures map to "906".
					error = "905";
				}

				// Evaluate the state of the communications
				if (error != null && error.Equals("904"))
				{
					m_connectionFailed = true;
					if (m_devicePollingTimer == null)
					{
						TimerCallback callback = new TimerCallback(CheckDeviceConnection);
						m_devicePollingTimer = new Timer(callback, null, 0, 5000);
					}

					// Only a 904 yields false. Other failures still return true with error set, so
					// callers must also test error.
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// This method sends an XML document to a device URL. The XML is
		/// wrapped internally in a SOAP message and transmitted.
		/// </summary>
		/// <param name="xmlElements">Nested XML Elements</param>
		/// <param name="pageName">The name of the device page or alias (for settings)</param>
		/// <param name="processSubTree">true to process all sub tree elements, false will select only top</param>
		/// <param name="error">Out: If not null, there was a problem: the output
		/// is a string containing the errcode associated with the problem</param>
		/// <returns>true if successful</returns>
		public bool SendDynamicXMLElements(object xmlElements, string pageName, bool processSubTree,
			out string error)
		{
			lock (this)
			{
				try
				{
					// Convert the dynamic Xml Elements class to a Collection of names and values
					NameValueCollection nameValue = new NameValueCollection();

					// The top-level object has no prefix, hence string.Empty.
					XmlUtils.XMLElementsToCollection(xmlElements, xmlElements.GetType().GetFields(),
						nameValue, string.Empty, processSubTree, out error);

					if (error != null)
						return false;
						
					// Send the XML elements to the device
					if (nameValue.Count > 0)
					{
						InternalSendDynamicElements(nameValue, pageName, out error);
					}
					// ... unless there are none.
					else
						error = null;
				}
				catch
				{
					error = "905";
				}

				// Evaluate the state of the communications
				if (error != null && error.Equals("904"))
				{
					m_connectionFailed = true;
					if (m_devicePollingTimer == null)
					{
						TimerCallback callback = new TimerCallback(CheckDeviceConnection);
						m_devicePollingTimer = new Timer(callback, null, 0, 5000);
					}

					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// This method sends an XML document to a device URL. The XML is
		/// wrapped internally in a SOAP message and transmitted.
		/// </summary>
		/// <param name="nameValue">A NameValueCollection containing XML elements as name value pairs</param>
		/// <param name="url">A string; the url to which the XML should be posted; best if this is a value read from the device</param>
		/// <param name="error">Out: If not null, there was a problem: the output
		/// is a string containing the errcode associated with the problem</param>
		/// <returns>true if successful</returns>
		public bool SendDynamicElements(NameValueCollection nameValue,
			string url, out string error)
		{
			// No try/catch needed: InternalSendDynamicElements turns every exception into "905".
			lock (this)
			{
				// Send the XML elements to the device
				InternalSendDynamicElements(nameValue, url, out error);

				// Evaluate the state of the communications
				if (error != null && error.Equals("904"))
				{
					m_connectionFailed = true;
					if (m_devicePollingTimer == null)
					{
						TimerCallback callback = new TimerCallback(CheckDeviceConnection);
						m_devicePollingTimer = new Timer(callback, null, 0, 5000);
					}

					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// This method actually sends an XML document to a device URL. The XML is
		/// wrapped internally in a SOAP message and transmitted.
		/// </summary>
		/// <param name="nameValue">A NameValueCollection containing XML elements as name value pairs</param>
		/// <param name="url">A string; the url to which the XML should be posted; best if this is a value read from the device</param>
		/// <param name="error">Out: If not null, there was a problem: the output
		/// is a string containing the errcode associated with the problem</param>
		private void InternalSendDynamicElements(NameValueCollection nameValue,
			string url, out string error)
		{
			try
			{
				DynamicXML xmlClient = new DynamicXML(m_connection);
				Hashtable PageMap = m_device.GetPagesMap();

				error = null;
				// url may be a page alias and is mapped the same way as page names on reads.
				if (PageMap.Contains(url))
					xmlClient.SetMultipleElements((string)PageMap[url], nameValue);
				else
					xmlClient.SetMultipleElements(url, nameValue);

				if (xmlClient.LastError != null)
					error = (string)xmlClient.LastError;
			}
			catch
			{
				error = "905";
			}
		}

		/// <summary>
		/// Method for supporting the IDeviceInstance interface
		/// </summary>
		public virtual void CleanUp()
		{
			// Clean up the events
			DeviceConnected = null;

			// Clean up member variables
			m_device = null;
			// After this, device requests throw inside their try blocks and report "906" or "905".
			m_connection = null;
		}
	}
}
