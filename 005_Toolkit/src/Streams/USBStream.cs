/*
 * Adapts a device stream to a lower-level stream interface. The constructor opens a channel handle
 * through that interface and throws ConnectionException when no handle comes back. Reads and
 * writes pass through the handle, and the interface signals success by returning 1. Close releases
 * the handle and then the base stream. After a successful Close, the handle checks make reads
 * return 0 or -1 and make writes do nothing. Length, Position and Seek all report 0.
 */
using System;
using Toolkit.FrameworkUI;
using Toolkit.AppTools;
using Tools.Utilities;

namespace Toolkit.Streams
{
	/// <summary>
    /// USB support for DeviceStream type.
	/// </summary>
	public class USBStream : DeviceStream
	{
        private StreamInterface			m_streamInterface; // lower level driver
        /// <summary>
        /// Handle returned by the interface's Open. IntPtr.Zero means not open, and each I/O method
        /// checks it before calling the interface.
        /// </summary>
        private IntPtr					m_channel;
    
		/// <summary>
		/// Opens a USB channel to the given address.
		/// </summary>
		public USBStream(string address, StreamInterface streamInterface) : base(address)
		{
            m_streamInterface = streamInterface;      
            m_channel = IntPtr.Zero;
            if(m_streamInterface != null)
                m_channel = m_streamInterface.Open(address, 0, 45);
            // Also reached when the interface is null, since the channel then stays zero, so a
            // constructed stream always holds an open handle.
            if(m_channel == IntPtr.Zero)
                throw new ConnectionException("USBStream constructor: " + address);
		}

        /// <summary>
        /// CanRead
        /// </summary>
        public override bool CanRead
        {
            get { return true; }
        }

        /// <summary>
        /// CanSeek
        /// </summary>
        public override bool CanSeek
        {
            get { return false; }
        }

        /// <summary>
        /// CanWrite
        /// </summary>
        public override bool CanWrite
        {
            get { return true; }
        }

        /// <summary>
        /// Length
        /// </summary>
        public override long Length
        {
            // The device channel has no known length, so 0 is reported; Seek likewise returns 0
            // and moves nothing.
            get { return 0; }
        }

        /// <summary>
        /// Position
        /// </summary>
        public override long Position
        {
            get
            {
              return 0;
            }

            set
            {
                if(Position > 0)
                    Position = value;
            }
        }

        /// <summary>
        /// close the stream
        /// </summary>
        public override void Close()
        {
            // The interface's Close must return 1 for the stream to count as closed. Otherwise the
            // handle is kept and the base stream stays open, so a later Close tries again.
            if(m_channel != IntPtr.Zero && m_streamInterface != null
                && m_streamInterface.Close(m_channel) != 1)
            {
                DebugOutput.WriteLine("USBStream Close() - Error closing: {0}"
                    , (byte)3, m_address);
                return;
            }
            m_channel = IntPtr.Zero;
            base.Close();
        }

        /// <summary>
        /// flush the stream
        /// </summary>
        public override void Flush()
        {
        }

        /// <summary>
        /// Overridden method to allow reading from the stream
        /// </summary>
        /// <param name="buffer">Buffer to read</param>
        /// <param name="offset">Byte offset</param>
        /// <param name="count">A count</param>
        /// <returns>number of bytes successfully read</returns>
        public override int Read(byte[] buffer, int offset, int count)
        {
            uint cBytesRead = 0;            
            // Data lands in a scratch buffer and is copied to the offset afterward, because the
            // interface call takes no offset. For example, with offset 4 and 3 bytes read,
            // buffer[4..6] are filled.
            byte[] localBuffer = new byte[count];

            if(m_channel == IntPtr.Zero)			// not open
                return 0;
            
            if(0 == count)
                return 0;

            // A result other than 1 returns -1, not 0, so callers must check for a negative count
            // as well as for no data.
            if (1 != m_streamInterface.Read(m_channel, localBuffer, (uint) count, ref cBytesRead))
                return -1;              

            for (int i=0; i<cBytesRead; i++)
                buffer[i + offset] = localBuffer[i];

            
            return (int) cBytesRead;				// success
        }

        public override int Read(byte[] buffer)
        {
			uint cBytesRead = 0;            
			
            if(m_channel == IntPtr.Zero)			// not open
                return (int)cBytesRead;
            
            // Reads straight into the caller's buffer, up to its full length, with no offset.
            if (1 == m_streamInterface.Read(m_channel, buffer, (uint) buffer.Length, ref cBytesRead))
                return (int) cBytesRead;				// success
            
            return -1;
        }

        public override int Read()
        {
            int result = -1;
            if (m_channel == IntPtr.Zero)			// not open
                return result;
                            
            byte[] localBuffer = new byte[1];
			
            result = Read(localBuffer, 0, 1);

			// Both 0 bytes read and the -1 failure map to -1 here; otherwise the single byte is
			// returned as an int from 0 to 255.
			if (result <= 0)
				return -1;				

            return localBuffer[0];			
        }


        public override long Seek(long offset, System.IO.SeekOrigin origin)
        {
            return 0;
        }

        public override void SetLength(long value)
        {   
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            if (m_channel == IntPtr.Zero)			// not open
                return;

            byte[] data = new byte[count];
            // Copies just the requested slice, so the interface receives exactly count bytes
            // starting at offset.
            Array.Copy(buffer, offset, data, 0, count);
            // Unlike a failed read, a failed write logs and then throws ConnectionException
            // instead of returning a status.
            if (1 != m_streamInterface.Write(m_channel, data, (uint) count))
            {
                DebugOutput.WriteLine("USBStream Write() - Error writing: {0}"
                    , (byte)3, m_address);
                throw new ConnectionException("USBStream Write() - Error writing: " + m_address);
            }
        }
	}
}
