using System;
using Toolkit.AppTools;

namespace Toolkit.Streams
{
    /// <summary>
    /// Contract for port-based device communication. The methods return STATUS_SUCCESS or
    /// STATUS_ERROR as unsigned values, not exceptions.
    /// </summary>
    public abstract class StreamInterface
    {
        /// <summary>
        /// Error is 0, so a zero result, including a default UInt32, reads as failure.
        /// </summary>
        public const int STATUS_ERROR = 0;
        public const int STATUS_SUCCESS = 1;

        // Summary:
        //     Opens the given port
        // Parameters:
        //   szPort
        //     Null terminated string of the port name.
        //   dwFlags
        //     Indicates how the port is to be opened.
        //   dwWait
        //     Specifies the timeout used for each send or receive.
        // Returns:
        //     handle of the opened port
        public abstract IntPtr Open(String szPort, UInt32 dwFlags, UInt32 dwWait);

        // Summary:
        //     Write data to stream
        // Parameters:
        //   handle
        //   pData
        //   dwLength
        // Returns:
        //     (STATUS_SUCCESS or STATUS_ERROR)
        public abstract UInt32 Write(IntPtr handle, Byte[] pData, UInt32 dwLength);

        // Summary:
        //     Read data from stream
        // Parameters:
        //   handle
        //   pData
        //   dwSize
        //   dwReturned
        // Returns:
        //     (STATUS_SUCCESS or STATUS_ERROR)
        public abstract UInt32 Read(IntPtr handle, Byte[] pData, UInt32 dwSize, ref UInt32 dwReturned);

        // Summary:
        //     closes the current port
        // Parameters:
        //   handle
        // Returns:
        //     (STATUS_SUCCESS or STATUS_ERROR)
        public abstract UInt32 Close(IntPtr handle);

        // Summary:
        //     Gets the time-out for the current port.
        // Parameters:
        //   handle
        //   dwTimeout
        // Returns:
        //     (STATUS_SUCCESS or STATUS_ERROR)
        public abstract UInt32 GetTimeout(IntPtr handle, ref UInt32 dwTimeout);

        // Summary:
        //     Sets the time-out for the current port.
        // Parameters:
        //   handle
        //   dwTimeout
        // Returns:
        //     (STATUS_SUCCESS or STATUS_ERROR)
        public abstract UInt32 SetTimeout(IntPtr handle, UInt32 dwTimeout);

        // Summary:
        //     Checks to see if the stream supports special page types
        // Parameters:
        //   pageType
        // Returns:
        //     true/false
        public virtual Boolean SupportPage(AppUtilities.INTERNAL_PAGE_TYPES pageType)
        {
            // By default no special page types are supported. Transports that can print internal
            // pages must override both this and InternalPage.
            return false;
        }

        // Summary:
        //     Sends internal page of the given type to the given printer
        // Parameters:
        //   szPrinter
        //     the device
        //   pageType
        //     the type of page to print
        //
        // Returns:
        //     true/false
        public virtual Boolean InternalPage(String szPrinter, AppUtilities.INTERNAL_PAGE_TYPES pageType)
        {
            // Always returns false unless it is overridden. Callers should check SupportPage
            // first.
            return false;
        }
    }
}
