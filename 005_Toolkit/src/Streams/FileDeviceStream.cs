/*
 * Wraps a FileStream opened read-only with FileShare.Read, so other readers may open the file too,
 * and forwards reads, seeks, length and position to it. Writing and SetLength throw
 * NotSupportedException, and Flush does nothing because nothing is ever written. Close closes the
 * file before the base stream.
 */
using System.IO;

namespace Toolkit.Streams
{
	/// <summary>
	/// A file on the local disk read as a device stream.
	/// </summary>
	public class FileDeviceStream : DeviceStream
	{
		private FileStream m_file;

		public FileDeviceStream(string path) : base(path)
		{
			m_file = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
		}

		public override bool CanRead
		{
			get { return true; }
		}

		public override bool CanSeek
		{
			get { return m_file.CanSeek; }
		}

		public override bool CanWrite
		{
			get { return false; }
		}

		public override long Length
		{
			get { return m_file.Length; }
		}

		public override long Position
		{
			get { return m_file.Position; }
			set { m_file.Position = value; }
		}

		public override void Close()
		{
			m_file.Close();
			base.Close();
		}

		public override void Flush()
		{
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			return m_file.Read(buffer, offset, count);
		}

		public override int Read(byte[] buffer)
		{
			return m_file.Read(buffer, 0, buffer.Length);
		}

		/// <summary>
		/// Returns the next byte as 0 to 255, or -1 at the end of the file, as FileStream.ReadByte
		/// does.
		/// </summary>
		public override int Read()
		{
			return m_file.ReadByte();
		}

		public override long Seek(long offset, SeekOrigin origin)
		{
			return m_file.Seek(offset, origin);
		}

		public override void SetLength(long value)
		{
			throw new System.NotSupportedException();
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			throw new System.NotSupportedException();
		}
	}
}
