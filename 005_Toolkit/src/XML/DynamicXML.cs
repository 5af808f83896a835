using System.Collections.Specialized ;
using System.Xml;
using System.IO;
using System.Threading;
using Toolkit.AppTools;
using Toolkit.Streams;

namespace Toolkit.XML
{
	/// <summary>
	/// A class for maintaining DynamicXML state
	/// </summary>
	public class DynamicXML
	{
		//
		// Data members
		//
		#region Data members
		protected DeviceConnection	m_connection;
		protected XmlDocument		m_xmlDoc;
		protected string			m_lastError;
		#endregion
		//
		// Constructors
		//
		#region constructors
		/// <remarks>Constructs a DynamicXML object</remarks>
		/// <param name="connection">Connection object to be used for communications</param>
		public DynamicXML( DeviceConnection connection )
		{
			// save off info
			m_connection	= connection ;
			m_xmlDoc		= null ;
			m_lastError		= null ;
		}
		#endregion
		//
		// Public Interface
		//
		#region Public Interface

		/// <remarks>Must check this after each operation to IIF an error has occurred</remarks>
		public string LastError
		{
			// This is set only on failure and is never cleared. After one failure it keeps that
			// message even when later calls succeed.
			get { return m_lastError ; }
		}
		/// <remarks>Retrieves an XML Document from a device</remarks>
		/// <param name="target">The 8.3 XML Document file name to retrieve</param>
		public XmlDocument RetrieveXML( string target )
		{
			// local scoping
			XmlDocument xmlDoc = null ;

			// The lock on this instance serialises building the XMLSource, so calls on one
			// DynamicXML never overlap on the shared connection.
			XMLSource xmlSource;

      // Lock this object
      lock(this)
      {
				// create xml source object
				xmlSource = new XMLSource( m_connection, target ) ;

				if ( xmlSource.LastError == null )
				{
					// set the xmlDoc
					xmlDoc = xmlSource.XmlDataDocument ;
				}
				else
				{
					// assign error
					m_lastError = xmlSource.LastError ;
				}

      }
			// Returns null on failure; LastError then holds the reason.
			return xmlDoc ;
		}
		/// <remarks>Retrieves an XML Document from a stream</remarks>
		/// <param name="stream">Stream holding the XML Document</param>
		public XmlDocument RetrieveXML( Stream stream )
		{
			// local scoping
			XmlDocument xmlDoc = null ;

			// Same locking as the device overload. The stream is only read through XMLSource, and
			// its position and lifetime stay with the caller.
			XMLSource xmlSource;
      // Lock this object
      lock(this)
      {
				// create xml source object
				xmlSource = new XMLSource( stream ) ;

				if ( xmlSource.LastError == null )
				{
					// set the xmlDoc
					xmlDoc = xmlSource.XmlDataDocument ;
				}
				else
				{
					// assign error
					m_lastError = xmlSource.LastError ;
				}

			}
			return xmlDoc ;
		}
		
		public bool SetMultipleElements( string target, NameValueCollection elements ) {

			// local scoping
			bool elementsSet = false ;

			XMLSource xmlSource;
      // Lock this object
      lock(this)
      {
				// create xml source object
				xmlSource = new XMLSource( m_connection, target, elements ) ;

				if ( xmlSource.LastError == null )
				{
					elementsSet = true ;
				}
				else
				{
					// assign error
					m_lastError = xmlSource.LastError ;
				}
			}

			// True only when XMLSource reported no error. Elements that were written before a
			// failure are not rolled back here.
			return elementsSet ;
		}
		#endregion
	}
}
