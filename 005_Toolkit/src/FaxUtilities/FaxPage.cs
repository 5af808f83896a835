#region

using System;
using System.IO;
using System.Text;
using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;
using Tools.Utilities;

#endregion

namespace Toolkit.FaxUtilities
{
    /// <summary>
    /// One page of a received fax. It is built either from a stream of known length or from a
    /// device file handle that is fetched later.
    /// </summary>
    public class FaxPage
    {
        private byte[] m_faxImageData;
        private string m_fileHandle;
        private string m_lastError;
        private int m_pageNumber;
        private ClientDevice m_device;

        public FaxPage(ClientDevice device, Stream pageInput, int pageLength, int pageNumber)
        {
            //initialize some variables
            m_device = device;
            m_pageNumber = pageNumber;
            //get the fax page data
            m_faxImageData = ReadPage(pageInput, pageLength);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fileHandle"></param>
        public FaxPage(ClientDevice device, String fileHandle, int pageNumber, ClientDevice theDevice)
        {
            //initialize some variables
            m_device = device;
            // Both device parameters are assigned, so theDevice overwrites device.
            m_fileHandle = fileHandle;
            m_pageNumber = pageNumber;
            m_device = theDevice;
        }

        public byte[] FaxImageData
        {
            get
            {
                //check that there is an underlying fax image already stored
                if (m_faxImageData != null)
                {
                    return m_faxImageData;
                }
                else
                {
                    // A missing image is reported as an exception, not a null, so callers never
                    // get an empty array by accident.
                    throw new NullReferenceException(
                        String.Format("No fax image data retrieved for page {0} from device {1}", m_pageNumber, m_device.PortName));
                }
            }
        }

        public string LastError
        {
            //returns the last error encountered when retrieving fax data
            get
            {

                return m_lastError;
            }

            set
            {
                m_lastError = value;
            }
        }

        public int PageNumber
        {
            get
            {

                return m_pageNumber;
            }
        }

        /// <summary>
        /// Return the string that occurs between the last path separator
        /// character and the string ".tif"
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        private string GetPageFilename(string request)
        {
            string pageFilename = string.Empty;
            // This finds the first ".tif", not the last. Anything after it is dropped, and the
            // extension is added back on return.
            int lastIndex = request.IndexOf(".tif");
            //no "tif" indicator
            if (lastIndex <= -1)
            {
                // Returns an empty string when the request has no ".tif".
                return pageFilename;
            }

            //start with the image filename without extension
            pageFilename = request.Substring(0, lastIndex);
            // This only splits on the local separator character. A '/'-separated request on
            // Windows keeps its whole prefix.
            int directoryIndex = pageFilename.LastIndexOf(Path.DirectorySeparatorChar);

            if (directoryIndex > -1)
            {
                //we found a directory separator so, strip it out
                pageFilename = pageFilename.Substring(directoryIndex + 1);
            }

            return pageFilename + ".tif";
        }

        /// <summary>
        ///     Read the raw data from the device into a byte array
        /// </summary>
        /// <param name="readPage"></param>
        /// <param name="inputLength"></param>
        /// <returns></returns>
        protected byte[] ReadPage(Stream readPage, int inputLength)
        {
            int currentByte = 0;
            int bytesToRead = inputLength;
            // The buffer always has the stated length. If the stream ends early, the bytes after
            // the data read stay zero.
            byte[] pageBuffer = new byte[bytesToRead];

            //get all of the data in the fax page
            while (currentByte < bytesToRead)
            {
                int bytesRead = readPage.Read(pageBuffer, currentByte, bytesToRead - currentByte);
                // Read returning 0 means the stream has ended. Without this break a short stream
                // would make the loop spin forever.
                if (bytesRead <= 0)
                {
                    break;
                }
                currentByte += bytesRead;
            }

            return pageBuffer;
        }

        /// <summary>
        ///     get the fax page image from the PSP device and return true
        ///     upon success, false otherwise
        /// </summary>
        /// <returns></returns>
        public bool RetrieveFaxImageDataFromDevice()
        {
            string status;
            String request = new StringBuilder().Append("/RFA/RCV_FAX/").Append(m_fileHandle).Append('/').Append(m_pageNumber).ToString();
            m_faxImageData = AppUtilities.GetRawData(m_device, request, out status);

            // Success is only the exact string "OK", and the comparison is case-sensitive.
            // Anything else is kept as the page's last error.
            if (status.Equals("OK"))
            {
                return true;
            }
            else
            {
                m_lastError = status;
                object[] args = { m_fileHandle, m_pageNumber, m_device.PortName, status };
                ErrorLog.WriteEvent("HPFax_ErrorVer", "Read Fax Upload Data Error", string.Format("Could not retrieve the fax data: file handle {0}, page {1}, device {2}, error {3}", args));
                return false;
            }
        }
    }
}
