#region

using System;
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using System.Text;
using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;
using Tools.Utilities;

#endregion

namespace Toolkit.FaxUtilities
{
    /// <summary>
    /// Handles one fax job for one device: the constructor does the whole upload at once. It
    /// fetches the pages, writes them to disk, and converts and logs them only once the job is
    /// complete.
    /// </summary>
    public class FaxJobUploadManager
    {
        private FaxJobIdentifier m_faxJobID;
        private FaxLogProcessor m_faxLogProcessor;
        private string m_masterHostID;
        private int m_numPages;
        private ClientDevice m_device;

        public FaxJobUploadManager(FaxJobIdentifier faxJobID, FaxLogProcessor faxLog, string masterHostID, ClientDevice theDevice)
        {

            //get the fax log processor from which the job was obtained
            m_faxLogProcessor = faxLog;

            //get the master host id that is managing the connection
            m_masterHostID = masterHostID;

            //get the device object
            m_device = theDevice;

            //get the fax job identifier for this job
            SetFaxJobIdentifier(faxJobID);

            //retrieve the fax document from the device
            FaxDocument faxDoc = GetFaxDocument();

            //see if any error occurred while getting fax images
            if (faxDoc.LastError != null)
            {
                //log an error message
                DebugOutput.WriteLine("-> FaxJobUploadManager: error occurred while retrieving fax document, {0}, storing it anyway: {1}", (byte)DebugLevel.MinorDetail, new object[] { faxDoc.LastError, m_device.PortName });
            }


            //store the fax document in the netfax log directory
            String fileReference = StoreFaxDocument(faxDoc);

            //see if we've got to the end of the fax job and if so,
            //fire off the fax image conversion process to produce
            //PNG and JPG files
            if (faxJobID.FaxComplete)
            {
                // The page count for conversion and the log entry is taken from the last page held
                // in memory. It is set only on this path, so it stays 0 for incomplete jobs.
                m_numPages = faxJobID.LastPageInMemory;
                // Conversion must run before the log update, because the log entry points at the
                // converted output in the same folder.
                ConvertFaxImage(fileReference);
                // Waits a fixed five seconds after conversion is requested, before the job is
                // logged.
                System.Threading.Thread.Sleep(5000);

                //update the fax log with the date and time for the job just uploaded
                UpdateFaxLog(faxJobID.FaxLogID, fileReference);
            }

        }

        public void CleanUp()
        {
            m_faxJobID = null;
            m_faxLogProcessor = null;
            m_masterHostID = null;
            m_device = null;
        }

        protected void ConvertFaxImage(string fileReference)
        {
            //convert one image format to others, if required
            //build a list of required output formats
            Hashtable hashImageTypes = new Hashtable();
            // The configured types are split on commas with no trimming. A space after a comma
            // leaves a key that will not match the formats table.
            string[] imageTypes = m_faxLogProcessor.SupportedImgTypes.Split(',');
            NameValueCollection imageTypeFormats = LoadFormatsFile();
            foreach (string imgType in imageTypes)
            {
                // Types with no entry in the formats table are left out of the conversion set, but
                // they are still written to the debug log with a null format.
                string imgContentType = imageTypeFormats[imgType];
                if (imgContentType != null)
                {
                    hashImageTypes[imgType] = imgContentType;

                }
                object[] args = { m_device.PortName, imgContentType };
                DebugOutput.WriteLine("-> FaxJobUploadManager:ConverFaxImage, {0}, converting fax images to {1} formats", (byte)DebugLevel.Minor, args);
            }

            // Registry lookup names are read from the device's property bag and passed on to the
            // converter unchanged.
            string productRegKey = (string)m_device["productRegKey"];
            string scanAppInstallFolderKey = (string)m_device["scanAppInstallFolderKey"];

            FaxImageConvertor faxConvert = new FaxImageConvertor(fileReference);
            faxConvert.ConvertFaxImage(m_numPages, hashImageTypes, true, productRegKey, scanAppInstallFolderKey);
        }

