/*
 * Wraps a channel opened through a StreamInterface as a forward-only Stream. The constructor opens
 * the channel and throws if none results. Reads and writes pass straight to the interface,
 * treating a result of 1 as success, and Close releases the channel. Seek, Length and the Position
 * getter all report zero.
 */
using System;
using System.IO;
using Tools.Utilities;

namespace Toolkit.Streams
{
	public class MixedStream : DeviceStream
	{
		private StreamInterface m_streamInterface;
		private IntPtr m_channel;
		
		public MixedStream( string address, StreamInterface streamInterface ) : base( address )
		{
			m_streamInterface = streamInterface;
			
			m_channel = IntPtr.Zero;
			// A null interface leaves the channel at zero, so the check below throws.
			if( m_streamInterface != null )
			{
				m_channel = m_streamInterface.Open( address, 0u, 45u );
			}
			
			// if the channel could not be created, throw a connection exception
			if( m_channel == IntPtr.Zero )
			{
				throw new ConnectionException( "MixedStream constructor: " + address );
			}
		}
		
		public override bool CanRead
		{
			get{ return true; }
		}


		public override bool CanSeek
		{
			get { return false; }
		}


		public override bool CanWrite
		{
			get { return true; }
		}


		public override long Length
		{
			get { return 0; }
		}


		public override long Position
		{
			get
			{ 
				return 0;
			}
			set
			{
				if ( Position > 0 )
				{
					Position = value;
				}
			}
		}
		
		public override void Close()
		{
			// If the close fails, the channel stays set and the base close is skipped, so a later
			// Close call tries again.
			if(( m_channel != IntPtr.Zero ) && ( m_streamInterface != null ))
			{
				if( m_streamInterface.Close( m_channel ) 
					!= 1u )
				{
					DebugOutput.WriteLine( "MixedStream Close() - Error closing: {0}", (byte)3, m_address );
					return;
				}
				m_channel = IntPtr.Zero;
			}
			base.Close ();
		}

		public override void Flush()
		{
		}
		
		/// <summary>
		/// Reads into a temporary array of count bytes, then copies the bytes received to buffer
		/// from offset, so offset 4 with 3 bytes read fills buffer[4] to buffer[6]. Returns -1 if
		/// the interface call fails.
		/// </summary>
		public override int Read( byte[] buffer, int offset, int count )
		{
			uint bytesRead = 0;
			byte[] tbuf = new byte[count];
			if( m_channel == IntPtr.Zero )
			{
				return 0;
			}
			
			if( count == 0 )
			{
				return 0;
			}
			
			if( m_streamInterface.Read( m_channel, tbuf, (uint)count, ref bytesRead ) != 1u )
			{
				return -1;
			}
			
			for( uint i = 0; i < bytesRead; i++ )
			{
				buffer[i+offset] = tbuf[i];
			}
			
			return ((int)bytesRead);
		}
		
		public override int Read(byte[] buffer)
		{
			uint bytesRead = 0;
			if( m_channel == IntPtr.Zero )
			{
				return ((int)bytesRead);
			}

			if(m_streamInterface.Read(m_channel, buffer, (uint)buffer.Length, ref bytesRead) != 1u)
			{
				return -1;
			}
			
			return ((int)bytesRead);
		}
		
		/// <summary>
		/// Returns the byte as 0 to 255, or -1 if the channel is closed, the read fails or no byte
		/// arrives.
		/// </summary>
		public override int Read()
		{
			int iValue = -1;
			
			if( m_channel == IntPtr.Zero )
			{
				return iValue;
			}
			
			byte[] InputBuffer = new byte[1];
			iValue = Read(InputBuffer, 0, 1);
			if( iValue != 1 )
			{
				return -1;
			}
			
			return InputBuffer[0];
		}

		public override long Seek( long offset, System.IO.SeekOrigin origin )
		{
			return 0;
		}
		
		public override void SetLength( long value )
		{
		}
		
		public override void Write( byte[] buffer, int offset, int count )
		{
			// A closed channel makes the write silently do nothing.
			if( m_channel == IntPtr.Zero )
			{
				return;
			}
			
			// Copies the slice so the interface gets exactly count bytes starting at index 0.
			byte[] tbuf = new byte[count];
			Array.Copy( buffer, offset, tbuf, 0, count );
			if( m_streamInterface.Write( m_channel, tbuf, (uint)count ) != 1u )
			{
				DebugOutput.WriteLine( "MixedStream Write() - Error writing: {0}", (byte)3, m_address );
				throw new ConnectionException( "MixedStream Write() - Error writing: " + m_address );
			}
		}
	}
}
