// Stand-in for the USB composite device streams (32-bit CompositeStream, 64-bit CompositeStream64),
// which talk to a printer through its USB driver. There is no USB printer here: opening a stream
// reports that no USB device is on that port.
using System;
using System.IO;

namespace Com.HP.App.HPToolkit.HPStreams
{
	public class CompositeStream : Stream
	{
		public CompositeStream(string portName)
		{
			throw new IOException(string.Format("No USB device is connected on port {0}", portName));
		}

		public override bool CanRead { get { return false; } }
		public override bool CanSeek { get { return false; } }
		public override bool CanWrite { get { return false; } }
		public override long Length { get { throw new NotSupportedException(); } }
		public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		public override void Flush() { }
		public override int Read(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
		public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
		public override void SetLength(long value) { throw new NotSupportedException(); }
		public override void Write(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
	}

	public class CompositeStream64 : CompositeStream
	{
		public CompositeStream64(string portName)
			: base(portName)
		{
		}
	}
}