        protected FaxDocument GetFaxDocument()
        {
            FaxDocument faxDoc = new FaxDocument(m_faxJobID, m_device);

            faxDoc.RetrieveFaxPagesFromDevice();
            return faxDoc;
        }

        public FaxLogEntry GetFaxLogEntry()
        {
            // The log is keyed by the numeric fax log ID as a string. This matches the key that
            // UpdateFaxLog writes.
            return m_faxLogProcessor.GetFaxLogEntry(m_faxJobID.FaxLogID.ToString());
        }

        protected NameValueCollection LoadFormatsFile()
        {
            String installDir = (string)Preferences.GetValue("DefaultsDirectory");

            // The table is read from the preferences defaults directory, not from the fax log
            // folder.
            return AppUtilities.ReadKeyValueFile(installDir + Path.DirectorySeparatorChar + "fileConversionTable.txt");
        }


        private void SetFaxJobIdentifier(FaxJobIdentifier faxJobID)
        {
            m_faxJobID = faxJobID;
            return;
        }

        /// <summary>
        ///     Store the fax page images to a subdirectory off of the netfax
        ///     home fax logging directory
        /// </summary>
        /// <param name="faxDoc"></param>
        /// <returns></returns>
        protected string StoreFaxDocument(FaxDocument faxDoc)
        {
            // The pages go to <FaxLogFolder>\received\<FaxLogID>\. A job uploaded in several
            // passes therefore keeps adding to the same folder.
            StringBuilder filename = new StringBuilder(m_faxLogProcessor.FaxLogFolder);
            filename.Append(Path.DirectorySeparatorChar).Append("received").Append(Path.DirectorySeparatorChar);
            filename.Append(m_faxJobID.FaxLogID).Append(Path.DirectorySeparatorChar);

            String fileReference;

            foreach (FaxPage faxPage in faxDoc.FaxPages)
            {
                //make sure that the fax directory id is intact before the next page
                //is stored
                if (!File.Exists(filename.ToString()))
                {
                    Directory.CreateDirectory(filename.ToString());
                }

                // Page files are named faxPage<number> with no extension, for example faxPage3.
                fileReference = new StringBuilder().Append(filename.ToString()).Append("faxPage").Append(faxPage.PageNumber.ToString()).ToString();

                // A page that is already on disk is never overwritten. This lets a repeated pass
                // over the same job skip pages it has already stored.
                if (!File.Exists(fileReference))
                {
                    object[] args = { m_device.PortName, faxPage.PageNumber, fileReference };
                    DebugOutput.WriteLine("FaxJobUploadManager: StoreFaxDocument, {0}, storing page {1} to {2}", (byte)DebugLevel.Minor, args);
                    FileStream theFile = new FileStream(fileReference, FileMode.Create);
                    try
                    {
                        // Reading FaxImageData throws if the page was never loaded. The exception
                        // ends the loop and leaves any earlier pages written.
                        theFile.Write(faxPage.FaxImageData, 0, faxPage.FaxImageData.Length);
                    }
                    finally
                    {
                        if(theFile != null)
                        {
                            theFile.Dispose();
                        }
                        theFile = null;
                    }
                }
            }
            // The folder path is returned, not a page file. Conversion and the log entry both work
            // from this folder.
            return (filename.ToString());
        }

        /// <summary>
        ///     Update the NetFax log to include an entry for these faxes
        /// </summary>
        protected void UpdateFaxLog(int faxJobID, string fileReference)
        {
            FaxLogEntry theEntry = new FaxLogEntry(faxJobID.ToString(),
                fileReference,
                "faxPage.pdf",
                "Receive",
                null,
                m_numPages,
                null,
                null,
                false,
                null,
                null,
                m_masterHostID,
                null,
                m_device.PortName);

            DebugOutput.WriteLine("FaxJobUploadManager:UpdateFaxLog, {0}, updating the fax log with newly upload job", (byte)DebugLevel.Minor, new object[] { m_device.PortName });

            m_faxLogProcessor.AddFaxLogEntry(theEntry);
        }
    }
}
