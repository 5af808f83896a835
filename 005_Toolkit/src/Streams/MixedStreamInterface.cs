using System;
using System.Runtime.InteropServices;

using Tools.Utilities;
using Tools.Strings;
using Toolkit.AppTools;

namespace Toolkit.Streams
{
	/// <summary>
	///   An implementation of the StreamInterface class that works over a
	///   mixed (Ethernet/1284) link.
	/// </summary>
	public class MixedStreamInterface : StreamInterface
	{
		/// <summary>
		/// Cached value handed back by SetTimeout; only GetTimeout changes it, and the native
		/// timeout entry points are never called.
		/// </summary>
		private uint	 _curTimeout = 5000;  // 5 seconds

		[DllImport("MVHLEWSI.DLL", CharSet=CharSet.Unicode, ExactSpelling = true,
			 SetLastError = true, ThrowOnUnmappableChar = false, BestFitMapping = false)]

		public static extern IntPtr OpenEWS_W
			([MarshalAs(UnmanagedType.LPTStr)] string szPort);

		[DllImport("MVHLEWSI.DLL", ThrowOnUnmappableChar = false, BestFitMapping = false)]
		public static extern uint WriteEWS(IntPtr handle, Byte[] pData, uint dwLength, ref uint dwReturned);

		[DllImport("MVHLEWSI.DLL", ThrowOnUnmappableChar = false, BestFitMapping = false)]
		public static extern uint ReadEWS(IntPtr handle, Byte[] pData, uint dwSize, ref uint dwReturned);

		[DllImport("MVHLEWSI.DLL", ThrowOnUnmappableChar = false, BestFitMapping = false)]
		public static extern uint CloseEWS(IntPtr handle);

		[DllImport("MVHLEWSI.DLL", ThrowOnUnmappableChar = false, BestFitMapping = false)]
		public static extern uint EWSGetTimeout(IntPtr handle, ref uint dwTimeout);

		[DllImport("MVHLEWSI.DLL", ThrowOnUnmappableChar = false, BestFitMapping = false)]
		public static extern uint EWSSetTimeout(IntPtr handle, uint dwTimeout);

		public override IntPtr Open(string szPort, uint dwFlags, uint dwWait)
		{
			// dwFlags and dwWait are ignored; the native call takes only the port.
			return( OpenEWS_W(szPort) );
		} // end Open

		// Override the operation of the Write function; the number of bytes
		// written is discarded.
		//
		public override uint Write(IntPtr handle, Byte[] pData, uint dwLength)
		{
		    // The native call requires the ref argument, but the count is discarded, so callers
		    // cannot detect a short write.
		    uint	uiBytesWritten = 0;  // need dummy variable

			return(WriteEWS(handle, pData, dwLength, ref uiBytesWritten));
		} // end Write

		// Override the operation of the Read function; dwReturned is updated
		// with the number of bytes read.
		//
		public override uint Read(IntPtr handle, Byte[] pData, uint dwSize,
			 ref uint dwReturned)
		{
			return(ReadEWS(handle, pData, dwSize, ref dwReturned));
		} // end Read

		// Override the operation of the Close function.
		//
		public override uint Close(IntPtr handle)
		{
			return(CloseEWS(handle));
		} // end Close

		// Override the operation of the GetTimeout function. With a valid
		// handle, the passed timeout value is recorded as the current timeout
		// and 1 is returned; otherwise 0 is returned.
		//
		public override uint GetTimeout(IntPtr handle, ref uint dwTimeout)
		{
			// Zero leaves the cached timeout unchanged.
			if (handle == IntPtr.Zero)
			{
				// We didn't get the handle passed in, so this call is fruitless.
				return 0;
			} // end if

			// The value passed in is stored rather than fetched, so this records a timeout instead
			// of reading one.
			_curTimeout = dwTimeout;

			return 1;
		} // end GetTimeout

		// Override the operation of the SetTimeout function. With a valid
		// handle, the current timeout value is returned; otherwise 0.
		//
		public override uint SetTimeout(IntPtr handle, uint dwTimeout)
		{
			if (handle == IntPtr.Zero)
			{
				// We didn't get the handle passed in, so this call is fruitless.
				return 0;
			}; // end if

			// dwTimeout is ignored; the cached value, 5000 unless GetTimeout changed it, is
			// returned. A valid handle with a zero cache also returns 0.
			return _curTimeout;
		} // end SetTimeout

		// Override the operation of the SupportPage function to return a Boolean
		// indicating if the device at the end of the stream supports the
		// capability to print an internal page.
		//
		public override bool  SupportPage(AppUtilities.INTERNAL_PAGE_TYPES pageType)
		{
			bool	retval = false;

			// normal links do NOT support ANY internal pages
			//
			retval = false;

			return( retval );
		} // end SupportPage

		// Override the operation of the InternalPage function; internal pages
		// are not available over this link.
		//
		public override bool  InternalPage(string szPrinter, AppUtilities.INTERNAL_PAGE_TYPES pageType)
		{
			return( false );
		} // end InternalPage
	} // end MixedStreamInterface class
} // end namespace Toolkit.Streams
