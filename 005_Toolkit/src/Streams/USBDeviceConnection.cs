/*
 * Wraps a USB device as a DeviceConnection whose stream is a USBStream built over a
 * StreamInterface instance created by reflection from the assembly and type names passed in. The
 * string m_portState, "OPENED" or "CLOSED", gates opening and closing under a lock on the
 * instance, and page requests go straight to the loaded interface.
 */
using System;
using System.Reflection;
using Tools.Utilities;

using Toolkit.AppTools;

namespace Toolkit.Streams
{
    public class USBDeviceConnection : DeviceConnection
    {
        private StreamInterface m_streamInterface;
        private string m_portState;

        public USBDeviceConnection(string address, string assembly, string streamInterface)
			:base(address)
        {
			m_streamInterface = null;
			m_portState = "CLOSED";
			m_requestPrefix = "SID+";
			m_bufferSize = 14 * 256;		// 3,584 - no particular reason - ends up faster

			// The type must exist in the assembly and have a parameterless constructor; otherwise
			// m_streamInterface stays null.
			Assembly asm = Assembly.Load(assembly);
			if (asm != null)
			{
				Type t = asm.GetType(streamInterface);
				if (t != null)
				{
					m_streamInterface = (StreamInterface) Activator.CreateInstance(t);
				}
			}
        }

        public override void CloseConnection()
        {
            lock (this)
            {
				DebugOutput.WriteLine("USBDeviceConnection.CloseConnection(): Closing connection - {0}", DebugOutput.detailLevel.DETAIL_ALL, m_address);

				if (m_portState.Equals("OPENED"))
				{
					try
					{
						m_stream.Close();
					}
					catch (ConnectionException ex)
					{
						DebugOutput.WriteLine("USBDeviceConnection.CloseConnections(): (" + m_address + ") Closing connection failed! - {0}", DebugOutput.detailLevel.DETAIL_ERRORONLY, ex.Message);
					}
					finally
					{
						// Being in finally, the state reads CLOSED even when Close threw, so a
						// later OpenConnection builds a fresh stream.
						m_portState = "CLOSED";
					}
				} 
			}
        }

        public override bool IsConnectionClosed()
        {
            if (m_portState.Equals("CLOSED"))
			{
				return true;
			}

			return false;
        }

		public override void OpenConnection(bool secure)
		{
			lock (this)
			{
				// A second open while OPENED only logs; the existing stream is kept.
				if (m_portState.Equals("OPENED"))
				{
					DebugOutput.WriteLine("USBDeviceConnection.OpenConnection(): PORT ALREADY IN USE - {0}", DebugOutput.detailLevel.DETAIL_ALL, m_address);
				}
				else
				{
					DebugOutput.WriteLine("USBDeviceConnection.OpenConnection(): Opening connection - {0}", DebugOutput.detailLevel.DETAIL_ALL, m_address);

					m_stream = new USBStream(m_address, m_streamInterface);
					m_portState = "OPENED";
				}
         } //lock (this)
         return;
      }

		public override void ReOpenConnection(bool secure)
		{
            // Replaces the stream without the lock and without touching m_portState, so it needs
            // an earlier open to have set m_stream.
            m_stream.Close();
            m_stream = new USBStream(m_address, m_streamInterface);
		}

		public override bool InternalPageSupported(AppUtilities.INTERNAL_PAGE_TYPES pageType)
		{
			return m_streamInterface.SupportPage(pageType);
		}

        public override bool InternalPageRequest(String szPrinter, AppUtilities.INTERNAL_PAGE_TYPES pageType)
		{
			return m_streamInterface.InternalPage(szPrinter, pageType);
		}
	}
}
