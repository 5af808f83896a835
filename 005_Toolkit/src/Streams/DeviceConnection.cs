/*
 * Models a device connection whose abstract base keeps the address, a request prefix, a buffer
 * size and the current stream, leaving opening, closing and reopening to subclasses.
 * MixedDeviceConnection builds a StreamInterface by reflection from an assembly name and a type
 * name. On OpenConnection it creates a MixedStream over that interface and tracks open or closed
 * state in a string under a lock on the instance. Internal page queries return false in the base
 * and are handed to the stream interface by the subclass when one exists.
 */
using System;
using System.Text;
using Tools.Utilities;

#pragma warning disable 1591

namespace Toolkit.Streams
{
    public abstract class DeviceConnection : Toolkit.AppTools.IDeviceObject
    {
        protected string m_address;
        protected string m_requestPrefix;
        protected int m_bufferSize;
        protected DeviceStream m_stream = null;  // the device stream

        abstract public void CloseConnection();

        abstract public bool IsConnectionClosed();

        abstract public void OpenConnection(bool secure);

        abstract public void ReOpenConnection(bool secure);

        public DeviceConnection(string address)
        {
            m_bufferSize = 4096;

            m_address = address;

            m_requestPrefix = null;

            m_stream = null;
        }

        public string Address
        {
            get
            {
                return m_address;
            }
        }

        public int BufferSize
        {
            get
            {
                return m_bufferSize;
            }
            set
            {
                m_bufferSize = value;
            }
        }

        public string RequestPrefix
        {
            get
            {
                return m_requestPrefix;
            }
            set
            {
                m_requestPrefix = value;
            }
        }

        /// <summary>
        /// Not virtual and with no setter, so every connection reports UTF-8.
        /// </summary>
        public Encoding Encoding
        {
            get
            {
                return Encoding.UTF8;
            }
        }

        public DeviceStream Stream
        {
            get
            {
                return m_stream;
            }
        }

        /// <summary>
        /// CloseConnection runs first so the subclass can still reach the stream and address;
        /// afterwards Address and Stream return null.
        /// </summary>
        virtual public void CleanUp()
        {
            CloseConnection();

            m_stream = null;
            
            m_address = null;
        }

        virtual public bool InternalPageSupported(Toolkit.AppTools.AppUtilities.INTERNAL_PAGE_TYPES pageType)
        {
            return false;
        }

        virtual public bool InternalPageRequest(string szPrinter, Toolkit.AppTools.AppUtilities.INTERNAL_PAGE_TYPES pageType)
        {
            return false;
        }
    }

    public class MixedDeviceConnection : DeviceConnection
    {
        private StreamInterface m_streamInterface = null;
        /// <summary>
        /// Holds OPENED or CLOSED and starts as CLOSED, so IsConnectionClosed is true before the
        /// first open.
        /// </summary>
        private string m_portState = "CLOSED";

        public MixedDeviceConnection(string address, string assembly, string streamInterface)
            : base(address)
        {
            m_requestPrefix = "SID+";
            m_bufferSize = 4096;

            // Assembly.Load throws if the name cannot be resolved. If the type is not found,
            // m_streamInterface stays null, streams are built over a null interface, and the
            // internal page methods return false. The type needs a public parameterless
            // constructor and must implement StreamInterface, otherwise creation or the cast
            // throws.
            System.Reflection.Assembly assy = System.Reflection.Assembly.Load(assembly);

            if (assy != null)
            {
                Type iType = assy.GetType(streamInterface);

                if (iType != null)
                {
                    m_streamInterface = (StreamInterface)(Activator.CreateInstance(iType));
                }
            }
        }

        public override void CloseConnection()
        {
            lock (this)
            {
                DebugOutput.WriteLine("MixedDeviceConnection.CloseConnection(): Closing connection - {0}", 5, m_address);
                if (m_portState.Equals("OPENED"))
                {
                    try
                    {
                        m_stream.Close();
                    }
                    catch (ConnectionException ce)
                    {
                        DebugOutput.WriteLine("MixedDeviceConnection.CloseConnections(): (" + m_address + ") Closing connection failed! - {0}", 1, ce.Message);
                    }
                    finally
                    {
                        // Resetting to CLOSED in finally lets the next OpenConnection build a
                        // fresh stream even after a failed Close. Only ConnectionException is
                        // logged and swallowed; any other exception propagates after the reset.
                        // m_stream is not cleared, so Stream still returns the closed stream.
                        m_portState = "CLOSED";
                    }
                }
            }
        }

        public override bool IsConnectionClosed()
        {
            return (m_portState.Equals("CLOSED"));
        }

        public override void OpenConnection(bool secure)
        {
            lock (this)
            {
                // Opening again while OPENED keeps the existing stream and only logs; the secure
                // flag does not affect the stream built.
                if (!m_portState.Equals("OPENED"))
                {
                    DebugOutput.WriteLine("MixedDeviceConnection.OpenConnection(): Opening connection - {0}", 5, m_address);

                    m_stream = new MixedStream(m_address, m_streamInterface);

                    m_portState = "OPENED";
                }
                else
                {
                    DebugOutput.WriteLine("MixedDeviceConnection.OpenConnection(): PORT ALREADY IN USE - {0}", 5, m_address);
                }
            }
        }

        public override void ReOpenConnection(bool secure)
        {
            // Closes the current stream and builds a new one without taking the lock or changing
            // m_portState, so it expects OpenConnection to have run first.
            m_stream.Close();

            m_stream = new MixedStream(m_address, m_streamInterface);
        }

        public override bool InternalPageSupported(Toolkit.AppTools.AppUtilities.INTERNAL_PAGE_TYPES pageType)
        {
            if (m_streamInterface == null)
            {
                return false;
            }
            else
            {
                return m_streamInterface.SupportPage(pageType);
            }
        }

        public override bool InternalPageRequest(string szPrinter, Toolkit.AppTools.AppUtilities.INTERNAL_PAGE_TYPES pageType)
        {
            if (m_streamInterface == null)
            {
                return false;
            }
            else
            {
                return m_streamInterface.InternalPage(szPrinter, pageType);
            }
        }
    }
}
