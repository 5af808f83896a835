/*
 * Base for streams bound to a device address, adding whole-buffer and single-byte reads.
 */
using System.IO;
using Tools.Utilities;

namespace Toolkit.Streams
{
	public abstract class DeviceStream : Stream
	{
		public DeviceStream(string address)
		{
			m_address = address;
		}
		
		public string m_address;
		
		public abstract int Read(byte[] buf);
		public abstract int Read();
	}
}
